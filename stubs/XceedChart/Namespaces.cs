// Stand-in for the namespaces Xceed.Chart.Utilities and Xceed.Chart.Utilities.Core: the program
// imports them but uses nothing from them, so each holds only an internal placeholder that makes
// the namespace exist.
namespace Xceed.Chart.Utilities
{
	internal static class UtilitiesNamespacePlaceholder
	{
	}
}

namespace Xceed.Chart.Utilities.Core
{
	internal static class UtilitiesCoreNamespacePlaceholder
	{
	}
}
