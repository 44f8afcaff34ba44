// Stand-in for Xceed.Chart.Core's LineSeries, NumericDataPoint and the series and point
// collections: a line through the series' values, at its X values when UseXValues is set or else
// at 0, 1, 2, ..., drawn by its Chart. Points.Add copies the point's values into Values and
// XValues, so a point object changed and added again adds a new point.
using System.Collections.Generic;
using System.Drawing;

namespace Xceed.Chart.Core
{
	public enum SeriesType { Line }

	public enum LineSeriesStyle { OverlapRepresentation }

	public class SeriesCollection : List<LineSeries>
	{
		/// <summary>Adds and returns a new empty series of the given type.</summary>
		public LineSeries Add(SeriesType type)
		{
			var series = new LineSeries();
			Add(series);
			return series;
		}
	}

	public class NumericDataPoint
	{
		public double XValue { get; set; }

		public double YValue { get; set; }
	}

	public class DataPointCollection
	{
		private readonly LineSeries series;

		internal DataPointCollection(LineSeries series)
		{
			this.series = series;
		}

		public void Add(NumericDataPoint point)
		{
			series.XValues.Add(point.XValue);
			series.Values.Add(point.YValue);
		}

		/// <summary>Removes every point, emptying Values and XValues.</summary>
		public void Clear()
		{
			series.XValues.Clear();
			series.Values.Clear();
		}
	}

	public class LineSeries
	{
		public LineSeries()
		{
			Points = new DataPointCollection(this);
		}

		public string Name { get; set; }

		public bool Visible { get; set; } = true;

		public bool UseXValues { get; set; }

		public List<double> XValues { get; } = new List<double>();

		public List<double> Values { get; } = new List<double>();

		public DataPointCollection Points { get; }

		/// <summary>The axis the values are drawn against; null means the chart's DefaultYAxis.</summary>
		public ChartAxis YAxis { get; set; }

		/// <summary>True leaves the series out when an axis takes its range from the data.</summary>
		public bool ExcludeDataFromRange { get; set; }

		public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();

		public SeriesFill Interior { get; } = new SeriesFill();

		/// <summary>The colour the legend shows; empty means the line colour.</summary>
		public SeriesFill LegendPoint { get; } = new SeriesFill();

		/// <summary>The drawn line; an empty Color takes a colour from the chart's palette.</summary>
		public SeriesLineStyle Line { get; } = new SeriesLineStyle();

		public SeriesLineStyle DashStyle { get; } = new SeriesLineStyle();

		public bool IsPointInfoTextVisible { get; set; }

		public SeriesLabelDisplay LabelDisplay { get; } = new SeriesLabelDisplay();

		public LineSeriesStyle Style { get; set; }

		internal double XAt(int index)
		{
			return UseXValues && index < XValues.Count ? XValues[index] : index;
		}

		internal Color LineColor(Color paletteColor)
		{
			return Line.Color.IsEmpty ? paletteColor : Line.Color;
		}

		internal void Draw(Graphics g, RectangleF plot, double xMin, double xMax, double yMin, double yMax, Color paletteColor)
		{
			if (Values.Count == 0)
				return;
			var points = new PointF[Values.Count];
			for (int i = 0; i < points.Length; i++)
			{
				points[i] = new PointF(plot.Left + (float)((XAt(i) - xMin) / (xMax - xMin) * plot.Width),
					plot.Bottom - (float)((Values[i] - yMin) / (yMax - yMin) * plot.Height));
			}
			using (var pen = new Pen(LineColor(paletteColor), Line.Width))
			{
				if (points.Length > 1)
					g.DrawLines(pen, points);
				else
					g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
			}
		}
	}

	public class SeriesLineStyle
	{
		public Color Color { get; set; }

		public float Width { get; set; } = 1f;
	}

	public class SeriesFill
	{
		public Color Color { get; set; }
	}

	public class SeriesLabelDisplay
	{
		public bool Visible { get; set; }

		public SeriesDataLabels DataLabels { get; } = new SeriesDataLabels();
	}

	public class SeriesDataLabels
	{
		public bool Visible { get; set; }
	}
}
