using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Chute_Maven;
using Microsoft.Win32;
using Quanodex;
using Xunit;

namespace ChuteMaven.Tests
{
    // Main-window jobs through a Form1 instance (never shown, so no licence gate and no GL context):
    // its private members are reached by reflection.
    public class WindowJobTests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        private static object Field(Form1 form, string name)
        {
            // A wrong name gives a null FieldInfo, and GetValue then throws, so a renamed field
            // fails the test.
            return typeof(Form1).GetField(name, Private).GetValue(form);
        }

        // the arguments after the call, out parameters filled in
        private static object[] Call(Form1 form, string name, params object[] args)
        {
            typeof(Form1).GetMethod(name, Private).Invoke(form, args);
            // Invoke writes ref and out results back into args, so callers read them at the same
            // index.
            return args;
        }

        // View > the six colour modes: the scale each gives, from two steps (max speeds 12 and 24 in/s,
        // min pressures -5 and -20) with the first step's particles loaded; user speed 30 in/s, pressure -8.
        [Fact]
        public void ColourModesScaleBySpeedOrPressureOfAllStepsThisStepOrTheUser()
        {
            DEMParticleDataSet data = new DEMParticleDataSet();
            for (int i = 0; i < 2; i++)
            {
                DEMParticleDataSet.TimeStepRow step = data.TimeStep.NewTimeStepRow();
                step.timestepid = i;
                step.maxspeed = 12 * (i + 1);
                step.minpressure = i == 0 ? -5 : -20;
                data.TimeStep.AddTimeStepRow(step);
            }
            DEMParticleDataSet.ParticlesRow particle = data.Particles.NewParticlesRow();
            particle.particleid = 0;
            particle.timestepid = 0;
            data.Particles.AddParticlesRow(particle);

            using (Form1 form = new Form1())
            {
                // All steps' max 24 in/s * 60 / 12 = 120, this step's 12 gives 60, the user's 30
                // gives 150; pressures are all steps' -20, this step's -5 and the user's -8.
                double[] imperial = { 120, 60, 150, -20, -5, -8 }; // speeds in ft/min
                string[] titles = { "Speed (ft/min)", "Particle Speed (ft/min)", "User Speed (ft/min)", "Pressure (psi)", "Particle Pressure (psi)", "User Pressure (psi)" };
                for (int mode = 0; mode < 6; mode++)
                {
                    // args[2] and args[3] come back as the scale's low and high ends, args[4] as
                    // the title.
                    object[] args = Call(form, "GetModeInformation", data, mode, 0.0, 0.0, null, 30.0, -8.0, false);
                    Assert.Equal(0.0, (double)args[2]);
                    Assert.Equal(imperial[mode], (double)args[3], 9);
                    Assert.Equal(titles[mode], args[4]);
                }
                object[] metric = Call(form, "GetModeInformation", data, 0, 0.0, 0.0, null, 30.0, -8.0, true);
                // 24 mm/s / 1000 = 0.024 m/s.
                Assert.Equal(0.024, (double)metric[3], 9); // mm/s shown as m/s
                Assert.Equal("Speed (m/s)", metric[4]);
            }
        }

        // View > Colour Setup: what one run stores (setRegistry after OK) the next run's Form1 reads at start.
        // The user's own stored colours are put back afterwards.
        [Fact]
        public void ColourSetupIsKeptForTheNextRun()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Maven Software Inc.\Chute Maven");
            // Every value under the key is kept before the test writes its own.
            Dictionary<string, object> saved = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            try
            {
                using (Form1 first = new Form1())
                {
                    typeof(Form1).GetField("userBackCol", Private).SetValue(first, Color.FromArgb(255, 255, 128));
                    typeof(Form1).GetField("userLabelCol", Private).SetValue(first, Color.DarkRed);
                    typeof(Form1).GetField("userArrowCol", Private).SetValue(first, Color.Green);
                    typeof(Form1).GetField("userArrowThickness", Private).SetValue(first, 2.5);
                    // An empty picture path leaves userImage null on the next run.
                    typeof(Form1).GetField("userBackgroundPicture", Private).SetValue(first, "");
                    Call(first, "setRegistry");
                }
                using (Form1 next = new Form1())
                {
                    Assert.Equal(Color.FromArgb(255, 255, 128).ToArgb(), ((Color)Field(next, "userBackCol")).ToArgb());
                    Assert.Equal(Color.DarkRed.ToArgb(), ((Color)Field(next, "userLabelCol")).ToArgb());
                    Assert.Equal(Color.Green.ToArgb(), ((Color)Field(next, "userArrowCol")).ToArgb());
                    Assert.Equal(2.5, (double)Field(next, "userArrowThickness"));
                    Assert.Null(Field(next, "userImage"));
                    // a stored picture that has since been moved or deleted: the next run still starts
                    typeof(Form1).GetField("userBackgroundPicture", Private).SetValue(next, "/nonexistent/picture.png");
                    Call(next, "setRegistry");
                }
                using (Form1 moved = new Form1())
                {
                    Assert.Null(Field(moved, "userImage"));
                }
            }
            finally
            {
                // All values are deleted first, so any the test added that were not there before
                // are gone too.
                foreach (string name in key.GetValueNames()) key.DeleteValue(name);
                foreach (KeyValuePair<string, object> value in saved) key.SetValue(value.Key, value.Value);
                key.Close();
            }
        }
    }
}
