using System;
using System.IO;
using System.Windows.Forms;
using Licensing;
using Xunit;

namespace ChuteMaven.Tests
{
    // The desktop program's licence gate, joined to the command line's LicenseService, with this
    // assembly's App.config (LicensingRequired true) and an empty config folder: no cached token.
    public class LicensingTests : IDisposable
    {
        private readonly string config = Path.Combine(Path.GetTempPath(), "cm-lic-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so Dispose can put the variable back for other tests in the same process.
        /// </summary>
        private readonly string savedConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public LicensingTests()
        {
            Directory.CreateDirectory(config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", savedConfig);
            Directory.Delete(config, true);
        }

        [Fact]
        public void GateWithoutLicenceShowsActivationFormAndRefuses()
        {
            bool shown = false;
            // EnsureLicensed blocks in the activation dialog; a WinForms timer still ticks on that
            // dialog's message loop.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is ActivationForm) { shown = true; timer.Stop(); f.BeginInvoke(new MethodInvoker(f.Close)); return; }
            };
            timer.Start();
            bool licensed = LicenseGate.EnsureLicensed(null);
            timer.Dispose();
            Assert.True(shown);
            Assert.False(licensed);
        }

        [Fact]
        public void NoExternalProgramStartsWithoutLicence()
        {
            LicenseResult result = LicenseManager.CreateTrialLicense();
            Assert.False(result.IsSuccess());
            // The message is compared word for word.
            Assert.Equal("No cached license token found.", result.Message());
        }
    }
}
