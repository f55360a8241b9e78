using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Chute_Maven;
using Localization;
using Quanodex;
using Xunit;

namespace ChuteMaven.Tests
{
    // The desktop program's file jobs, joined as Form1 joins them, on small files written here.
    // Summerize3DFaces (always a MessageBox, which would block) is left out.
    public class FileJobTests : IDisposable
    {
        /// <summary>
        /// A folder per instance; the recursive Delete removes every file a test wrote in it.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cm-files-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Layers: a belt (3DFACE + direction LINE), its pulley (axis LINE + two CIRCLEs), two injections,
        // a chute (triangle 3DFACE + 2x2 polygon mesh + INSERT of a block), an off layer and a frozen one.
        private const string Dxf = @"0 SECTION 2 TABLES 0 TABLE 2 LAYER 0 LAYER 2 Belt1 70 0 62 1 0 LAYER 2 Pulley1 70 0 62 3
0 LAYER 2 Inject1 70 0 62 5 0 LAYER 2 Inject2 70 0 62 5 0 LAYER 2 Chute 70 0 62 7 0 LAYER 2 Wall 70 0 62 -8
0 LAYER 2 Old 70 1 62 2 0 ENDTAB 0 ENDSEC
0 SECTION 2 BLOCKS 0 BLOCK 5 B1 330 1F 8 0 2 Bolt 70 0 10 0 20 0 30 0 0 CIRCLE 8 0 40 1 0 ENDBLK 8 0 0 ENDSEC
0 SECTION 2 ENTITIES
0 3DFACE 5 F1 8 Belt1 10 0 20 0 30 0 11 100 21 10 31 0 12 100 22 10 32 20 13 0 23 0 33 20
0 LINE 5 L1 8 Belt1 10 0 20 0 30 10 11 100 21 0 31 10
0 LINE 5 L2 8 Pulley1 10 100 20 -10 30 0 11 100 21 -10 31 20
0 CIRCLE 5 C1 8 Pulley1 10 100 20 -10 30 0 40 10 0 CIRCLE 5 C2 8 Pulley1 10 100 20 -10 30 20 40 10
0 LINE 5 L3 8 Inject1 10 10 20 50 30 5 11 30 21 50 31 15 0 LINE 5 L4 8 Inject2 10 40 20 50 30 5 11 60 21 50 31 15
0 3DFACE 5 F2 8 Chute 10 0 20 20 30 0 11 50 21 20 31 0 12 50 22 20 32 20 13 50 23 20 33 20
0 POLYLINE 5 P1 8 Chute 66 1 70 16 71 2 72 2
0 VERTEX 5 V1 8 Chute 330 P1 70 64 10 0 20 30 30 0 0 VERTEX 5 V2 8 Chute 330 P1 70 64 10 0 20 30 30 20
0 VERTEX 5 V3 8 Chute 330 P1 70 64 10 50 20 30 30 0 0 VERTEX 5 V4 8 Chute 330 P1 70 64 10 50 20 30 30 20
0 SEQEND 8 Chute 0 INSERT 5 I1 8 Chute 2 Bolt 10 5 20 6 30 7
0 3DFACE 5 F3 8 Wall 10 0 20 0 30 0 11 1 21 0 31 0 12 1 22 1 32 0 13 0 23 1 33 0
0 3DFACE 5 F4 8 Old 10 0 20 0 30 0 11 1 21 0 31 0 12 1 22 1 32 0 13 0 23 1 33 0
0 ENDSEC 0 EOF";

        private string Write(string name, string text)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        // Form1.loadData (the values the .din takes)
        private static DEMDataSet NewModel()
        {
            DEMDataSet ds = new DEMDataSet();
            DEMDataSet.DEMDataRow row = ds.DEMData.NewDEMDataRow();
            row.demdataid = StringDecoder.ZERO();
            ds.DEMData.AddDEMDataRow(row);
            row.CriticalTimeStep = 0.05; row.CoefficientOfRestitution = 0.2; row.FrictionCoefficient = 0.3;
            row.HistoryInterval = 0.1; row.MaximumPenetration = 0.05; row.SimulationTime = 10.0; row.AnimationInterval = 15.0;
            row.RestartInFile = false; row.RestartInFileName = StringDecoder.DEFAULT_RESTART_FILE();
            return ds;
        }

