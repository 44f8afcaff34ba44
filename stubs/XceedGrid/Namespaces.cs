// Stand-in for the namespaces Xceed.Grid.Reporting, Xceed.Grid.Editors, Xceed.Editors, Xceed.UI and
// Xceed.Compression: the program imports them but uses nothing from them, so each holds only an
// internal placeholder that makes the namespace exist.
namespace Xceed.Grid.Reporting
{
	internal static class ReportingNamespacePlaceholder
	{
	}
}

namespace Xceed.Grid.Editors
{
	internal static class GridEditorsNamespacePlaceholder
	{
	}
}

namespace Xceed.Editors
{
	internal static class EditorsNamespacePlaceholder
	{
	}
}

namespace Xceed.UI
{
	internal static class UINamespacePlaceholder
	{
	}
}

namespace Xceed.Compression
{
	internal static class CompressionNamespacePlaceholder
	{
	}
}
