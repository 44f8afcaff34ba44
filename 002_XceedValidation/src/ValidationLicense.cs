/*
 * Creates and checks a license object for this assembly. CreateLicense builds an instance through
 * the private constructor, has the base class initialize it with the key and licenser type, and
 * returns null when the resulting key is null or empty. The overrides supply the product and
 * version pairs and the licensee type that the base class reads.
 */
namespace Xceed.Validation
{
   internal class ValidationLicense : Xceed.Utils.Licensing.XceedLicense
   {
      public static Xceed.Utils.Licensing.XceedLicense CreateLicense(
         string licenseKey, System.Type licenserType )
      {
         Xceed.Utils.Licensing.XceedLicense license =
            new ValidationLicense();
         // Initialize must run before the key check, which reads LicenseKey as Initialize left it.
         license.Initialize( licenseKey, licenserType );

         // Callers get null instead of a license for a missing key, so they must test the result.
         if( ( license.LicenseKey == null ) || ( license.LicenseKey.Length == 0 ) )
            return null;

         return license;
      }

      /// <summary>
      /// Private, so instances come only from CreateLicense, which always initializes them.
      /// </summary>
      private ValidationLicense()
      {
      }

      protected override Xceed.Utils.Licensing.XceedLicense.ProductVersion[] AllowedVersions
      {
         get
         {
            // A new array of two entries is built on each read; each entry pairs a product with
            // two version numbers.
            return new Xceed.Utils.Licensing.XceedLicense.ProductVersion[] {
               // The first version is ours...
               new Xceed.Utils.Licensing.XceedLicense.ProductVersion(
               Xceed.Utils.Licensing.LicenseProduct.XceedInputValidatorNET,
               new Xceed.Utils.Licensing.XceedLicense.VersionNumber(1, 3),
               new Xceed.Utils.Licensing.XceedLicense.VersionNumber(1, 2)),

               // The second version is that of the product that can use it...
               new Xceed.Utils.Licensing.XceedLicense.ProductVersion(
               Xceed.Utils.Licensing.LicenseProduct.XceedGridNET,
               new Xceed.Utils.Licensing.XceedLicense.VersionNumber(4, 0),
               new Xceed.Utils.Licensing.XceedLicense.VersionNumber(3, 8)) };
         }
      }

      protected override System.Type LicenseeType
      {
         get { return typeof( Licenser ); }
      }
   }
}
