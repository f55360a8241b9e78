namespace Chute_Maven
{
	using System;
	using System.Windows.Forms;
	using System.IO;
	using System.Diagnostics;
	using Localization;
	using Quanodex;


	/// <summary>
	/// This class is used for both position and history files for HUSTDEM.
	/// </summary>
	public class PositionFile
	{
		/// <summary>
		/// LoadStep reopens FileName on every call, so the file must stay in place after
		/// construction.
		/// </summary>
		private     string          FileName;
		/// <summary>
		/// Read from the file as a double, a double and an int32 right after any header.
		/// </summary>
		protected	int				NumSteps;
		private		double			PeriodOfInterest;
		private		double			ReportingInterval;
		/// <summary>
		/// Set by LoadStep to the double stored before each frame's particles.
		/// </summary>
		private		double			interval;
		private		int				CurrentTimeStep;

		private		string			VersionString;

		protected double time;

		public PositionFile() 
		{
			CurrentTimeStep = 0;
			time = 0;
			VersionString = Strings.dat;
		}

		/// <summary>
		/// Reads the whole file once and builds one TimeStep row per step, holding speed range,
		/// pressure range and tonnage. Particle rows are loaded later by LoadStep. On any read
		/// error a message box is shown, and the rows added so far stay in ds.
		/// </summary>
		public PositionFile(DEMParticleDataSet ds, 
                string fileName, bool metric) 
		{
			CurrentTimeStep = 0;
			time = 0;

			FileName=fileName;

			try 
			{
				FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				BinaryReader reader = new BinaryReader(stream);
			  
				stream.Seek(0, SeekOrigin.Begin);

				// This works for VC-compiled versions
				if (new string(reader.ReadChars(45)) == Strings.Version2Chute2Visual) 
				{
					// Raw header layout: a 45-char title, one separator, an 8-char version and one
					// more separator, 55 chars in all. LoadStep skips it with ReadChars(55).
					reader.ReadChars(1);
					VersionString = new string(reader.ReadChars(8));
					reader.ReadChars(1);
				} 
				else // Maybe it's a C++-compiled file...
				{
					// BinaryReader.ReadString expects a length-prefixed string. On other data it
					// may throw or return a different string; either way it falls through to the
					// plain data format.
					stream.Seek(0, SeekOrigin.Begin);
					string header = null;
					try { header = reader.ReadString(); } catch (Exception) { }
					if(header == Strings.Version2Chute2Visual) 
					{
						VersionString = reader.ReadString();
					}
					else // No header, so treat it as a plain data file
					{
						VersionString = Strings.dat;
					}
				}

				// Plain data files have no header, so reading restarts at byte 0.
				if (VersionString == Strings.dat) 
				{				
                    stream.Seek(0, SeekOrigin.Begin);

					ReportingInterval = reader.ReadDouble();
					PeriodOfInterest = reader.ReadDouble();
					NumSteps = reader.ReadInt32();

					// Each step record holds an int32 particle count, a double time, then 64 bytes
					// per particle (an int32 and 15 floats).
					for(int step = 0; step < NumSteps; step++)
					{
						DEMParticleDataSet.TimeStepRow row  = ds.TimeStep.NewTimeStepRow();

						row.timestepid = step;
						row.numberparticles = reader.ReadInt32();
						row.time = reader.ReadDouble();

						double minSpeed = 0, maxSpeed = 0, minPressure = 0, maxPressure = 0, tonnage = 0;

						for(int particle = 0; particle < row.numberparticles; particle++)
						{
							// Fields not needed for the summary are read only to advance the
							// stream. Their count must match the record layout exactly.
							reader.ReadInt32();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							double vx = reader.ReadSingle();
							double vy = reader.ReadSingle();
							double vz = reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							// rad, rho and press are the last three floats of the record.
							double rad = reader.ReadSingle();
							double rho = reader.ReadSingle();
							double press = reader.ReadSingle();

							double speed = Math.Sqrt(vx * vx + vy * vy + vz * vz);

							// Tonnage sums sphere volume × density. Example: rad 1 and rho 2 add
							// 4/3 · π · 2 ≈ 8.378.
							if(metric) 
							{
								tonnage += ((4.0/3.0) * Math.PI * Math.Pow(rad, 3)) * rho;		
							} 
							else // Imperial mass calculations can be kind of funky..
							{
								// 386.089 is the same gravity factor that ApplyUnitConversions
								// divides imperial density by.
								tonnage += ((4.0/3.0) * Math.PI * Math.Pow(rad, 3)) * rho * 386.089;		
							}

							// The first particle seeds the ranges. A step with no particles keeps
							// all of them at 0.
							if (particle==0)
							{
								minSpeed	 = speed;
								maxSpeed         = speed;
								minPressure	 = press;
								maxPressure      = press;
							} 
							else 
							{
								if (speed<minSpeed)
								{
									minSpeed=speed;
								}
								if (speed>maxSpeed)
								{
									maxSpeed=speed;
								}
								if (press<minPressure)
								{
									minPressure=press;
								}
								if (press>maxPressure)
								{
									maxPressure=press;
								}
							}
						}

						row.minspeed = minSpeed;
						row.maxspeed = maxSpeed;
						row.maxpressure = maxPressure;
						row.minpressure = minPressure;
						row.tonnage = tonnage;

						ds.TimeStep.AddTimeStepRow(row);

					}
				} 
				// This is for our history file, hi.out
				else if(VersionString == Strings.historyOut || VersionString == Strings.historyOutVisual) 
				{
					// History data starts right after the header just read; the position is not
					// reset here.
					ReportingInterval = reader.ReadDouble();
                    PeriodOfInterest = reader.ReadDouble();
					NumSteps = reader.ReadInt32();

                    // Each history step record holds an int32 count, then time, kinetic energy and
                    // potential energy as doubles, then 80 bytes per particle.
                    for(int step = 0; step < NumSteps; step++)
                    {
                        DEMParticleDataSet.TimeStepRow row  = ds.TimeStep.NewTimeStepRow();

                        row.timestepid     = step;
                        row.numberparticles = reader.ReadInt32();
                        row.time = reader.ReadDouble();
						row.kineticenergy = reader.ReadDouble();
						row.potentialenergy = reader.ReadDouble();

						double minSpeed = 0, maxSpeed = 0, minPressure = 0, maxPressure = 0, tonnage = 0;
                        
                        for(int particle=0;particle<row.numberparticles;particle++)
                        {
							// This int32 and the next cover the id plus the four one-byte flags
							// that LoadStep reads separately: 2 int32 + 18 floats = 80 bytes.
							reader.ReadInt32();
							reader.ReadInt32();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							double vx = reader.ReadSingle();
							double vy = reader.ReadSingle();
							double vz = reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							reader.ReadSingle();
							double rad = reader.ReadSingle();
							double rho = reader.ReadSingle();
							double press = reader.ReadSingle();
							
                            double speed = Math.Sqrt(vx * vx + vy * vy + vz * vz);

                            if(metric) 
                            {
                                tonnage += ((4.0/3.0) * Math.PI * Math.Pow(rad, 3)) * rho;		
                            } 
                            else // Imperial mass calculations can be kind of funky..
                            {
                                tonnage += ((4.0/3.0) * Math.PI * Math.Pow(rad, 3)) * rho * 386.089;		
                            }

                            if (particle==0)
                            {
                                minSpeed		 = speed;
                                maxSpeed         = speed;
                                minPressure		 = press;
                                maxPressure      = press;
                            } 
                            else 
                            {
                                if (speed<minSpeed)
                                {
                                    minSpeed=speed;
                                }
                                if (speed>maxSpeed)
                                {
                                    maxSpeed=speed;
                                }
                                if (press<minPressure)
                                {
                                    minPressure=press;
                                }
                                if (press>maxPressure)
                                {
                                    maxPressure=press;
                                }
                            }
                        }
                      
                        row.minspeed = minSpeed;
                        row.maxspeed = maxSpeed;
                        row.maxpressure = maxPressure;
                        row.minpressure = minPressure;
                        row.tonnage = tonnage;

                        ds.TimeStep.AddTimeStepRow(row);
                    }
				} 
				// A VersionString matching neither format adds no rows.
				stream.Close();
			} 
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Strings.hustdemError);
			}
		}

        /// <summary>
        /// Loads the defined step in to the DEMParticleDataSet.
        /// 
        /// It does this by creating a stream which iterates over each 
        /// time step ensuring that it is only in the correct time step for
        /// the step number provided.
        /// </summary>
        /// <param name="ds">The dataset containing the columns for step and particle list to populate</param>
        /// <param name="step">The step number to populate the dataset with</param>
        public virtual void LoadStep(DEMParticleDataSet ds, int step)
        {
            // Returns without loading when the constructor produced no steps.
            if(ds.TimeStep.Count == 0) return;
            
            Trace.Indent();
            Trace.WriteLine(Strings.loadASpecificFrame + step);
            Trace.Unindent();

            // Out-of-range steps jump to the other end. With NumSteps 100, -1 loads 99 and 100
            // loads 0. This is not modulo: 105 also loads 0.
            if (step<0)
                step=NumSteps-1;

            if (step>=NumSteps)
                step=0;

            CurrentTimeStep=step;

            // The file is reopened and scanned from the start on every call, so loading step n
            // reads n step headers first.
            FileStream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(stream);
            
            stream.Seek(0, SeekOrigin.Begin);

            // This section deals with our VisChute data file
            if (VersionString == Strings.dat) 
            {
                // skip past the header information and get to the data we need
                reader.ReadDouble();
                reader.ReadDouble();
                // No header in this format, so only the two doubles and the step count are
                // skipped, as in the constructor.
                reader.ReadInt32();
                // go to the first time step for this frame. skip the other frames data
                int particleCount;
                for(int i = 0; i < step; i++) 
                {
                    particleCount = reader.ReadInt32();
                    reader.ReadDouble();
                    if(particleCount > 0) 
                    {
                        // 64 bytes per particle: an int32 id and 15 floats. Example: 1000
                        // particles skip 64000 bytes.
                        stream.Seek(particleCount * 64, SeekOrigin.Current);
                    }
                }	

                // this is our frame's data. let's grab it
                // 'good' is the number of particles. they are at a particular time step, which should be 'step'
                int good = reader.ReadInt32();
                // run_time is the time in seconds that we are along the simulation
                interval = reader.ReadDouble();

                // we now need to clear the data set of any of its contents
                ds.Particles.Clear();

                // and load each particle for this frame
                for (int index = 0; index < good; index++) 
                {
                    DEMParticleDataSet.ParticlesRow row = ds.Particles.NewParticlesRow();

                    // The read still has to advance past the stored id before the index replaces
                    // it.
                    row.particleid = reader.ReadInt32();

                    // since there was a mistake in our history file output, it uses
                    // the master list to set the particle number in the array, which
                    // may start counting at 35000, for example.  We should correct
                    // that.
                    row.particleid = index;

                    row.timestepid = CurrentTimeStep;

                    // this data isn't stored in the particle, so we don't have a
                    // DataRow object at all.
                    row.restrained = true;

                    row.x = reader.ReadSingle();
                    row.y = reader.ReadSingle();
                    row.z = reader.ReadSingle();

                    row.Vx = reader.ReadSingle();
                    row.Vy = reader.ReadSingle();
                    row.Vz = reader.ReadSingle();

                    row.Fx = reader.ReadSingle();
                    row.Fy = reader.ReadSingle();
                    row.Fz = reader.ReadSingle();

                    row.thetax = reader.ReadSingle();
                    row.thetay = reader.ReadSingle();
                    row.thetaz = reader.ReadSingle();

                    // no omegas in this dataset!

                    row.omegax = 0;
                    row.omegay = 0;
                    row.omegaz = 0;

                    row.rad = reader.ReadSingle();
                    row.rho = reader.ReadSingle();
                    row.press = reader.ReadSingle();				
                    
                    ds.Particles.AddParticlesRow(row);
                }
            }
            // For our history files, hi.out
            else if(VersionString == Strings.historyOut || VersionString == Strings.historyOutVisual) 
            {
                if(VersionString == Strings.historyOut) 
                {
                    // 55 chars = 45-char title + separator + 8-char version + separator, the raw
                    // header the constructor read.
                    reader.ReadChars(55).ToString();
                }
                else if(VersionString == Strings.historyOutVisual) 
                {
                    // Skips the length-prefixed title and version strings.
                    reader.ReadString();
                    reader.ReadString();
                }
                // skip past the header information and get to the data we need
                reader.ReadDouble();
                reader.ReadDouble();
                reader.ReadInt32();
				
                // go to the first time step for this frame. skip the other frames data
                int particleCount;
                for(int i = 0; i < step; i++) 
                {
                    particleCount = reader.ReadInt32();
                    reader.ReadDouble();
                    reader.ReadDouble();
                    reader.ReadDouble();
                    if(particleCount > 0) 
                    {
                        // 80 bytes per particle: an int32 id, four one-byte flags and 18 floats.
                        // Each step header is an int32 and three doubles.
                        stream.Seek(particleCount * 80, SeekOrigin.Current);
                    }
                }	
                // this is our frame's data. let's grab it
                // 'good' is the number of particles. they are at a particular time step, which should be 'step'
                int good = reader.ReadInt32();
                // run_time is the time in seconds that we are along the simulation
                interval = reader.ReadDouble();
				// Kinetic and potential energy, already held in the TimeStep row.
				reader.ReadDouble();
				reader.ReadDouble();
				
                // we now need to clear the data set of any of its contents
                ds.Particles.Clear();

                // and load each particle for this frame, in History Output format
                for (int index = 0; index < good; index++) 
                {
                    DEMParticleDataSet.ParticlesRow row = ds.Particles.NewParticlesRow();

                    row.particleid = reader.ReadInt32();					
					
                    // since there was a mistake in our history file output, it uses
                    // the master list to set the particle number in the array, which
                    // may start counting at 35000, for example.  We should correct
                    // that.
                    row.particleid = index;

                    row.timestepid = CurrentTimeStep;

                    // BinaryReader.ReadBoolean reads one byte per flag.
                    row.restrained = reader.ReadBoolean();
					
                    // skipping for now!
                    reader.ReadBoolean();
                    reader.ReadBoolean();
                    reader.ReadBoolean();

                    row.x = reader.ReadSingle();
                    row.y = reader.ReadSingle();
                    row.z = reader.ReadSingle();

                    row.Vx = reader.ReadSingle();
                    row.Vy = reader.ReadSingle();
                    row.Vz = reader.ReadSingle();

                    row.Fx = reader.ReadSingle();
                    row.Fy = reader.ReadSingle();
                    row.Fz = reader.ReadSingle();

                    row.thetax = reader.ReadSingle();
                    row.thetay = reader.ReadSingle();
                    row.thetaz = reader.ReadSingle();

                    row.omegax = reader.ReadSingle();
                    row.omegay = reader.ReadSingle();
                    row.omegaz = reader.ReadSingle();

                    row.rad = reader.ReadSingle();
                    row.rho = reader.ReadSingle();
                    row.press = reader.ReadSingle();				

                    ds.Particles.AddParticlesRow(row);
                }
            }
            stream.Close();

			// Relies on the TimeStep row index equalling the step number, which holds when the
			// constructor filled the table in file order.
			time = ds.TimeStep[step].time;
        }

        public void LoadNextStep(DEMParticleDataSet ds)
        {
            LoadStep(ds, CurrentTimeStep+1);
        }

		/// <summary>
		/// Moves 15 steps forward. Past the end it lands on step 0: from 95 of 100 it goes to 0.
		/// </summary>
		public void LoadNextSecondStep(DEMParticleDataSet ds)
		{
			LoadStep(ds, CurrentTimeStep+15);
		}

        public void LoadPreviousStep(DEMParticleDataSet ds)
        {
            LoadStep(ds, CurrentTimeStep-1);
        }

		/// <summary>
		/// Moves 15 steps back. Before step 0 it lands on the last step: from 5 of 100 it goes to
		/// 99.
		/// </summary>
		public void LoadPreviousSecondStep(DEMParticleDataSet ds)
		{
			LoadStep(ds, CurrentTimeStep-15);
		}

        public void LoadFirstStep(DEMParticleDataSet ds)
        {
            LoadStep(ds, 0);
        }

        public void LoadLastStep(DEMParticleDataSet ds)
        {
            LoadStep(ds, NumSteps-1);
        }

        public int NSteps
        {
            get { return NumSteps; }
        }

        public double Time
        {
            get { return time; }
        }
}
}