        // Form1.ImportDXFFile; Metric is what it sets from the model's size (this one is small).
        private DEMDataSet Import(ACADDXFDataSet dxf, bool metric)
        {
            DEMDataSet ds = NewModel();
            // Splitting on any whitespace and joining with "\n" puts each group code and value on
            // its own line; no layer or block name here holds a space.
            Assert.True(AutoCAD_DXF.ReadDXFFile(Write("model.dxf", string.Join("\n", Dxf.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))), dxf));
            AutoCAD_DXF.PopulateDEMDataSetFromDXFDataSet(dxf, ds);
            ds.DEMData[0].Metric = metric;
            double userSpeed = 0, userPressure = 0;
            // Both start at 0 and are passed by reference, as in Form1.
            AutoCAD_DXF.SetInitialProperties(ds, ref userSpeed, ref userPressure);
            AutoCAD_DXF.ApplyBeltVelocities(ds, StringDecoder.Format_Y_Up());
            AutoCAD_DXF.ApplyPulleyVelocities(ds);
            return ds;
        }

        [Fact]
        public void ImportDxfBuildsBeltsPulleysInjectionsAndFlatBoundaries()
        {
            ACADDXFDataSet dxf = new ACADDXFDataSet();
            DEMDataSet ds = Import(dxf, false);

            Assert.Equal(new[] { "Bolt", "Bolt" }, new[] { dxf.Block[0].BlockName, dxf.Insert[0].BlockName });
            // Old, frozen, is left out; Wall, whose colour is negative, is kept but switched off.
            Assert.Equal(new[] { "Belt1", "Pulley1", "Inject1", "Inject2", "Chute", "Wall" }, ds.Layers.Cast<DEMDataSet.LayersRow>().Select(l => l.layerid));
            Assert.False(ds.Layers.FindBylayerid("Wall").On);
            Assert.Equal(800.0, ds.Belt[0].speed);
            // maxx of Inject2 is the larger X of its LINE, 40 to 60.
            Assert.Equal(new[] { 75.0, 60.0 }, new[] { ds.Injection[0].density, ds.Injection[1].maxx });
            // 4 + 3 (triangle) + 4 (mesh) + 4 vertices
            Assert.Equal(new[] { 4, 15 }, new[] { ds.FlatBoundaries.Count, ds.Vertice.Count });
            // Vertice 8 is the mesh's second vertex: 4 belt and 3 triangle vertices take indexes 0
            // to 6, V1 is 7, V2 (0, 30, 20) is 8.
            Assert.Equal(new[] { 0.0, 30.0, 20.0 }, new[] { ds.Vertice[8].ux, ds.Vertice[8].uy, ds.Vertice[8].uz });
            // pulley: 800 ft/min on radius 10 in, turning against the belt's axis side
            Assert.Equal(-800 * 12 / (10 * 2 * Math.PI), ds.ArcBoundary[0].rotationalvelocity, 9);
            // belt: 160 in/s along the LINE, turned into the sloped face (Y up)
            foreach (DEMDataSet.VerticeRow v in ds.FlatBoundaries[0].GetVerticeRows())
            {
                // 800 ft/min * 12 / 60 = 160 in/s.
                Assert.Equal(160.0, Math.Sqrt(v.vx * v.vx + v.vy * v.vy + v.vz * v.vz), 9);
                // The face rises 10 in Y over 100 in X, so vy / vx = 10 / 100.
                Assert.Equal(0.1, v.vy / v.vx, 9);
            }
        }

