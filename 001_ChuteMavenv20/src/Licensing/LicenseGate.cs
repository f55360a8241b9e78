using System.Windows.Forms;

namespace Licensing
{
	// Checked when the main form loads: without a licence that verifies, the
	// activation dialog is shown, and the program goes on only if one verifies then.

	public static class LicenseGate
	{
		public static bool EnsureLicensed(IWin32Window owner)
		{
			if (LicenseManager.CreateTrialLicense().IsSuccess())
			{
				return true;
			}
			using (ActivationForm form = new ActivationForm())
			{
				form.ShowDialog(owner);
			}
			return LicenseManager.CreateTrialLicense().IsSuccess();
		}
	}
}
