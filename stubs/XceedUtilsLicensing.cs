// Stand-in for Xceed.Utils.Licensing (the maker's licence-key check, which can't be had). The key check
// stays in force: no key is made and none is accepted, so Initialize leaves LicenseKey empty whatever it
// is given and ValidationLicense.CreateLicense returns null.
using System;

namespace Xceed.Utils.Licensing
{
	public enum LicenseProduct
	{
		XceedInputValidatorNET,
		XceedGridNET
	}

	public abstract class XceedLicense
	{
		public class VersionNumber
		{
			public VersionNumber(int major, int minor) { }
		}

		public class ProductVersion
		{
			public ProductVersion(LicenseProduct product, VersionNumber newest, VersionNumber oldest) { }
		}

		public string LicenseKey { get; private set; }

		protected abstract ProductVersion[] AllowedVersions { get; }

		protected abstract Type LicenseeType { get; }

		// The maker's key validation is not available, so no key is accepted.
		public void Initialize(string licenseKey, Type licenserType)
		{
			LicenseKey = string.Empty;
		}
	}
}
