using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Quanodex;
using Xunit;

namespace ChuteMaven.Tests
{
    // The typed DataSets as Form1 uses them: File -> Save / Open (SaveXMLDataSet / LoadXMLDataSet)
    // and Data -> Save Particle Data (DoFileSaveParticleDataMenu).
    public class DemDataSetTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own file name, so tests run in parallel never share a file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "cm-dem-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            // File.Delete does not throw for a missing file, so a test that fails before Save
            // still disposes cleanly.
            File.Delete(file);
        }

        // Form1 writes UTF-16 through an XmlTextWriter and closes only the stream.
        private void Save(DataSet ds)
        {
            // The stream is closed but the writer is not, as in Form1, so the read-back checks
            // exactly what the program leaves on disk.
            FileStream stream1 = new FileStream(file, FileMode.Create);
            // ReadXml below gets no encoding, so it has to find the UTF-16 from the file itself.
            XmlTextWriter writer = new XmlTextWriter(stream1, Encoding.Unicode);
            ds.WriteXml(writer);
            stream1.Close();
        }

        [Fact]
        public void SavedModelOpensWithItsRelations()
        {
            DEMDataSet ds = new DEMDataSet();
            ds.DataSetName = "DEMDataSet";
            ds.Locale = new CultureInfo("en-US");
            ds.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            DEMDataSet.DEMDataRow data = ds.DEMData.NewDEMDataRow();
            data.demdataid = "0";
            data.SimulationTime = 10.0;
            data.Metric = true;
            ds.DEMData.AddDEMDataRow(data);
            DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
            layer.layerid = "Belt1";
            layer.friction = 0.7;
            ds.Layers.AddLayersRow(layer);
            DEMDataSet.FlatBoundariesRow face = ds.FlatBoundaries.NewFlatBoundariesRow();
            face.flatboundaryid = 0;
            face.layerid = "Belt1";
            ds.FlatBoundaries.AddFlatBoundariesRow(face);
            // Two vertices on face 0, so GetVerticeRows has to return both through flatboundaryid
            // after the reload.
            for (int i = 0; i < 2; i++)
            {
                DEMDataSet.VerticeRow vertice = ds.Vertice.NewVerticeRow();
                vertice.flatboundaryid = 0;
                vertice.verticeid = i;
                vertice.ux = 1.5 * i;
                ds.Vertice.AddVerticeRow(vertice);
            }
            DEMDataSet.ArcBoundaryRow arc = ds.ArcBoundary.NewArcBoundaryRow();
            arc.arcboundaryid = 0;
            arc.layerid = "Belt1";
            arc.radiusbegin = 0.25;
            ds.ArcBoundary.AddArcBoundaryRow(arc);
            DEMDataSet.BeltRow belt = ds.Belt.NewBeltRow();
            belt.layerid = "Belt1";
            belt.speed = 4.064;
            ds.Belt.AddBeltRow(belt);
            DEMDataSet.InjectionRow injection = ds.Injection.NewInjectionRow();
            injection.injectionid = 0;
            injection.flowrate = 1814;
            ds.Injection.AddInjectionRow(injection);
            Save(ds);

            DEMDataSet read = new DEMDataSet();
            // Open clears before ReadXml because ReadXml adds to any rows already present.
            read.Clear();
            read.ReadXml(file);

            Assert.Equal(10.0, read.DEMData[0].SimulationTime);
            Assert.True(read.DEMData[0].Metric);
            DEMDataSet.LayersRow l = read.Layers.FindBylayerid("Belt1");
            DEMDataSet.FlatBoundariesRow[] faces = l.GetFlatBoundariesRows();
            Assert.Single(faces);
            // The relation must give back the very row FindBylayerid found, not an equal copy.
            Assert.Same(l, faces[0].LayersRow);
            DEMDataSet.VerticeRow[] vertices = faces[0].GetVerticeRows();
            Assert.Equal(2, vertices.Length);
            Assert.Equal(1.5, vertices[1].ux);
            Assert.Equal(0.25, l.GetArcBoundaryRows()[0].radiusbegin);
            Assert.Equal(4.064, read.Belt.FindBylayerid("Belt1").speed);
            Assert.Equal(1814, read.Injection[0].flowrate);
        }

        [Fact]
        public void LayerKeyRejectsADuplicate()
        {
            DEMDataSet ds = new DEMDataSet();
            DEMDataSet.LayersRow layer = ds.Layers.NewLayersRow();
            layer.layerid = "Belt1";
            ds.Layers.AddLayersRow(layer);
            DEMDataSet.LayersRow again = ds.Layers.NewLayersRow();
            again.layerid = "Belt1";
            // layerid is the Layers key, so the second "Belt1" throws and the count staying 1
            // shows the failed add left no row.
            Assert.Throws<ConstraintException>(() => ds.Layers.AddLayersRow(again));
            Assert.Equal(1, ds.Layers.Count);
        }

        [Fact]
        public void SavedParticleDataReadsBack()
        {
            DEMParticleDataSet ds = new DEMParticleDataSet();
            DEMParticleDataSet.TimeStepRow step = ds.TimeStep.NewTimeStepRow();
            step.timestepid = 0;
            step.numberparticles = 2;
            step.time = 0.5;
            step.maxspeed = 3.25;
            ds.TimeStep.AddTimeStepRow(step);
            for (int i = 0; i < 2; i++)
            {
                DEMParticleDataSet.ParticlesRow p = ds.Particles.NewParticlesRow();
                p.particleid = i;
                p.timestepid = 0;
                p.x = i + 0.5;
                p.rad = 0.1;
                // Only particle 1 is restrained, so a reader that drops the flag and leaves the
                // default fails.
                p.restrained = i == 1;
                ds.Particles.AddParticlesRow(p);
            }
            Save(ds);

            DEMParticleDataSet read = new DEMParticleDataSet();
            read.ReadXml(file);

            // Indexing TimeStep by timestepid works only while the ids run 0, 1, ... in row order.
            Assert.Equal(3.25, read.TimeStep[read.Particles[0].timestepid].maxspeed);
            Assert.Equal(2, read.Particles.Count);
            Assert.Equal(1.5, read.Particles[1].x);
            Assert.True(read.Particles[1].restrained);
        }
    }
}
