using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LicensingServiceStandIn;
using Xunit;

namespace ChuteMaven.Tests
{
    // Runs the built ChuteMaven.Cli.exe as its user does, with a fresh home (no cached licence token)
    // and the licensing-service stand-in on a free loopback port.
    public class CommandLineTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own home and service,
        /// and Dispose removes them.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "cm-cli-" + Guid.NewGuid().ToString("N"));
        private readonly LicensingService service;

        public CommandLineTests()
        {
            Directory.CreateDirectory(home);
            // Port 0 lets the system pick a free loopback port; the probe is stopped before the
            // service binds that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            service = new LicensingService(port);
            service.Start();
        }

        public void Dispose()
        {
            service.Dispose();
            // Recursive, so whatever the CLI wrote under home, such as .config, goes too.
            Directory.Delete(home, true);
        }

        private sealed class Outcome { public int Code; public string Out; public string Err; }

        private Outcome Cli(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChuteMaven.Cli.exe");
            // Arguments are joined with spaces and not quoted, so one string such as "run-din
            // chute.din --solver" splits into several arguments; only the exe path is quoted.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.WorkingDirectory = home;
            // With HOME and XDG_CONFIG_HOME inside the fresh home, Mono's per-user config folder
            // lands under home/.config, so no token cached elsewhere is seen.
            info.EnvironmentVariables["HOME"] = home;
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
            using (Process p = Process.Start(info))
            {
                // Both streams are read to the end before WaitForExit, so ExitCode is read only
                // after the process has finished.
                string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                return new Outcome { Code = p.ExitCode, Out = output, Err = error };
            }
        }

        /// <summary>
        /// A single string that splits into the option and its value when joined.
        /// </summary>
        private string Url { get { return "--service-url " + service.BaseUrl; } }

        [Fact]
        public void RunDinStopsAtTheLicenceCheckAfterResolvingTheModelAndSolver()
        {
            File.WriteAllText(Path.Combine(home, "chute.din"), "model");
            File.WriteAllText(Path.Combine(home, "DEMMaven.exe"), "placeholder: never started");
            // "chute" gets past the model check while chute.din exists, and the placeholder solver
            // is never run because the licence check stops first.
            Outcome o = Cli("run-din", "chute", "--solver", "DEMMaven.exe");
            // Exit codes used by these tests: 0 for success or help, 1 for argument mistakes, 2
            // for a missing DIN file, 3 for a missing solver and 4 for a licensing failure.
            Assert.Equal(4, o.Code);
            Assert.Contains("License check failed: No cached license token found.", o.Err);
        }

        [Fact]
        public void RunDinReportsAMissingModelThenAMissingSolver()
        {
            Outcome noModel = Cli("run-din", "absent");
            Assert.Equal(2, noModel.Code);
            // The path is reported as given, resolved against the working directory, with no
            // ".din" added.
            Assert.Contains("DIN file not found: " + Path.Combine(home, "absent"), noModel.Err);
            File.WriteAllText(Path.Combine(home, "chute.din"), "model");
            Outcome noSolver = Cli("run-din", "chute.din");
            Assert.Equal(3, noSolver.Code);
            Assert.Contains("Solver not found: ", noSolver.Err);
            // Without --solver, the CLI looks for DEMMaven.exe.
            Assert.Contains("DEMMaven.exe", noSolver.Err);
        }

        [Theory]
        [InlineData("run-din", "Missing command. Use run-din <file.din>.")]
        [InlineData("run-din chute.din --solver", "Missing solver path after --solver.")]
        [InlineData("run-din chute.din --fast", "Unknown argument: --fast")]
        [InlineData("simulate", "Unknown command: simulate")]
        [InlineData("license renew", "Unknown license command: renew")]
        [InlineData("license fingerprint extra", "Unknown argument: extra")]
        [InlineData("license checkout --seat-limit 0", "Seat limit must be a positive integer.")]
        [InlineData("license status --service-url", "Missing service URL after --service-url.")]
        public void ArgumentMistakesPrintTheReasonAndUsageWithExitOne(string args, string reason)
        {
            Outcome o = Cli(args);
            Assert.Equal(1, o.Code);
            Assert.Contains(reason, o.Err);
            Assert.Contains("Usage:", o.Out);
        }

