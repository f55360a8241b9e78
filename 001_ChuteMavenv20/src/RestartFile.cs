namespace Chute_Maven
{
	using System;
	using System.Globalization;
	using System.IO;
	using Localization;
	using Quanodex;

	/// <summary>
	/// A text restart file, as File > Write Restart File writes it: a header line, the time,
	/// the particle count, then one line per particle of 22 values
	/// (id rad rho restrained x y z Vx Vy Vz Voldx Voldy Voldz Omegax Omegay Omegaz Omegaoldx Omegaoldy Omegaoldz Fx Fy Fz).
	/// It is served as a single time step.
	/// </summary>
	public class RestartFile : PositionFile
	{
		private double[][] particles;

		public RestartFile(DEMParticleDataSet ds, string fileName)
		{
			CultureInfo provider = new CultureInfo(StringDecoder.en_US());
			string[] lines = File.ReadAllLines(fileName);
			time = double.Parse(lines[1].Substring(lines[1].IndexOf('=') + 1), provider);
			int count = int.Parse(lines[2].Substring(lines[2].IndexOf('=') + 1), provider);
			particles = new double[count][];

			DEMParticleDataSet.TimeStepRow row = ds.TimeStep.NewTimeStepRow();
			row.timestepid = 0;
			row.numberparticles = count;
			row.time = time;
			row.minspeed = row.maxspeed = row.minpressure = row.maxpressure = 0;
			for (int i = 0; i < count; i++)
			{
				// A null separator splits on any whitespace, and RemoveEmptyEntries drops the gaps
				// between repeated spaces. Each line must hold at least 22 values, or indexing
				// here or in LoadStep throws.
				string[] values = lines[3 + i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				particles[i] = new double[values.Length];
				for (int j = 0; j < values.Length; j++) particles[i][j] = double.Parse(values[j], provider);
				// Speed is the magnitude of Vx, Vy, Vz (columns 7 to 9). For example, (3, 4, 0)
				// gives 5.
				double speed = Math.Sqrt(particles[i][7] * particles[i][7] + particles[i][8] * particles[i][8] + particles[i][9] * particles[i][9]);
				// The i == 0 test seeds both min and max from the first particle, so the zero set
				// above is not kept as a bound. With zero particles both stay 0.
				if (i == 0 || speed < row.minspeed) row.minspeed = speed;
				if (i == 0 || speed > row.maxspeed) row.maxspeed = speed;
			}
			ds.TimeStep.AddTimeStepRow(row);
			NumSteps = 1;
		}

		/// <summary>
		/// The step argument is ignored because the file holds exactly one step. The old velocity
		/// and old omega columns are read but never copied.
		/// </summary>
		public override void LoadStep(DEMParticleDataSet ds, int step)
		{
			ds.Particles.Clear();
			for (int i = 0; i < particles.Length; i++)
			{
				double[] p = particles[i];
				DEMParticleDataSet.ParticlesRow row = ds.Particles.NewParticlesRow();
				row.particleid = (int)p[0];
				row.timestepid = 0;
				row.rad = p[1];
				row.rho = p[2];
				row.restrained = p[3] != 0;
				row.x = p[4]; row.y = p[5]; row.z = p[6];
				row.Vx = p[7]; row.Vy = p[8]; row.Vz = p[9];
				row.omegax = p[13]; row.omegay = p[14]; row.omegaz = p[15];
				row.Fx = p[19]; row.Fy = p[20]; row.Fz = p[21];
				// The file has no rotation angles or pressure, so these are zeroed.
				row.thetax = row.thetay = row.thetaz = 0;
				row.press = 0;
				ds.Particles.AddParticlesRow(row);
			}
		}
	}
}
