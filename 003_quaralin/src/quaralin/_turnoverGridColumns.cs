/*
 * Plain holder of eleven public string fields: a title, location, station, tensionLabel, and
 * paired minimum and maximum values for tension, stress and sag, plus sfMin. It has no logic.
 */
namespace quaralin
{
	using app_sw;
	using System.Windows.Forms;
	using Xceed.Grid;

	public class _turnoverGridColumns
	{
		public string Title;

		public string location;

		public string station;

		public string tensionLabel;

		public string tenionMin;

		public string stressMin;

		public string sagMaxMM;

		public string sagMaxP;

		public string tensionMax;

		public string stressMax;

		public string sfMin;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _turnoverGridColumns()
		{
		}
	}
}