        [Fact]
        public void WriteDemInputFilesWritesEverySectionWithItsCount()
        {
            DEMDataSet ds = Import(new ACADDXFDataSet(), false);
            // Only Inject2 changes, so the minimum (75) and maximum (150) densities differ.
            ds.Injection[1].density = 150;
            string file = Path.Combine(dir, "model.din");
            OutputDEMFiles.ApplyUnitConversions(ds, StringDecoder.Format_Y_Up());
            AutoCAD_DXF.ApplyBeltVelocities3(ds, StringDecoder.Format_Y_Up());
            AutoCAD_DXF.ApplyPulleyVelocities(ds);
            OutputDEMFiles.OutputFiles(file, ds);

            string[] din = File.ReadAllLines(file);
            Func<string, double> value = key => double.Parse(din.Single(l => l.StartsWith(key + " ")).Substring(key.Length + 1), CultureInfo.InvariantCulture);
            Assert.Contains("GRAVITY 0 -386.089 0", din);
            Assert.Equal(160.0, value("MAXIMUM_BELT_SPEED"));
            // 75 lb/ft³ / 1728 gives lb/in³, then / 386.089 (g in in/s²) gives a mass density.
            Assert.Equal(75 / 1728.0 / 386.089, value("MINIMUM_DENSITY"), 12);
            Assert.Equal(150 / 1728.0 / 386.089, value("MAXIMUM_DENSITY"), 12);
            Assert.Equal("BEGIN_HEADER", din[0]);
            // Three flat boundaries, not four: the face on the off Wall layer is not written.
            Assert.Equal(new[] { 2.0, 1.0, 3.0 }, new[] { value("INJECTION_COUNT"), value("ARC_COUNT"), value("FLAT_COUNT") });
            // -800 * 12 / (20π) ≈ -152.789, the pulley rate the import test checks.
            Assert.Equal(-152.789, value("RPM"), 3);
            Assert.DoesNotContain("LAYER Wall", din); // an off layer
            Assert.StartsWith("TIME_RANGE 0 100 VERTICES 4 FRICTION 0.7 COLOR", din[Array.IndexOf(din, "LAYER Belt1") + 1]);
            // 160 along the slope gives vx = 160 / √1.01 ≈ 159.2.
            Assert.StartsWith("VERTEX 100 10 0 VELOCITY 159.2", din.First(l => l.StartsWith("VERTEX 100 10 0")));
        }

