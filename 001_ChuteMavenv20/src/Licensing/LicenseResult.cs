namespace Licensing
{
	// The outcome of a licence check, as Form1 reads it: the command line's
	// SolverRunner.LicenseResult, which holds the rules.

	public sealed class LicenseResult
	{
		private readonly SolverRunner.LicenseResult result;

		internal LicenseResult(SolverRunner.LicenseResult result)
		{
			this.result = result;
		}

		public bool IsSuccess()
		{
			return result.Succeeded;
		}

		public string Message()
		{
			return result.Message;
		}
	}
}
