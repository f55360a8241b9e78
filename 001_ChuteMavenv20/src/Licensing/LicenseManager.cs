namespace Licensing
{
	// Form1's licence calls before it starts an external program; the rules, the token
	// file and the solver token are the command line's SolverRunner.LicenseService.

	public static class LicenseManager
	{
		// Loads and verifies the cached licence token (or, when the config turns
		// enforcement off, the one-day development licence).
		public static LicenseResult CreateTrialLicense()
		{
			return new LicenseResult(SolverRunner.LicenseService.EnsureLicense());
		}

		// The signed token the solver expects for the model at modelRoot.
		public static string BuildSignedToken(string modelRoot)
		{
			return SolverRunner.LicenseService.IssueToken(modelRoot);
		}
	}
}