        [Fact]
        public void MetricModelConvertsUnitsAndZUpPutsGravityOnZ()
        {
            DEMDataSet ds = Import(new ACADDXFDataSet(), true);
            OutputDEMFiles.ApplyUnitConversions(ds, StringDecoder.Format_Z_Up());

            // 160 in/s * 25.4 = 4064 mm/s.
            Assert.Equal(4064.0, ds.Belt[0].speed_out, 9);
            Assert.Equal(1.201e-6, ds.Injection[0].density_out, 15);
            // 2 in * 25.4 = 50.8 mm.
            Assert.Equal(2 * 25.4, ds.Injection[0].radiusmax);
            Assert.Equal(new[] { 0, 0, -9807.0 }, new[] { ds.DEMData[0].GravityX, ds.DEMData[0].GravityY, ds.DEMData[0].GravityZ });
            // the belt face stands upright with Z up: its velocity keeps the LINE's direction, flat in Z
            AutoCAD_DXF.ApplyBeltVelocities3(ds, StringDecoder.Format_Z_Up());
            DEMDataSet.VerticeRow v = ds.FlatBoundaries[0].GetVerticeRows()[0];
            Assert.Equal(4064.0, v.vx, 9);
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { v.vy, v.vz });
        }

        // Solver output, kind 0 .dat, 1 history with BinaryWriter header, 2 history with fixed (VC) header:
        // steps of 2 and 3 particles; particle i of step s: x i, y s, Vx s+i+1, Fy -1, press i-s, rad 0.5, rho 2.
        private string Output(string name, int kind)
        {
            string file = Path.Combine(dir, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                // BinaryWriter.Write(string) puts a length prefix before each string.
                if (kind == 1) { w.Write(Strings.Version2Chute2Visual); w.Write(Strings.historyOutVisual); }
                // A char array is written with no length prefix, so this header is a fixed run of
                // characters.
                if (kind == 2) w.Write((Strings.Version2Chute2Visual + " " + Strings.historyOut + " ").ToCharArray());
                // Header: two doubles, then the step count, 2.
                w.Write(0.1); w.Write(0.2); w.Write(2);
                for (int s = 0; s < 2; s++)
                {
                    // Step s has s + 2 particles at time 0.1 * (s + 1): 2 at 0.1 and 3 at 0.2.
                    w.Write(s + 2); w.Write(0.1 * (s + 1));
                    if (kind > 0) { w.Write(10.0 * s); w.Write(-5.0); }
                    for (int i = 0; i < s + 2; i++)
                    {
                        w.Write(i);
                        // Four bytes of restraint flag, 1 for odd i.
                        if (kind > 0) w.Write(new byte[] { (byte)(i % 2), 0, 0, 0 });
                        // Index 3 is Vx = s + i + 1 and index 7 is Fy = -1; history kinds add
                        // three more floats, the last i + 0.5.
                        float[] p = { i, s, 0, s + i + 1, 0, 0, 0, -1, 0, 0, 0, 0 };
                        if (kind > 0) p = p.Concat(new float[] { 0, 0, i + 0.5f }).ToArray();
                        foreach (float f in p.Concat(new float[] { 0.5f, 2, i - s })) w.Write(f);
                    }
                }
            }
            return file;
        }

        [Fact]
        public void OpenOutputFileShowsTheLastStepAndTheToolbarWrapsAround()
        {
            DEMParticleDataSet ds = new DEMParticleDataSet();
            PositionFile pos = new PositionFile(ds, Output("run.out", 0), true);
            pos.LoadLastStep(ds);

            // Last step s = 1: particle 2 has Vx = 1 + 2 + 1 = 4.
            Assert.Equal(new[] { 2, 0.2, 3, 4.0 }, new[] { pos.NSteps, pos.Time, ds.Particles.Count, ds.Particles[2].Vx });
            DEMParticleDataSet.TimeStepRow last = ds.TimeStep[1];
            // Speeds run 2 to 4 (s + i + 1) and pressures -1 to 1 (i - s).
            Assert.Equal(new[] { 2.0, 4.0, -1.0, 1.0 }, new[] { last.minspeed, last.maxspeed, last.minpressure, last.maxpressure });
            // Three spheres of radius 0.5 and rho 2 each weigh 4/3 π 0.125 * 2 = π/3, together π.
            Assert.Equal(Math.PI, last.tonnage, 5);

            // toolbar next, back 15, forward 15, previous: each wraps round to the first or the last step
            Action<DEMParticleDataSet>[] buttons = { pos.LoadNextStep, pos.LoadPreviousSecondStep, pos.LoadNextSecondStep, pos.LoadPreviousStep };
            // From the last step: next wraps to the first (2), back 15 wraps to the last (3),
            // forward 15 to the first (2), previous to the last (3).
            Assert.Equal(new[] { 2, 3, 2, 3 }, buttons.Select(b => { b(ds); return ds.Particles.Count; }));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void HistoryFileReadsEnergiesRestraintAndSpinInImperialMass(int kind)
        {
            DEMParticleDataSet ds = new DEMParticleDataSet();
            PositionFile pos = new PositionFile(ds, Output("hi.out", kind), false);
            pos.LoadStep(ds, 1);

            Assert.Equal(new[] { 10.0, -5.0 }, new[] { ds.TimeStep[1].kineticenergy, ds.TimeStep[1].potentialenergy });
            Assert.Equal(Math.PI * 386.089, ds.TimeStep[1].tonnage, 3);
            // Restraint comes from the flag byte i % 2, so only particle 1.
            Assert.Equal(new[] { false, true, false }, ds.Particles.Cast<DEMParticleDataSet.ParticlesRow>().Select(p => p.restrained));
            Assert.Equal(2.5, ds.Particles[2].omegaz);
            // press = i - s = 2 - 1.
            Assert.Equal(1.0, ds.Particles[2].press);
        }

        [Fact]
        public void ToolbarBeforeAnyFileIsOpenedLoadsNothing()
        {
            DEMParticleDataSet ds = new DEMParticleDataSet();
            new PositionFile().LoadNextStep(ds);
            Assert.Equal(0, ds.Particles.Count);
        }

        [Fact]
        public void WriteRestartFileReadsBackAsOneStep()
        {
            DEMParticleDataSet shown = new DEMParticleDataSet();
            PositionFile posInfo = new PositionFile(shown, Output("run.out", 0), true);
            posInfo.LoadLastStep(shown);

            // Form1.DoFileWriteRestartMenu (its DEMRestartDataSet rows copy V and omega into the "old" columns too)
            string file = Path.Combine(dir, "restart.txt");
            CultureInfo provider = new CultureInfo(StringDecoder.en_US());
            Func<double, string> f = v => v.ToString(provider);
            string data = StringDecoder.FORMAT_PARTICLE_DATA();
            StreamWriter writer = new StreamWriter(file, false);
            writer.WriteLine(StringDecoder.REGENERATED_RESTART_FILE());
            writer.WriteLine(StringDecoder.FORMAT_TIME_EQUAL_F3(), posInfo.Time);
            writer.WriteLine(StringDecoder.NUMBER_PARTICLES_EQUAL_D(), shown.Particles.Count);
            for (int i = 0; i < shown.Particles.Count; i++)
            {
                DEMParticleDataSet.ParticlesRow p = shown.Particles[i];
                writer.Write(data, i, f(p.rad), f(p.rho));
                writer.Write(StringDecoder.FORMAT_RESTRAINED_D(), p.restrained ? 1 : 0);
                writer.Write(data, f(p.x), f(p.y), f(p.z));
                for (int k = 0; k < 2; k++) writer.Write(data, f(p.Vx), f(p.Vy), f(p.Vz));
                for (int k = 0; k < 2; k++) writer.Write(data, f(p.omegax), f(p.omegay), f(p.omegaz));
                writer.WriteLine(StringDecoder.FORMAT_PARTICLE_DATA_LINE(), f(p.Fx), f(p.Fy), f(p.Fz));
            }
            writer.Close();

            // Form1.DoFileOpenOutputMenu: a name not ending in TXT() is a restart file
            DEMParticleDataSet ds = new DEMParticleDataSet();
            PositionFile restart = new RestartFile(ds, file);
            restart.LoadLastStep(ds);

            DEMParticleDataSet.ParticlesRow q = ds.Particles[2];
            // A restart file holds one step, with the time written into it.
            Assert.Equal(new[] { 1, 0.2, 3, 1 }, new[] { restart.NSteps, restart.Time, ds.Particles.Count, ds.TimeStep.Count });
            Assert.Equal(new[] { 2.0, 1.0, 4.0, 0.5, 2.0, -1.0 }, new[] { q.x, q.y, q.Vx, q.rad, q.rho, q.Fy });
            Assert.True(q.restrained);
            DEMParticleDataSet.TimeStepRow step = ds.TimeStep[0];
            Assert.Equal(new[] { 0.2, 3, 2.0, 4.0 }, new[] { step.time, step.numberparticles, step.minspeed, step.maxspeed });
        }

        [Fact]
        public void ReadIgesFileReadsStartGlobalAndDirectorySections()
        {
            // IGES line: 72 data columns, the section letter in column 73, the sequence number
            // right-aligned in 74 to 80.
            Func<string, char, int, string> line = (data, section, n) => data.PadRight(72) + section + n.ToString().PadLeft(7);
            // Directory entry fields take 8 columns each.
            Func<object[], string> fields = v => string.Concat(v.Select(o => o.ToString().PadLeft(8)));
            string iges = string.Join("\n",
                line("test part", 'S', 1),
                line("1H,,1H;,4HPART,8Htest.igs;", 'G', 1),
                line(fields(new object[] { 110, 1, 0, 1, 0, "", "", "", "00000000" }), 'D', 1),
                line(fields(new object[] { 110, 0, 3, 1, 0, "", "", "LINE", 0 }), 'D', 2),
                line("110,0.,0.,0.,10.,0.,0.;".PadRight(64) + "       1", 'P', 1),
                line("S      1G      1D      2P      1", 'T', 1));
            ACADDXFDataSet dxf = new ACADDXFDataSet();

            Assert.True(IGES.ReadIGESFile(Write("part.igs", iges), dxf));
            // the sections go to a local IGESDataSet only
            Assert.Equal(0, dxf.Layers.Count + dxf.Line.Count);
        }
    }
}
