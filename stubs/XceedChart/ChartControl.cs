// Stand-in for Xceed.Chart's ChartControl and ControlDockStyle: a control that paints, with GDI+,
// each of its Charts (a new control holds one, filling it), then its Labels, then the first
// legend when visible. BackColor may be transparent. Data changes show at the next paint
// (Refresh or Invalidate).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;

namespace Xceed.Chart
{
	public enum ControlDockStyle { None }

	public class ChartControl : Control, ISupportInitialize
	{
		private int initCount;

		public ChartControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			Charts.Add(new Xceed.Chart.Core.Chart());
			Legends.Add(new Legend());
		}

		public List<Xceed.Chart.Core.Chart> Charts { get; } = new List<Xceed.Chart.Core.Chart>();

		public List<Legend> Legends { get; } = new List<Legend>();

		public ChartLabelCollection Labels { get; } = new ChartLabelCollection();

		public Color ImageTransparentColor { get; set; }

		void ISupportInitialize.BeginInit()
		{
			initCount++;
		}

		void ISupportInitialize.EndInit()
		{
			if (initCount > 0)
				initCount--;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (initCount > 0)
				return;
			Graphics g = e.Graphics;
			// The built-in chart is drawn unless it is empty and the control was given others.
			foreach (Xceed.Chart.Core.Chart chart in Charts)
				if (chart != Charts[0] || chart.Series.Count > 0 || Charts.Count == 1)
					chart.Draw(g, ClientRectangle, Font, ForeColor);
			foreach (ChartLabel label in Labels)
				label.Draw(g, ClientRectangle, Font);
			if (Legends.Count > 0 && Legends[0].Visible)
				DrawLegend(g);
		}

		/// <summary>A box at the top right listing each visible named series with its colour.</summary>
		private void DrawLegend(Graphics g)
		{
			var names = new List<string>();
			var colors = new List<Color>();
			foreach (Xceed.Chart.Core.Chart chart in Charts)
			{
				for (int i = 0; i < chart.Series.Count; i++)
				{
					LineSeries series = chart.Series[i];
					if (!series.Visible || string.IsNullOrEmpty(series.Name))
						continue;
					names.Add(series.Name);
					colors.Add(series.LegendPoint.Color.IsEmpty ? series.LineColor(Xceed.Chart.Core.Chart.PaletteColor(i)) : series.LegendPoint.Color);
				}
			}
			if (names.Count == 0)
				return;
			float lh = Font.GetHeight(g);
			float width = 0;
			foreach (string name in names)
				width = System.Math.Max(width, g.MeasureString(name, Font).Width);
			var box = new RectangleF(ClientSize.Width - width - 34, 6, width + 28, names.Count * lh + 8);
			using (var pen = new Pen(ForeColor))
			using (var brush = new SolidBrush(ForeColor))
			{
				g.FillRectangle(SystemBrushes.Window, box);
				g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
				for (int i = 0; i < names.Count; i++)
				{
					float y = box.Top + 4 + i * lh;
					using (var swatch = new SolidBrush(colors[i]))
						g.FillRectangle(swatch, box.Left + 5, y + lh / 4, 12, lh / 2);
					g.DrawString(names[i], Font, brush, box.Left + 22, y);
				}
			}
		}
	}
}
