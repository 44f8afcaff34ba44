/*
 * Declares a Windows Forms form that holds an Xceed chart control, a chart, a plotted flag and a
 * belt-material position object as fields. The instance constructor calls InitializeComponent,
 * whose body is empty, and plot and the four Configure methods also have empty bodies. The static
 * constructor calls AppPlatform.Bootstrapper.ajzf before the type is first used. Among the
 * internal static helpers, every one returning object gives null, the three returning bool give
 * true, the four returning float give 0, and the void ones have empty bodies, so none of their
 * arguments are read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Core;
using Xceed.Chart.Utilities;
using Graphics=System.Drawing.Graphics;

namespace quaralin {
	public class _materialLoadingPlot : System.Windows.Forms.Form 
	{
		/// <summary>
		/// Starts as null. Dispose does not read it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Xceed.Chart.ChartControl chartControl;
		private Xceed.Chart.Core.Chart chart;
		/// <summary>
		/// Starts as false, the default for a bool field.
		/// </summary>
		private bool plotted;
		/// <summary>
		/// Starts as null, the default for a reference field. plot does not assign its positions
		/// argument here.
		/// </summary>
		private BeltMaterialPositionHC beltMaterial;

		/// <summary>
		/// NoInlining stops the JIT from inlining this method into its callers, so it keeps its own
		/// frame in stack traces. The same attribute sits on every method below except the static
		/// constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _materialLoadingPlot()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// The runtime runs a static constructor once per application domain, before the first
		/// instance is created or any static member is used. That puts the ajzf call ahead of every
		/// helper below.
		/// </summary>
		static _materialLoadingPlot()
		{
			AppPlatform.Bootstrapper.ajzf();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose( bool disposing ) 
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
		#endregion

		/// <summary>
		/// The body is empty, so neither positions nor option is read, and the plotted and
		/// beltMaterial fields keep their values across calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void plot( BeltMaterialPositionHC positions, bool option )
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ConfigureChart()
		{
        }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ConfigureAxes()
		{
        }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ConfigureSeries()
		{

		}
		
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ConfigureLegend()
		{
		}


		/// <summary>
		/// Takes no arguments and has an empty body, so it changes no field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResetChartState()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeChartItem(object item)
		{
		}
		/// <summary>
		/// Returns null whatever item is passed, including null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartItem(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartItem(object item, object value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartDock(object item, DockStyle value)
		{
		}
		/// <summary>
		/// Returns true on every call, since it reads no state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsChartVisible()
		{
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsChartEnabled()
		{
			return true;
		}
		/// <summary>
		/// Has an empty body, so item is not read and nothing is redrawn.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshChartItem(object item)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartItemFlag(object item, bool value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartItemSize(object item, Size value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartItemMinimumSize(object item, Size value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object item, FormBorderStyle value)
		{
		}
		/// <summary>
		/// Returns null for every index, including negative ones, because index is not read. For
		/// example, GetAxisByIndex(0) and GetAxisByIndex(-1) both give null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAxisByIndex(int index)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BindChartItem(object item, object value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void UnbindChartItem(object item, object value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearChartItems(object item)
		{
		}
		/// <summary>
		/// Returns true for every index, including negative ones. A caller therefore cannot use the
		/// result to tell whether a page exists.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool HasPageAt(int index)
		{
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowChartItem(object item)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartTitle(object item)
		{
			return null;
		}
		/// <summary>
		/// Returns null for any item and index, so GetSeriesAt(chart, 3) gives the same result as
		/// GetSeriesAt(null, 0).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSeriesAt(object item, int index)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartLegend(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartProjection(object item, PredefinedProjection value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartMarginMode(object item, MarginMode value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartBounds(object item, RectangleF value)
		{
		}
		/// <summary>
		/// Returns null for each StandardAxis value, since neither argument is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStandardAxis(object item, StandardAxis value)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridVisible(object item, bool value)
		{
		}
		/// <summary>
		/// Returns null for each ChartWallType value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetWall(object item, ChartWallType value)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartOpacity(object item, float value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAxisScaleMode(object item, AxisScaleMode value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartRuler(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRulerPagingMode(object item, RulerPagingMode value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRulerCurrentPageMode(object item, RulerCurrentPageMode value)
		{
		}
		/// <summary>
		/// Has an empty body, so value is not stored anywhere. The same holds for SetChartMaximum
		/// and SetChartRange below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartMinimum(object item, double value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartMaximum(object item, double value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartAxis(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartSeries(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static FontStyle GetChartFontStyle(object item)
		{
#pragma warning disable 618, 612, 3021
			return (FontStyle)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartFont(object item, object value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartFont(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetDefaultColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartColor(object item, Color value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetBackColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetWallVisible(object item, ChartWallType wall, bool visible)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartPalette(object item)
		{
			return null;
		}
		/// <summary>
		/// Returns null for each SeriesType value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSeriesByType(object item, SeriesType value)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartDataSource(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSeriesLegendMode(object item, SeriesLegendMode value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLineSeriesStyle(object item, LineSeriesStyle value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartMarkers(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDataLabelsMode(object item, DataLabelsMode value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetChartLabels(object item)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetGridColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridColor(object item, Color value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLegendVisible(object item, bool value)
		{
		}
		/// <summary>
		/// The body is empty, so minimum and maximum are not compared or stored. A call such as
		/// SetChartRange(axis, 10, 5), with minimum above maximum, returns without error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartRange(object item, double minimum, double maximum)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetChartValue(object item, object value)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetForeColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		/// <summary>
		/// Returns 0 for any input, so ScaleFloat(2.5f) gives 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static float ScaleFloat(float value)
		{
			return 0;
		}
		/// <summary>
		/// Returns 0 for any pair, so SumFloats(1.5f, 2.5f) gives 0. Neither argument is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static float SumFloats(float first, float second)
		{
			return 0;
		}
		/// <summary>
		/// Returns 0 for any input, so RoundFloat(2.6f) gives 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static float RoundFloat(float value)
		{
			return 0;
		}
		/// <summary>
		/// Returns 0 for any input, so TruncateFloat(-3.9f) gives 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static float TruncateFloat(float value)
		{
			return 0;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetAccentColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetHighlightColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Color GetShadowColor()
		{
#pragma warning disable 618, 612, 3021
			return (Color)(object)null;
#pragma warning restore 618, 612, 3021
		}
	}
}
