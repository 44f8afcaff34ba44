/*
 * Plain holder of eleven public string fields: a title, start and end station, hCurve, vCurve,
 * remarks, and limit values such as dispMax and edgeDistMin. It has no logic, and each field stays
 * null until set.
 */
namespace quaralin
{
	using app_sw;
	using System.Windows.Forms;
	using Xceed.Grid;

	public class _summaryGridHC
	{
		public string Title;

		public string startStation;

		public string endStation;

		public string hCurve;

		public string vCurve;

		public string Remarks;

		public string dispMax;

		public string sgfMax;

		public string normalIdlerLoadMin;

		public string edgeDistMin;

		public string surchargeAngleMax;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _summaryGridHC()
		{
		}
	}
}
