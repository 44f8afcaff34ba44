/*
 * Groups static plotting methods that take an Xceed ChartControl and Chart together with belt
 * material position data, alongside static fields whose values are shared by all code in the
 * process that uses this class.
 */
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
        /// Being static, this one control reference is shared by every caller and stays null until
        /// something assigns it.
        /// </summary>
        public static ChartControl chartControl1;
        /// <summary>
        /// Created once during type initialization; inside methods with a parameter named chart,
        /// that parameter hides this field.
        /// </summary>
        public static Chart chart = new Chart();
        /// <summary>
        /// Shared vertical offset that starts at zero.
        /// </summary>
        public static float globalYoffset = 0f;

        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        public static bool showBasicPlot = false;
        /// <summary>
        /// Defaults to true, so the flag is on unless cleared.
        /// </summary>
        public static bool isPipeCarry = true;
        public static float Plot(ChartControl control, Chart chart, BeltMaterialPosition bmp, bool option)
        {
            return 0;
        }
        public static float Plot2(ChartControl control, Chart chart, BeltMaterialPosition bmp, BeltMaterialPosition bmp2, bool option)
        {
            return 0;
        }
        public static void TwoIdlerSetScale(BeltMaterialPosition bmp, BeltMaterialPosition bmp2, float yoff, float extraHeight, bool diag)
        {
        }
        public static void OneIdlerSetScale(BeltMaterialPosition bmp, float yoff, bool diag)
        {
            
        }

        public static void PlotHC(ChartControl control, Chart chart, BeltMaterialPositionHC bmp, bool option, bool inverted, bool diag)
        {
           
        }
        public static void PlotHCwithLabel(ChartControl control, Chart chart, BeltMaterialPositionHC bmp, bool option, bool inverted, bool diag)
        {
           
        }
        public static void PlotSmallLabel(ChartControl control, Chart chart, BeltMaterialPosition bmp, bool option, bool diag)
        {
           
        }
        public static void PlotBottomLabel(ChartControl control, Chart chart, BeltMaterialPosition bmp, bool option)
        {
            
        }
        public static void PlotMaterialSMH(ChartControl control, Chart chart)
        {
           
        }
        public static void PlotFeeder(ChartControl control, Chart chart, BeltMaterialPosition bmp, bool option, int k, int feederBorderIncrement, Color feederColor)
        {
            
        }

        public static void PlotMaterialFrameBlank(ChartControl control)
        {
            
        }
        public static void PlotMaterialFrame(ChartControl control)
        {
            
        }
    }
}
