/*
 * Parses the command line and either launches an external solver on an input file or runs license
 * subcommands. CommandLine does the argument parsing, returns process exit codes (0, or 1 to 4 for
 * the argument, input, solver and license errors) and prints usage. It calls LicenseService for
 * all license work. LicenseService keeps a signed token in a per-user file and checks it with an
 * RSA public key from the application settings. It binds the token to a hash of the machine and
 * user, and posts JSON requests to a broker server. Before a solver starts, the license must pass.
 * The child process then receives an HMAC-signed request token through an environment variable,
 * and its output is relayed to this console.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using App.Strings;

namespace SolverRunner
{
    internal static class CommandLine
    {
        /// <summary>
        /// Process exit codes: 1 for bad arguments, 2 when the input file is missing, 3 when the
        /// solver executable is missing, 4 for any license or broker failure.
        /// </summary>
        private const int ErrArgs = 1;
        private const int ErrDin = 2;
        private const int ErrSolver = 3;
        private const int ErrLicense = 4;

        private static int Main(string[] args)
        {
            return Run(args);
        }

        private static int Run(string[] args)
        {
            // No arguments or a help word prints the main usage and exits with 0, not with
            // ErrArgs.
            if (args.Length == 0 || IsHelp(args[0])) return PrintUsage(0);
            // Two different command words both lead to the solver path, and matching ignores case.
            if (IsCommand(args[0], StringTable.GetString3()) || IsCommand(args[0], StringTable.GetString4())) return RunSolver(args, 1);
            if (IsCommand(args[0], StringTable.GetString5())) return RunLicenseCommand(args, 1);
            return PrintUsage(ErrArgs, StringTable.GetString6() + args[0]);
        }

        private static int RunSolver(string[] args, int index)
        {
            string din = null, solver = null;
            // Only the first argument after the command can be the input file, and only if it does
            // not begin with the option prefix; any later bare argument is rejected in the loop
            // below.
            if (index < args.Length && !IsOption(args[index])) din = args[index++];
            for (int j = index; j < args.Length; j++)
            {
                string arg = args[j];
                // An option that needs a value consumes the next argument by advancing j; if none
                // is left, usage is printed with ErrArgs.
                if (IsCommand(arg, StringTable.GetString7())) { if (++j >= args.Length) return PrintUsage(ErrArgs, StringTable.GetString8()); solver = args[j]; }
                else return PrintUsage(ErrArgs, StringTable.GetString9() + arg);
            }
            if (din == null) return PrintUsage(ErrArgs, StringTable.GetString10());
            return Launch(din, solver);
        }

        private static int RunLicenseCommand(string[] args, int index)
        {
            // A missing subcommand or a help word prints the license usage and exits with 0.
            if (index >= args.Length || IsHelp(args[index])) return PrintLicenseUsage(0);
            string command = args[index++];
            if (IsCommand(command, StringTable.GetString11()))
            {
                // This subcommand takes no further arguments and prints only the machine ID hash,
                // so it works without a server or a token.
                if (index < args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString9() + args[index]);
                Console.WriteLine(LicenseService.ComputeMachineId());
                return 0;
            }
            if (IsCommand(command, StringTable.GetString12())) return Status(args, index);
            if (IsCommand(command, StringTable.GetString13())) return Activate(args, index);
            if (IsCommand(command, StringTable.GetString14())) return Checkout(args, index);
            if (IsCommand(command, StringTable.GetString15())) return Portal(args, index);
            return PrintLicenseUsage(ErrArgs, StringTable.GetString16() + command);
        }

        private static int Status(string[] args, int index)
        {
            string server = null, licenseKey = null;
            for (int j = index; j < args.Length; j++)
            {
                string arg = args[j];
                // The first bare argument is taken as the license key unless the key option
                // already set it; a second bare argument is an error.
                if (IsCommand(arg, StringTable.GetString17())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString18()); server = args[j]; }
                else if (IsCommand(arg, StringTable.GetString19())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString20()); licenseKey = args[j]; }
                else if (licenseKey == null) licenseKey = arg; else return PrintLicenseUsage(ErrArgs, StringTable.GetString9() + arg);
            }
            // The local diagnostics (server, token path, machine ID, flag, stored license) are
            // printed before any network call, so they appear even when the broker cannot be
            // reached.
            Console.WriteLine(StringTable.GetString21() + LicenseService.NormalizeServerUrl(server));
            Console.WriteLine(StringTable.GetString22() + LicenseService.GetTokenFilePath());
            Console.WriteLine(StringTable.GetString23() + LicenseService.ComputeMachineId());
            Console.WriteLine(StringTable.GetString24() + LicenseService.IsFlagEnabled().ToString());
            LicenseResult license = LicenseService.LoadLicense();
            Console.WriteLine(StringTable.GetString25() + license.Message);
            if (license.Succeeded)
            {
                // Claims is read only after Succeeded is checked, because failed results carry
                // null claims.
                Console.WriteLine(StringTable.GetString26() + license.Claims.Subject);
                Console.WriteLine(StringTable.GetString27() + license.Claims.ExpiresAt);
            }
            if (String.IsNullOrWhiteSpace(licenseKey))
            {
                // With no key given, a failed local license fails the command only when the
                // license flag is on; with the flag off, Status returns 0 even without a token.
                if (!license.Succeeded && LicenseService.IsFlagEnabled()) return ErrLicense;
                return 0;
            }
            // Given a key, run details are fetched from the broker; a failure there returns
            // ErrLicense whatever the local license state was.
            Result<RunDetails> result = LicenseService.FetchRunDetails(server, licenseKey);
            if (!result.Succeeded) { Console.Error.WriteLine(StringTable.GetString28() + result.Message); return ErrLicense; }
            RunDetails run = result.Value;
            Console.WriteLine(StringTable.GetString29() + run.RunId);
            Console.WriteLine(StringTable.GetString28() + run.Status);
            Console.WriteLine(StringTable.GetString30() + run.Completed + StringTable.GetString31() + run.Total + StringTable.GetString32());
            PrintIfSet(StringTable.GetString33(), run.Message);
            Console.WriteLine(StringTable.GetString34() + run.Attempts.ToString());
            PrintIfSet(StringTable.GetString35(), run.StartedAt);
            PrintIfSet(StringTable.GetString36(), run.FinishedAt);
            return 0;
        }

        private static int Activate(string[] args, int index)
        {
            string server = null, licenseKey = null;
            for (int j = index; j < args.Length; j++)
            {
                string arg = args[j];
                // Blank or missing server and key values are not checked here; ActivateLicense
                // turns them into error results, which end up as ErrLicense.
                if (IsCommand(arg, StringTable.GetString17())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString18()); server = args[j]; }
                else if (licenseKey == null) licenseKey = arg; else return PrintLicenseUsage(ErrArgs, StringTable.GetString9() + arg);
            }
            LicenseResult result = LicenseService.ActivateLicense(server, licenseKey);
            Console.WriteLine(result.Message);
            if (!result.Succeeded) return ErrLicense;
            Console.WriteLine(StringTable.GetString37() + result.Claims.Subject);
            Console.WriteLine(StringTable.GetString38() + result.Claims.ExpiresAt);
            Console.WriteLine(StringTable.GetString22() + LicenseService.GetTokenFilePath());
            return 0;
        }

        private static int Checkout(string[] args, int index)
        {
            string server = null, email = null;
            // Defaults to one seat; the option must parse as an integer of at least 1, so "0" or
            // "abc" fails with ErrArgs.
            int seatLimit = 1;
            for (int j = index; j < args.Length; j++)
            {
                string arg = args[j];
                if (IsCommand(arg, StringTable.GetString17())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString18()); server = args[j]; }
                else if (IsCommand(arg, StringTable.GetString39())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString40()); email = args[j]; }
                else if (IsCommand(arg, StringTable.GetString41())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString42()); if (!int.TryParse(args[j], out seatLimit) || seatLimit < 1) return PrintLicenseUsage(ErrArgs, StringTable.GetString43()); }
                else return PrintLicenseUsage(ErrArgs, StringTable.GetString9() + arg);
            }
            // The email value goes into the parameter named status, which RequestSeats sends in
            // the request's status field, or as null when blank.
            Result<SeatQuotaResponse> result = LicenseService.RequestSeats(server, email, seatLimit);
            if (!result.Succeeded) { Console.Error.WriteLine(result.Message); return ErrLicense; }
            Console.WriteLine(StringTable.GetString37() + result.Value.Account);
            Console.WriteLine(StringTable.GetString44() + result.Value.AvailableSeats);
            Console.WriteLine(StringTable.GetString45());
            return 0;
        }

        private static int Portal(string[] args, int index)
        {
            string server = null, licenseKey = null;
            for (int j = index; j < args.Length; j++)
            {
                string arg = args[j];
                if (IsCommand(arg, StringTable.GetString17())) { if (++j >= args.Length) return PrintLicenseUsage(ErrArgs, StringTable.GetString18()); server = args[j]; }
                else if (licenseKey == null) licenseKey = arg; else return PrintLicenseUsage(ErrArgs, StringTable.GetString9() + arg);
            }
            Result<ReceiptResponse> result = LicenseService.RequestReceipt(server, licenseKey);
            if (!result.Succeeded) { Console.Error.WriteLine(result.Message); return ErrLicense; }
            Console.WriteLine(StringTable.GetString46() + result.Value.ReceiptId);
            return 0;
        }

        private static int Launch(string din, string solver)
        {
            // The input path is resolved first, and a missing file gives ErrDin before the solver
            // or the license is looked at.
            string dinPath = ResolveDinPath(din);
            if (!File.Exists(dinPath)) return PrintUsage(ErrDin, StringTable.GetString47() + dinPath);
            // With no solver given, the executable is looked for in the application's base
            // directory under a fixed file name; a given path is made absolute against the current
            // directory.
            string solverPath = solver == null ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.GetString48()) : Path.GetFullPath(solver);
            if (!File.Exists(solverPath)) return PrintUsage(ErrSolver, StringTable.GetString49() + solverPath);
            // name is the input path without its extension; for example, C:\work\model.ext gives
            // C:\work\model. It is passed to the solver as its argument and used as the subject of
            // the request token.
            string directory = Path.GetDirectoryName(dinPath), name = Path.Combine(directory, Path.GetFileNameWithoutExtension(dinPath));
            // The license check comes after both files are found, so path errors are reported even
            // when no license is present.
            LicenseResult license = LicenseService.EnsureLicense();
            if (!license.Succeeded) { Console.Error.WriteLine(StringTable.GetString50() + license.Message); return ErrLicense; }
            ProcessStartInfo s = new ProcessStartInfo();
            s.FileName = solverPath;
            s.Arguments = Quote(name) + StringTable.GetString51();
            s.WorkingDirectory = directory;
            // Redirecting the output requires UseShellExecute to be false; so does setting
            // EnvironmentVariables.
            s.UseShellExecute = false;
            s.RedirectStandardOutput = true;
            s.RedirectStandardError = true;
            // A fresh token with its own timestamp and nonce is issued for each launch and handed
            // to the child only through its environment.
            s.EnvironmentVariables[StringTable.GetString52()] = LicenseService.IssueToken(name);
            // Both streams are read asynchronously after Start, so the child does not block on a
            // full pipe. WaitForExit() then returns only after the redirected output has been read
            // to its end, and the solver's exit code becomes this program's exit code.
            using (Process process = new Process()) { process.StartInfo = s; process.OutputDataReceived += (_, e) => { if (e.Data != null) Console.Out.WriteLine(e.Data); }; process.ErrorDataReceived += (_, e) => { if (e.Data != null) Console.Error.WriteLine(e.Data); }; process.Start(); process.BeginOutputReadLine(); process.BeginErrorReadLine(); process.WaitForExit(); return process.ExitCode; }
        }
        /// <summary>
        /// Returns the exact full path if that file exists. Otherwise, when the name has no
        /// extension, it tries the name plus a fixed extension. For example, "model" is tried again
        /// with the extension added. Failing both, it returns the first full path so that the
        /// caller can report it.
        /// </summary>
        private static string ResolveDinPath(string dinPath)
        {
            string full = Path.GetFullPath(dinPath);
            if (File.Exists(full)) return full;
            if (!Path.HasExtension(full)) { string withExtension = full + StringTable.GetString53(); if (File.Exists(withExtension)) return withExtension; }
            return full;
        }
        private static int PrintUsage(int code)
        {
            Console.WriteLine(StringTable.GetString54());
            Console.WriteLine(StringTable.GetString55());
            Console.WriteLine(StringTable.GetString56());
            return code;
        }
        private static int PrintLicenseUsage(int code)
        {
            Console.WriteLine(StringTable.GetString54());
            Console.WriteLine(StringTable.GetString57());
            Console.WriteLine(StringTable.GetString58());
            Console.WriteLine(StringTable.GetString59());
            Console.WriteLine(StringTable.GetString60());
            Console.WriteLine(StringTable.GetString61());
            return code;
        }
        /// <summary>
        /// The message goes to standard error and the usage text to standard output; the code
        /// passed in is returned unchanged, so callers can write return PrintUsage(...).
        /// </summary>
        private static int PrintUsage(int code, string message) { Console.Error.WriteLine(message); PrintUsage(code); return code; }
        private static int PrintLicenseUsage(int code, string message) { Console.Error.WriteLine(message); PrintLicenseUsage(code); return code; }
        private static bool IsHelp(string arg) { return IsCommand(arg, StringTable.GetString62()) || IsCommand(arg, StringTable.GetString63()) || IsCommand(arg, StringTable.GetString64()); }
        /// <summary>
        /// Ordinal comparison that ignores case; a null argument simply compares unequal.
        /// </summary>
        private static bool IsCommand(string arg, string command) { return String.Equals(arg, command, StringComparison.OrdinalIgnoreCase); }
        private static bool IsOption(string arg) { return arg.StartsWith(StringTable.GetString65(), StringComparison.Ordinal); }
        /// <summary>
        /// Prints nothing for null, empty or whitespace values, so optional run fields are left out
        /// rather than shown blank.
        /// </summary>
        private static void PrintIfSet(string label, string value) { if (!String.IsNullOrWhiteSpace(value)) Console.WriteLine(label + StringTable.GetString66() + value); }
        /// <summary>
        /// Wraps the value in the table's delimiter and replaces each inner occurrence with the
        /// table's replacement, so a path with spaces stays one solver argument.
        /// </summary>
        private static string Quote(string value) { return StringTable.GetString67() + value.Replace(StringTable.GetString67(), StringTable.GetString68()) + StringTable.GetString67(); }
    }
    internal static class LicenseService
    {
        private const string ProductId = "chute-maven";
        private const string Publisher = "Northwind Tools Ltd.";
        private const string ProductName = "Chute Maven";
        private const string LicenseFileName = "license.token";
        private const string SolverRunDomain = "NorthwindTools.ChuteMaven.SolverRun.v1.2026-05";
        private const int RequestTokenLifetimeSeconds = 300;
        private const string RequestTokenVersion = "v1";
        /// <summary>
        /// True only when the setting exists and parses as a Boolean that is true; a missing key or
        /// text such as "yes" counts as off.
        /// </summary>
        public static bool IsFlagEnabled() { bool r; return Boolean.TryParse(ConfigurationManager.AppSettings[StringTable.GetString69()], out r) && r; }
        /// <summary>
        /// The configured server URL, or a fixed table value when the setting is absent;
        /// NormalizeServerUrl uses this as its fallback.
        /// </summary>
        public static string GetServerUrl() { return ConfigurationManager.AppSettings[StringTable.GetString70()] ?? StringTable.GetString71(); }
        /// <summary>
        /// The token lives in a per-user application data folder with two fixed subfolder levels,
        /// so each Windows user has a separate license file.
        /// </summary>
        public static string GetTokenFilePath() { return Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringTable.GetString72()), StringTable.GetString73()), StringTable.GetString74()); }
        public static string DescribeLicense()
        {
            LicenseResult s = LoadLicense();
            if (s.Succeeded) return StringTable.GetString75() + s.Claims.ExpiresAt;
            if (!IsFlagEnabled()) return StringTable.GetString76();
            return s.Message;
        }
        public static LicenseResult LoadLicense()
        {
            // A missing file gives an error result; an existing file is read, trimmed of
            // surrounding whitespace and fully verified on every call.
            return File.Exists(GetTokenFilePath()) ? VerifyToken(File.ReadAllText(GetTokenFilePath()).Trim()) : LicenseResult.FromError(StringTable.GetString77());
        }
        public static LicenseResult EnsureLicense()
        {
            // With the license flag off, no file is read: claims are made up for this machine ID
            // and expire one day after now, so launching always passes.
            if (!IsFlagEnabled())
            {
                LicenseClaims claims = new LicenseClaims();
                claims.Product = StringTable.GetString78();
                claims.LicenseAccountId = StringTable.GetString79();
                claims.InstallationId = ComputeMachineId();
                claims.ExpiresAt = DateTime.UtcNow.AddDays(1d).ToString(StringTable.GetString80(), CultureInfo.InvariantCulture);
                return LicenseResult.FromClaims(claims);
            }
            return LoadLicense();
        }
        public static string IssueToken(string subject)
        {
            // A blank subject throws instead of returning a result, so callers must pass a real
            // name; Launch always passes a full path here.
            if (String.IsNullOrWhiteSpace(subject)) throw new ArgumentException(StringTable.GetString81(), StringTable.GetString82());
            long issuedAt = ToUnixSeconds(DateTime.UtcNow);
            string nonce = Guid.NewGuid().ToString(StringTable.GetString83());
            // The signed payload holds the subject, the issue time, the nonce and the fixed
            // lifetime. The returned string carries only the time, the nonce and the hex
            // signature, so a checker must know the subject and lifetime to rebuild the payload
            // and compare.
            string payload = CreateRequestToken(subject, issuedAt, nonce);
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(StringTable.GetString84())))
            {
                string signature = Hex(hmac.ComputeHash(Encoding.UTF8.GetBytes(payload)));
                return StringTable.GetString85() + issuedAt.ToString(CultureInfo.InvariantCulture) + StringTable.GetString86() + nonce + StringTable.GetString86() + signature;
            }
        }
        public static LicenseResult ActivateLicense(string serverUrl, string activationToken)
        {
            serverUrl = NormalizeServerUrl(serverUrl);
            if (String.IsNullOrWhiteSpace(serverUrl)) return LicenseResult.FromError(StringTable.GetString87());
            if (String.IsNullOrWhiteSpace(activationToken)) return LicenseResult.FromError(StringTable.GetString88());
            // The request binds activation to this machine through installation_id, and the
            // broker's reply must contain a token.
            Result<TokenResponse> request = Post<TokenResponse>(serverUrl, StringTable.GetString13(), new { product = StringTable.GetString78(), publisher = StringTable.GetString72(), activation_token = activationToken.Trim(), installation_id = ComputeMachineId(), cli_version = CliVersion() }, StringTable.GetString87());
            if (!request.Succeeded) return LicenseResult.FromError(request.Message);
            TokenResponse response = request.Value;
            if (response == null || String.IsNullOrWhiteSpace(response.Token)) return LicenseResult.FromError(StringTable.GetString89());
            try
            {
                // The token is verified before it is written, so a rejected token never replaces
                // the stored file; it must also match this machine's ID, or activation fails.
                LicenseResult verify = VerifyToken(response.Token);
                if (!verify.Succeeded) return verify;
                string directory = Path.GetDirectoryName(GetTokenFilePath());
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
                File.WriteAllText(GetTokenFilePath(), response.Token, Encoding.ASCII);
                return verify;
            }
            catch (Exception ex)
            {
                return LicenseResult.FromError(ex.Message);
            }
        }
        public static Result<SeatQuotaResponse> RequestSeats(string serverUrl, string status, int limit)
        {
            // This repeats the caller's seat check, so other callers also cannot send a limit
            // below 1.
            if (limit < 1) return Result<SeatQuotaResponse>.FromError(StringTable.GetString90());
            return Post<SeatQuotaResponse>(serverUrl, StringTable.GetString91(), new { status = String.IsNullOrWhiteSpace(status) ? null : status.Trim(), limit = limit }, StringTable.GetString87());
        }
        public static Result<ReceiptResponse> RequestReceipt(string serverUrl, string id)
        {
            if (String.IsNullOrWhiteSpace(id)) return Result<ReceiptResponse>.FromError(StringTable.GetString88());
            return Post<ReceiptResponse>(serverUrl, StringTable.GetString92(), new { id = id.Trim() }, StringTable.GetString87());
        }
        public static Result<RunDetails> FetchRunDetails(string serverUrl, string id)
        {
            if (String.IsNullOrWhiteSpace(id)) return Result<RunDetails>.FromError(StringTable.GetString88());
            return Post<RunDetails>(serverUrl, StringTable.GetString93(), new { id = id.Trim() }, StringTable.GetString87());
        }
        public static LicenseResult VerifyToken(string token)
        {
            if (String.IsNullOrWhiteSpace(token)) return LicenseResult.FromError(StringTable.GetString94());
            string publicKeyXml = ConfigurationManager.AppSettings[StringTable.GetString95()]; if (String.IsNullOrWhiteSpace(publicKeyXml)) return LicenseResult.FromError(StringTable.GetString96());
            // A token must be exactly two dot-separated parts, the encoded payload and the encoded
            // signature; a third dot makes it invalid.
            string[] parts = token.Split('.'); if (parts.Length != 2) return LicenseResult.FromError(StringTable.GetString97());
            // The signature covers the ASCII bytes of the still-encoded payload text, not the
            // decoded JSON, so the payload must be checked exactly as stored.
            byte[] payload = Encoding.ASCII.GetBytes(parts[0]); byte[] signature = Base64UrlDecode(parts[1]);
            // The public key comes from the settings as RSA XML, and the hash name is mapped to
            // its OID; the signature is checked before any claim is parsed.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider()) { rsa.FromXmlString(publicKeyXml); if (!rsa.VerifyData(payload, CryptoConfig.MapNameToOID(StringTable.GetString98()), signature)) return LicenseResult.FromError(StringTable.GetString99()); }
            string json = Encoding.UTF8.GetString(Base64UrlDecode(parts[0]));
            // The deserializer maps JSON members onto LicenseClaims properties by name.
            LicenseClaims license = new JavaScriptSerializer().Deserialize<LicenseClaims>(json); if (license == null) return LicenseResult.FromError(StringTable.GetString100());
            if (!String.Equals(license.Product, StringTable.GetString78(), StringComparison.OrdinalIgnoreCase)) return LicenseResult.FromError(StringTable.GetString101());
            // The installation ID must equal this machine's current hash, so a token copied to
            // another machine or user account fails here.
            if (!String.Equals(license.InstallationId, ComputeMachineId(), StringComparison.OrdinalIgnoreCase)) return LicenseResult.FromError(StringTable.GetString102());
            if (!IsValidLicenseAccountId(license.LicenseAccountId)) return LicenseResult.FromError(StringTable.GetString103() + license.LicenseAccountId + StringTable.GetString104());
            // An expiry without a zone is read as UTC. The license counts as expired at the exact
            // expiry instant, not only after it.
            DateTime expiresAt; if (!DateTime.TryParse(license.ExpiresAt, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out expiresAt)) return LicenseResult.FromError(StringTable.GetString105());
            if (expiresAt <= DateTime.UtcNow) return LicenseResult.FromError(StringTable.GetString106() + license.ExpiresAt + StringTable.GetString104());
            return LicenseResult.FromClaims(license);
        }
        /// <summary>
        /// SHA-256 over the machine name, the user name and the registry machine GUID, joined by a
        /// separator. A user name change or a registry read failure changes the ID, which
        /// invalidates tokens issued for the old ID.
        /// </summary>
        public static string ComputeMachineId() { string machineGuid = GetMachineGuid(); string r = Environment.MachineName + StringTable.GetString107() + Environment.UserName + StringTable.GetString107() + machineGuid; using (SHA256 sha = SHA256.Create()) return Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(r))); }
        /// <summary>
        /// A non-blank argument wins, trimmed; otherwise the configured value, or its fixed
        /// fallback, is used.
        /// </summary>
        public static string NormalizeServerUrl(string serverUrl) { if (!String.IsNullOrWhiteSpace(serverUrl)) return serverUrl.Trim(); return GetServerUrl(); }
        /// <summary>
        /// Only two account ID values are accepted, compared without regard to case.
        /// </summary>
        private static bool IsValidLicenseAccountId(string value) { return String.Equals(value, StringTable.GetString108(), StringComparison.OrdinalIgnoreCase) || String.Equals(value, StringTable.GetString109(), StringComparison.OrdinalIgnoreCase); }
        /// <summary>
        /// Falls back to the table's default text if the assembly has no version.
        /// </summary>
        private static string CliVersion() { System.Version v = typeof(LicenseService).Assembly.GetName().Version; return v == null ? StringTable.GetString71() : v.ToString(); }
        private static string BrokerUrl(string baseUrl, string path) { return baseUrl.TrimEnd('/') + StringTable.GetString110() + path.TrimStart('/'); }
        private static string CreateRequestToken(string subject, long issuedAtUnix, string nonce) { return StringTable.GetString111() + subject + StringTable.GetString112() + issuedAtUnix.ToString(CultureInfo.InvariantCulture) + StringTable.GetString112() + nonce + StringTable.GetString112() + RequestTokenLifetimeSeconds.ToString(CultureInfo.InvariantCulture); }
        /// <summary>
        /// Whole seconds since the Unix epoch, rounded down; 00:00:01.9 UTC on 1 January 1970 gives
        /// 1, and half a second before the epoch gives -1.
        /// </summary>
        private static long ToUnixSeconds(DateTime value) { DateTime e = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc); return Convert.ToInt64(Math.Floor((value.ToUniversalTime() - e).TotalSeconds)); }
        private static Result<T> Post<T>(string serverUrl, string path, object requestObject, string missingServerMessage)
        {
            serverUrl = NormalizeServerUrl(serverUrl);
            if (String.IsNullOrWhiteSpace(serverUrl)) return Result<T>.FromError(missingServerMessage);
            // Sends the serialized object as a POST body with a 30-second timeout, and
            // ContentLength is set before the body is written. Any successful response is
            // deserialized into T. A WebException becomes the server's error body when there is
            // one, and any other failure becomes its message, so Post itself does not throw.
            JavaScriptSerializer serializer = new JavaScriptSerializer(); string json = serializer.Serialize(requestObject); try { HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BrokerUrl(serverUrl, path)); request.Method = StringTable.GetString113(); request.ContentType = StringTable.GetString114(); request.Accept = StringTable.GetString114(); request.Timeout = 30000; byte[] bytes = Encoding.UTF8.GetBytes(json); request.ContentLength = bytes.Length; using (Stream requestStream = request.GetRequestStream()) requestStream.Write(bytes, 0, bytes.Length); using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) using (StreamReader reader = new StreamReader(response.GetResponseStream())) { string body = reader.ReadToEnd(); return Result<T>.FromValue(serializer.Deserialize<T>(body), StringTable.GetString115()); } } catch (WebException ex) { return Result<T>.FromError(BrokerMessage(ex)); } catch (Exception ex) { return Result<T>.FromError(ex.Message); }
        }
        /// <summary>
        /// Returns the error response body, for example a broker's JSON error text, and falls back
        /// to the exception message when there is no response or the body is blank.
        /// </summary>
        private static string BrokerMessage(WebException ex) { if (ex.Response == null) return ex.Message; using (Stream stream = ex.Response.GetResponseStream()) using (StreamReader reader = new StreamReader(stream)) { string body = reader.ReadToEnd(); return String.IsNullOrWhiteSpace(body) ? ex.Message : body; } }
        /// <summary>
        /// Turns the URL-safe alphabet back into standard Base64 and adds padding for a length
        /// remainder of 2 or 3; a remainder of 1 is not padded, and Convert.FromBase64String throws
        /// on it.
        /// </summary>
        private static byte[] Base64UrlDecode(string value) { string s = value.Replace('-', '+').Replace('_', '/'); switch (s.Length % 4) { case 2: s += StringTable.GetString116(); break; case 3: s += StringTable.GetString117(); break; } return Convert.FromBase64String(s); }
        /// <summary>
        /// Reads the 64-bit registry view so a 32-bit process sees the same value. A missing key or
        /// value, or any exception, gives the fixed fallback text.
        /// </summary>
        private static string GetMachineGuid() { try { using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64)) using (Microsoft.Win32.RegistryKey subkey = key.OpenSubKey(StringTable.GetString118())) { object value = subkey == null ? null : subkey.GetValue(StringTable.GetString119()); return value == null ? StringTable.GetString71() : value.ToString(); } } catch { return StringTable.GetString71(); } }
        /// <summary>
        /// Appends each byte with a fixed format string; the builder is sized for two characters
        /// per byte.
        /// </summary>
        private static string Hex(byte[] bytes) { StringBuilder sb = new StringBuilder(bytes.Length * 2); foreach (byte b in bytes) sb.Append(b.ToString(StringTable.GetString120(), CultureInfo.InvariantCulture)); return sb.ToString(); }
    }
    internal sealed class LicenseResult
    {
        /// <summary>
        /// All properties have private setters, so a result cannot change after it is built.
        /// </summary>
        public LicenseResult(bool succeeded, string message, LicenseClaims claims) { Succeeded = succeeded; Message = message; Claims = claims; }
        public bool Succeeded { get; private set; }
        public string Message { get; private set; }
        public LicenseClaims Claims { get; private set; }
        public static LicenseResult FromClaims(LicenseClaims claims) { return new LicenseResult(true, StringTable.GetString121(), claims); }
        /// <summary>
        /// Error results always carry null claims, so callers must check Succeeded before reading
        /// Claims.
        /// </summary>
        public static LicenseResult FromError(string message) { return new LicenseResult(false, message, null); }
    }
}
