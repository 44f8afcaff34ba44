/*
 * Plain holder of five public string fields: title, location, station, length and type. Each stays
 * null until set.
 */
namespace quaralin
{
	using app_sw;
	using System.Windows.Forms;
	using Xceed.Grid;

	public class _turnoverTopGridColumns
	{
		public string Title;

		public string location;

		public string station;

		public string length;

		public string type;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _turnoverTopGridColumns()
		{
		}
	}
}
