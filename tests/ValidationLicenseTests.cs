using Xceed.Validation;
using Xunit;

namespace Tests
{
	public class ValidationLicenseTests
	{
		// The licence check stays in force: no key is accepted, so no licence is created.
		[Theory]
		[InlineData(null)]
		[InlineData("")]
		[InlineData("any-key")]
		public void CreateLicense_AnyKey_ReturnsNull(string key)
		{
			Assert.Null(ValidationLicense.CreateLicense(key, typeof(Licenser)));
		}
	}
}
