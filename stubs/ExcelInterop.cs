// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program, which is not rebuilt).
// The program only imports the namespace and aliases Application; nothing is called.
namespace Microsoft.Office.Interop.Excel
{
	public class Application { }
}
