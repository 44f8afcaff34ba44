// Stand-in for Xceed.Chart.Standard's ChartLabel (with its layout and text properties), the
// control's label collection, and the type names Watermark and View. A label in a ChartControl's
// Labels is drawn by the control: its Text in TextProps.Font and FontStyle.Color, centred on
// HorizontalMargin percent of the control's width, its top at VerticalMargin percent of its height.
using System.Collections.Generic;
using System.Drawing;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.Standard
{
	public class ChartLabel
	{
		public string Text { get; set; }

		public ChartFontStyle FontStyle { get; } = new ChartFontStyle();

		public TextProperties TextProps { get; } = new TextProperties();

		public LabelLayout Layout { get; } = new LabelLayout();

		public float HorizontalMargin { get; set; } = 50f;

		public float VerticalMargin { get; set; }

		internal void Draw(Graphics g, Rectangle bounds, Font controlFont)
		{
			if (string.IsNullOrEmpty(Text))
				return;
			Font font = TextProps.Font ?? controlFont;
			SizeF s = g.MeasureString(Text, font);
			using (var brush = new SolidBrush(FontStyle.Color))
			{
				g.DrawString(Text, font, brush, bounds.Left + bounds.Width * HorizontalMargin / 100f - s.Width / 2,
					bounds.Top + bounds.Height * VerticalMargin / 100f);
			}
		}
	}

	public class TextProperties
	{
		/// <summary>Null draws in the control's font.</summary>
		public Font Font { get; set; }
	}

	public class LabelLayout
	{
		public string AutomationServerReference { get; set; }

		public ControlDockStyle Dock { get; set; }

		public Xceed.Chart.Core.Chart DockedChart { get; set; }

		public float X { get; set; }

		public float Y { get; set; }

		public HorzAlign XAlign { get; set; }

		public VertAlign YAlign { get; set; }
	}

	public class ChartLabelCollection : List<ChartLabel>
	{
		/// <summary>Adds and returns a label with the given text, centred at the top.</summary>
		public ChartLabel AddHeader(string text)
		{
			var label = new ChartLabel { Text = text };
			Add(label);
			return label;
		}
	}

	public class Watermark
	{
	}

	public class View
	{
	}
}