        [Theory]
        [InlineData("")]
        [InlineData("--help")]
        [InlineData("/?")]
        [InlineData("license -h")]
        public void HelpPrintsUsageWithExitZero(string args)
        {
            Outcome o = Cli(args);
            Assert.Equal(0, o.Code);
            Assert.Contains("ChuteMaven.Cli.exe", o.Out);
        }

        [Fact]
        public void FingerprintIsTheSameSha256HexThatStatusShows()
        {
            Outcome f = Cli("license", "fingerprint");
            Assert.Equal(0, f.Code);
            Assert.Matches("^[0-9a-f]{64}$", f.Out.Trim());
            // The status call exits 4 without a token but still prints the fingerprint, so its
            // exit code is not checked here.
            Assert.Contains("Machine fingerprint: " + f.Out.Trim(), Cli("license", "status", Url).Out);
        }

        [Fact]
        public void StatusWithoutTokenIsRefusedUnderEnforcement()
        {
            Outcome o = Cli("license", "status", Url);
            Assert.Equal(4, o.Code);
            Assert.Contains("Licensing service: " + service.BaseUrl, o.Out);
            Assert.Contains("Enforcement required: True", o.Out);
            Assert.Contains("Cached token: No cached license token found.", o.Out);
        }

        [Fact]
        public void StatusOfAKeyShowsTheServiceRefusal()
        {
            Outcome o = Cli("license", "status", "CM-1", Url);
            Assert.Equal(4, o.Code);
            // This refusal is written to stderr, while the activate refusal below appears on
            // stdout.
            Assert.Contains("Remote status: License key CM-1 is unknown or unpaid", o.Err);
        }

        [Fact]
        public void ActivateShowsTheServiceRefusalAndStoresNoToken()
        {
            Outcome o = Cli("license", "activate", "CM-1", Url);
            Assert.Equal(4, o.Code);
            Assert.Contains("License key CM-1 is not active", o.Out);
            // After a refused activation, no token file exists under the config folder that
            // XDG_CONFIG_HOME points to.
            Assert.False(File.Exists(Path.Combine(home, ".config", "Maven Software Inc.", "Chute Maven", "license.token")));
        }

        [Fact]
        public void CheckoutPrintsAPendingKeyAndItsUnpaidCheckoutUrl()
        {
            Outcome o = Cli("license", "checkout", "--email", "buyer@example.com", "--seat-limit", "3", Url);
            Assert.Equal(0, o.Code);
            Assert.Matches("License key: CM-[0-9A-F]{16}", o.Out);
            Assert.Contains("Checkout URL: " + service.BaseUrl + "checkout/", o.Out);
            // --seat-limit 3 becomes seats=3, and %40 is the escaped "@" of the email.
            Assert.Contains("seats=3&email=buyer%40example.com", o.Out);
            Assert.Contains("No charge is made", o.Out);
        }

        [Fact]
        public void PortalRefusesAnUnpaidKeyAndAnswersOnlyOnceATestMarksItPaid()
        {
            Outcome unpaid = Cli("license", "portal", "CM-2", Url);
            Assert.Equal(4, unpaid.Code);
            Assert.Contains("License key CM-2 is not paid", unpaid.Err);
            // The CLI reaches this same in-process service over HTTP, so the second portal call
            // sees the key as paid.
            service.MarkPaid("CM-2");
            Outcome paid = Cli("license", "portal", "CM-2", Url);
            Assert.Equal(0, paid.Code);
            Assert.Contains("Customer Portal URL: " + service.BaseUrl + "portal/CM-2", paid.Out);
        }

        [Fact]
        public void AnUnreachableServiceIsReportedAsAFailure()
        {
            // Port 1, where no service was started; the CLI exits 4 and still prints a reason.
            Outcome o = Cli("license", "activate", "CM-1", "--service-url", "http://127.0.0.1:1/");
            Assert.Equal(4, o.Code);
            Assert.False(string.IsNullOrWhiteSpace(o.Out));
        }
    }
}
