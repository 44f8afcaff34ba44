// Stand-in for Xceed.Chart.Core's Chart with its axes, styles and enums: a 2D chart that draws its
// titles, its X and Y axes (range as set, or else taken from the data; a few labelled ticks; grid
// lines; axis titles) and its visible line series with GDI+, for ChartControl to paint. Style
// objects hold what the designers set; those a drawing can use are used, the others only held.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Core
{
	public enum StandardAxis { PrimaryX, PrimaryY }

	public enum AxisScaleMode { Linear, Standard }

	public enum AxisType { Linear }

	public enum MarginMode { Explicit }

	public enum PredefinedProjection { Orthogonal }

	public enum LabelOrientation { Arbitrary }

	public enum ChartWallType
	{
	}

	public enum RulerPagingMode
	{
	}

	public enum RulerCurrentPageMode
	{
	}

	public enum SeriesLegendMode
	{
	}

	public enum DataLabelsMode
	{
	}

	public class Chart : ISupportInitialize
	{
		private static readonly Color[] palette =
		{
			Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumOrchid, Color.Teal
		};

		public Chart()
		{
			YAxes = new List<ChartAxis> { DefaultYAxis };
		}

		public string Name { get; set; }

		/// <summary>With a non-empty Size the chart is drawn at Location and Size; otherwise it fills its control.</summary>
		public Point Location { get; set; }

		public Size Size { get; set; }

		public MarginMode MarginMode { get; set; }

		/// <summary>
		/// The part of the chart, in percent of its area below the titles, that holds the plot with its
		/// axis labels and titles.
		/// </summary>
		public RectangleF Margins { get; set; } = new RectangleF(0f, 0f, 100f, 100f);

		public SeriesCollection Series { get; } = new SeriesCollection();

		public ChartProjection Projection { get; } = new ChartProjection();

		public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();

		public PlotAreaStyle PlotAreaStyle { get; } = new PlotAreaStyle();

		public AreaStyle DefaultAreaStyle { get; } = new AreaStyle();

		/// <summary>Drawn one under the other above the plot; null or empty entries are skipped.</summary>
		public List<string> Titles { get; } = new List<string>();

		public List<string> Watermarks { get; } = new List<string>();

		public ChartAxis DefaultXAxis { get; } = new ChartAxis();

		public ChartAxis DefaultYAxis { get; } = new ChartAxis();

		/// <summary>The Y axes; YAxes[0] is DefaultYAxis.</summary>
		public List<ChartAxis> YAxes { get; }

		public ChartAxis Axis(StandardAxis axis)
		{
			return axis == StandardAxis.PrimaryX ? DefaultXAxis : DefaultYAxis;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		internal static Color PaletteColor(int index)
		{
			return palette[index % palette.Length];
		}

		internal void Draw(Graphics g, Rectangle bounds, Font font, Color foreColor)
		{
			Rectangle area = Size.Width > 0 && Size.Height > 0 ? new Rectangle(Location, Size) : bounds;
			BackgroundStyle.Fill(g, area);
			float top = area.Top;
			using (var brush = new SolidBrush(foreColor))
			{
				foreach (string title in Titles)
				{
					if (string.IsNullOrEmpty(title))
						continue;
					SizeF s = g.MeasureString(title, font);
					g.DrawString(title, font, brush, area.Left + (area.Width - s.Width) / 2, top);
					top += s.Height;
				}
			}
			float height = area.Bottom - top;
			var panel = new RectangleF(area.Left + area.Width * Margins.X / 100f, top + height * Margins.Y / 100f,
				area.Width * Margins.Width / 100f, height * Margins.Height / 100f);

			ChartAxis x = DefaultXAxis, y = DefaultYAxis;
			double xMin, xMax, yMin, yMax;
			GetRange(x, true, out xMin, out xMax);
			GetRange(y, false, out yMin, out yMax);
			float lh = font.GetHeight(g);
			List<double> yTicks = Ticks(yMin, yMax, panel.Height, y.MajorTickMinimumSpacing);
			float labelWidth = 0;
			foreach (double t in yTicks)
				labelWidth = Math.Max(labelWidth, g.MeasureString(y.FormatLabel(t), font).Width);
			float left = labelWidth + 8 + (string.IsNullOrEmpty(y.Title.Text) ? 0 : lh + 4);
			float bottom = lh + 8 + (string.IsNullOrEmpty(x.Title.Text) ? 0 : lh + 4);
			float right = g.MeasureString(x.FormatLabel(xMax), font).Width / 2 + 2;
			RectangleF plot = RectangleF.FromLTRB(panel.Left + left, panel.Top + lh / 2, panel.Right - right, panel.Bottom - bottom);
			if (plot.Width < 1 || plot.Height < 1)
				return;
			List<double> xTicks = Ticks(xMin, xMax, plot.Width, x.MajorTickMinimumSpacing);

			PlotAreaStyle.BackgroundStyle.Fill(g, plot);
			x.Draw(g, true, xTicks, xMin, xMax, plot, font);
			y.Draw(g, false, yTicks, yMin, yMax, plot, font);

			var state = g.Save();
			g.SetClip(RectangleF.Inflate(plot, 1, 1));
			for (int i = 0; i < Series.Count; i++)
			{
				LineSeries series = Series[i];
				if (!series.Visible)
					continue;
				double sMin = yMin, sMax = yMax;
				if (series.YAxis != null && series.YAxis != y)
					GetRange(series.YAxis, false, out sMin, out sMax);
				series.Draw(g, plot, xMin, xMax, sMin, sMax, PaletteColor(i));
			}
			g.Restore(state);

			if (!string.IsNullOrEmpty(x.Title.Text))
			{
				using (var brush = new SolidBrush(x.TitleStyle.FontStyle.Color))
				{
					SizeF s = g.MeasureString(x.Title.Text, font);
					g.DrawString(x.Title.Text, font, brush, plot.Left + (plot.Width - s.Width) / 2, plot.Bottom + lh + 8);
				}
			}
			if (!string.IsNullOrEmpty(y.Title.Text))
			{
				using (var brush = new SolidBrush(y.TitleStyle.FontStyle.Color))
				{
					SizeF s = g.MeasureString(y.Title.Text, font);
					var titleState = g.Save();
					g.TranslateTransform(panel.Left, plot.Top + plot.Height / 2);
					g.RotateTransform(-90);
					g.DrawString(y.Title.Text, font, brush, -s.Width / 2, 0);
					g.Restore(titleState);
				}
			}
		}

		/// <summary>
		/// The axis range when set; otherwise the span of the visible series drawn against it, leaving
		/// out those with ExcludeDataFromRange; 0 to 1 without data, widened by 1 each way when flat.
		/// </summary>
		private void GetRange(ChartAxis axis, bool horizontal, out double min, out double max)
		{
			if (axis.Range.IsSet)
			{
				min = axis.Range.MinValue;
				max = axis.Range.MaxValue;
			}
			else
			{
				min = double.MaxValue;
				max = double.MinValue;
				foreach (LineSeries series in Series)
				{
					if (!series.Visible || series.ExcludeDataFromRange)
						continue;
					if (!horizontal && (series.YAxis ?? DefaultYAxis) != axis)
						continue;
					for (int i = 0; i < series.Values.Count; i++)
					{
						double v = horizontal ? series.XAt(i) : series.Values[i];
						min = Math.Min(min, v);
						max = Math.Max(max, v);
					}
				}
				if (min > max)
				{
					min = 0;
					max = 1;
				}
			}
			if (min == max)
			{
				min -= 1;
				max += 1;
			}
		}

		/// <summary>Round-numbered ticks (1, 2 or 5 times a power of ten), at most 10, spaced by at least the given pixels (50 if unset).</summary>
		private static List<double> Ticks(double min, double max, float length, int spacing)
		{
			int count = Math.Max(1, Math.Min(10, (int)(length / (spacing > 0 ? spacing : 50))));
			double raw = Math.Abs(max - min) / count;
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double n = raw / magnitude;
			double step = (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * magnitude;
			var ticks = new List<double>();
			double lo = Math.Min(min, max), hi = Math.Max(min, max);
			for (double k = Math.Ceiling(lo / step - 1e-9); k * step <= hi + step * 1e-9; k++)
				ticks.Add(k * step);
			return ticks;
		}
	}

	public class ChartAxis
	{
		public bool AlignWithChartBounds { get; set; }

		public AxisType AxisType { get; set; }

		public AxisScaleMode ScaleMode { get; set; }

		public AxisLineStyle GridMinorStyle { get; } = new AxisLineStyle { Visible = false, Color = Color.FromArgb(70, Color.Gray) };

		public AxisLineStyle GridStyle { get; } = new AxisLineStyle { Visible = true, Color = Color.FromArgb(140, Color.Gray) };

		public AxisLineStyle LineStyle { get; } = new AxisLineStyle { Visible = true, Color = Color.Black };

		public AxisLineStyle TickStyle { get; } = new AxisLineStyle { Visible = true, Color = Color.Black };

		/// <summary>Least pixels between labelled ticks; 0 means 50.</summary>
		public int MajorTickMinimumSpacing { get; set; }

		/// <summary>Minor grid lines between two labelled ticks, drawn when GridMinorStyle is visible.</summary>
		public int MinorTicksCount { get; set; }

		public AxisLabelFormat LabelFormat { get; } = new AxisLabelFormat();

		public AxisTextStyle LabelStyle { get; } = new AxisTextStyle();

		public VertAlign LabelVerticalAlign { get; set; }

		public AxisRange Range { get; } = new AxisRange();

		/// <summary>Takes an AxisTitle or a string.</summary>
		public AxisTitle Title { get; set; } = new AxisTitle();

		public AxisTextStyle TitleStyle { get; } = new AxisTextStyle();

		internal string FormatLabel(double value)
		{
			return LabelFormat.AutoFormat ? value.ToString("G6") : value.ToString("F" + LabelFormat.Decimals);
		}

		internal void Draw(Graphics g, bool horizontal, List<double> ticks, double min, double max, RectangleF plot, Font font)
		{
			Func<double, float> at = v => horizontal
				? plot.Left + (float)((v - min) / (max - min) * plot.Width)
				: plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
			Action<Pen, double> gridLine = (pen, v) =>
			{
				float p = at(v);
				if (horizontal)
					g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
				else
					g.DrawLine(pen, plot.Left, p, plot.Right, p);
			};
			double lo = Math.Min(min, max), hi = Math.Max(min, max);
			if (GridMinorStyle.Visible && MinorTicksCount > 0 && ticks.Count > 1)
			{
				double step = ticks[1] - ticks[0];
				using (Pen pen = GridMinorStyle.MakePen())
				{
					for (double t = ticks[0] - step; t < hi; t += step)
					{
						for (int k = 1; k <= MinorTicksCount; k++)
						{
							double v = t + step * k / (MinorTicksCount + 1);
							if (v > lo && v < hi)
								gridLine(pen, v);
						}
					}
				}
			}
			if (GridStyle.Visible)
			{
				using (Pen pen = GridStyle.MakePen())
				{
					foreach (double t in ticks)
						gridLine(pen, t);
				}
			}
			using (Pen pen = LineStyle.MakePen())
			{
				if (horizontal)
					g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
				else
					g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
				if (TickStyle.Visible)
				{
					foreach (double t in ticks)
					{
						float p = at(t);
						if (horizontal)
							g.DrawLine(pen, p, plot.Bottom, p, plot.Bottom + 4);
						else
							g.DrawLine(pen, plot.Left - 4, p, plot.Left, p);
					}
				}
			}
			using (var brush = new SolidBrush(LabelStyle.FontStyle.Color))
			{
				foreach (double t in ticks)
				{
					string text = FormatLabel(t);
					SizeF s = g.MeasureString(text, font);
					float p = at(t);
					var box = horizontal
						? new RectangleF(p - s.Width / 2, plot.Bottom + 5, s.Width, s.Height)
						: new RectangleF(plot.Left - 6 - s.Width, p - s.Height / 2, s.Width, s.Height);
					LabelStyle.BackgroundStyle.Fill(g, box);
					g.DrawString(text, font, brush, box.Location);
				}
			}
		}
	}

	public class AxisRange
	{
		private double minValue, maxValue;

		/// <summary>True once MinValue or MaxValue has been set; the axis then uses both as given.</summary>
		internal bool IsSet { get; private set; }

		public double MinValue
		{
			get { return minValue; }
			set { minValue = value; IsSet = true; }
		}

		public double MaxValue
		{
			get { return maxValue; }
			set { maxValue = value; IsSet = true; }
		}
	}

	public class AxisTitle
	{
		public string Text { get; set; }

		public static implicit operator AxisTitle(string text)
		{
			return new AxisTitle { Text = text };
		}
	}

	public class AxisLabelFormat
	{
		/// <summary>True: up to 6 significant digits; false: fixed Decimals.</summary>
		public bool AutoFormat { get; set; } = true;

		public int Decimals { get; set; }
	}

	public class AxisLineStyle
	{
		public bool Visible { get; set; }

		public Color Color { get; set; }

		public int Width { get; set; } = 1;

		internal Pen MakePen()
		{
			return new Pen(Color, Width);
		}
	}

	public class AxisTextStyle
	{
		public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();

		public ChartFontStyle FontStyle { get; } = new ChartFontStyle();

		public LabelOrientation Orientation { get; set; }
	}

	public class ChartFontStyle
	{
		public Color Color { get; set; } = Color.Black;

		public Size Size { get; set; }
	}

	public class BackgroundStyle
	{
		/// <summary>Empty (the default) draws nothing, so what lies behind shows through.</summary>
		public Color BackColor { get; set; }

		public FillStyle FillStyle { get; set; }

		internal void Fill(Graphics g, RectangleF area)
		{
			if (FillStyle == FillStyle.NoFill || BackColor.IsEmpty)
				return;
			using (var brush = new SolidBrush(BackColor))
				g.FillRectangle(brush, area);
		}
	}

	public class PlotAreaStyle
	{
		public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();
	}

	public class AreaStyle
	{
		public bool AutoSize { get; set; } = true;

		public SizeF Size { get; set; }
	}

	public class ChartProjection
	{
		internal PredefinedProjection Predefined { get; private set; }

		public void SetPredefinedProjection(PredefinedProjection projection)
		{
			Predefined = projection;
		}
	}

	public class Legend
	{
		/// <summary>Lists the name and colour of each visible series of its control.</summary>
		public bool Visible { get; set; } = true;
	}
}
