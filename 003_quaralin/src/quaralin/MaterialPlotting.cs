using System.Drawing;
using Xceed.Chart;
using Xceed.Chart.Core;
using Microsoft.Office.Interop;
using System.Windows.Forms;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Xceed.Chart.Utilities.Core;
namespace quaralin
{
    public class MaterialPlotting
    {
        /// <summary>
        /// Static, so every caller shares this one control; it stays null until some code assigns
        /// it.
        /// </summary>
        public static ChartControl chartControl1;
        /// <summary>
        /// Created once, when the class is first used, and shared by every plotting call in the
        /// process.
        /// </summary>
        public static Chart chart = new Chart();
        /// <summary>
        /// Starts at zero, so charts are drawn without a vertical shift until a caller sets it.
        /// </summary>
        public static float globalYoffset = 0f;

        /// <summary>
        /// These flags are static, so a change made for one plot carries over to every later plot.
        /// </summary>
        public static bool showBasicPlot = false;
        public static bool isPipeCarry = true;
        public static float Plot(ChartControl e, Chart o, BeltMaterialPosition x, bool y)
        {
            return 0;
        }
        public static float Plot2(ChartControl e, Chart o, BeltMaterialPosition x, BeltMaterialPosition y, bool z)
        {
            return 0;
        }
        public static void TwoIdlerSetScale(BeltMaterialPosition bmp, BeltMaterialPosition bmp2, float yoff, float extraHeight, bool diag)
        {
        }
        public static void OneIdlerSetScale(BeltMaterialPosition bmp, float yoff, bool diag)
        {
            
        }

        public static void PlotHC(ChartControl e, Chart o, BeltMaterialPositionHC x, bool y, bool inverted, bool diag)
        {
           
        }
        public static void PlotHCwithLabel(ChartControl e, Chart o, BeltMaterialPositionHC x, bool y, bool inverted, bool diag)
        {
           
        }
        public static void PlotSmallLabel(ChartControl e, Chart o, BeltMaterialPosition x, bool y, bool diag)
        {
           
        }
        public static void PlotBottomLabel(ChartControl e, Chart o, BeltMaterialPosition x, bool y)
        {
            
        }
        public static void PlotMaterialSMH(ChartControl e, Chart o)
        {
           
        }
        public static void PlotFeeder(ChartControl e, Chart o, BeltMaterialPosition x, bool y, int k, int feederBorderIncrement, Color feederColor)
        {
            
        }

        public static void PlotMaterialFrameBlank(ChartControl e)
        {
            
        }
        public static void PlotMaterialFrame(ChartControl e)
        {
            
        }
    }
}
