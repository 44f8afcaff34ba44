namespace Xceed.Validation
{
   /// <summary>
   /// The licensee type that ValidationLicense reports; it has no members.
   /// </summary>
   public class Licenser
   {
   }
}
