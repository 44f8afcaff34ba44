/*
 * A Windows Forms window that holds four Xceed ChartControl fields, public so other code can reach
 * them directly. Its Dispose override frees the components container, when one exists, before the
 * base form cleans up.
 */
namespace quaralin
{
	using app_sw;
	using System.ComponentModel;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using Xceed.Chart;
	using Xceed.Chart.Core;
	using Xceed.Chart.GraphicsCore;
	using Xceed.Chart.Utilities;

	public class SMHForm : Form
	{
		public ChartControl chartControl1;

		public ChartControl chartControl2;

		public ChartControl chartControl3;

		public ChartControl chartControl4;

		private IContainer components;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SMHForm()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void PutConveyorLoadingPlot()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DrawWindows()
		{

		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The container is freed only on an explicit Dispose call (disposing true), not from a
			// finalizer, and a null container is skipped.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
