// Stand-in for the namespaces tern, tern.Forms, TernLib and app_sw of the maker's shared libraries:
// the program imports them and uses nothing from them, so each holds one unused internal type.
namespace tern { internal static class TernNamespace { } }
namespace tern.Forms { internal static class TernFormsNamespace { } }
namespace TernLib { internal static class TernLibNamespace { } }
namespace app_sw { internal static class AppSwNamespace { } }
