/*
 * A Windows Forms form that holds stockpile geometry and draws it. It declares nested record types
 * for circular, linear and arc piles, reclaims and walls, plus integer codes for grid cells, and
 * keeps arrays of those records next to a two-dimensional short grid, chart line series and grid
 * controls. The nested types have no methods. Each one is a set of public float fields that the
 * form's arrays hold by reference, so any code holding a record can change it in place.
 */
namespace quaralin
{
	public class _oStockPile : global::System.Windows.Forms.Form
	{
		#region Inner Types

		/// <summary>
		/// Mutable bag of float fields. It is a class, not a struct, so an element of an ArcPile[]
		/// is null until an instance is assigned to it, and every field of a new instance starts at
		/// 0.
		/// </summary>
		public class ArcPile
		{
			public float height;

			public float stackAngle;

			public float startAngle;

			public float endAngle;

			public float baseRadius;

			public float baseRadius2;

			public float midArcRadius;

			public float innerRad;

			public float outerRad;

			public float innerRad2;

			public float outerRad2;

			public float value0;

			public float value1;

			public float maxX;

			public float minX;

			public float maxY;

			public float minY;
		}

		/// <summary>
		/// Same layout style as ArcPile, but with startX and endX bounds in place of start and end
		/// angles. The fields start at 0 and carry no checks.
		/// </summary>
		public class LPILE
		{
			public float height;

			public float stackAngle;

			public float startX;

			public float endX;

			public float baseRadius;

			public float baseRadius2;

			public float innerLine;

			public float outerLine;

			public float value0;

			public float value1;
		}

		/// <summary>
		/// Record of public floats and the smallest of the pile types. Nothing here keeps height,
		/// radii or angles in any range, so code that fills a PILE must check its own values.
		/// </summary>
		public class PILE
		{
			public float value0;

			public float value1;

			public float height;

			public float stackAngle;

			public float baseRadius;

			public float baseRadius2;

			public float calcRadius;

			public float calcRadius2;
		}

		/// <summary>
		/// Like PILE, but with extra rathole fields and a reclaimAngle where PILE has stackAngle.
		/// All values default to 0 until they are set.
		/// </summary>
		public class RECLAIM
		{
			public float value0;

			public float value1;

			public float value2;

			public float height;

			public float reclaimAngle;

			public float baseRadius;

			public float baseRadius2;

			public float calcRadius;

			public float calcRadius2;

			public float ratholeAngle;

			public float ratholeHeight;
		}

		public class LRECLAIM
		{
			public float reclaimAngle;

			public float angle;

			public float value0;

			public float value1;

			public float value2;

			public float baseWidth;

			public float baseLength;

			public float ratholeAngle;

			public float ratholeHeight;

			public float xMin;

			public float xMax;

			public float yMin;

			public float yMax;

			public float currentWidth;

			public float currentLength;

			/// <summary>
			/// The four arrays are null in a new LRECLAIM. Nothing in the type ties their lengths
			/// together, so code that walks them in parallel must allocate them with matching sizes
			/// before indexing.
			/// </summary>
			public float[] xStart;

			public float[] xEnd;

			public float[] yStart;

			public float[] yEnd;

			public float value3;

			public float value4;

			public float value5;

			public float value6;

			public float value7;

			public float value8;

			public float value9;

			public float value10;

			public float value11;

			public float value12;

			public float value13;

			public float value14;
		}

		/// <summary>
		/// Wall record of eight generic values plus slope, angle, radius and thickness, all floats
		/// starting at 0.
		/// </summary>
		public class WALL
		{
			public float value0;

			public float value1;

			public float value2;

			public float value3;

			public float value4;

			public float value5;

			public float value6;

			public float value7;

			public float slope;

			public float angle;

			public float radius;

			public float calcRadius;

			public float calcRadius2;

			public float thickness;
		}

		#endregion

		private global::System.Windows.Forms.RadioButton radioButton1;

		private global::System.Windows.Forms.RadioButton radioButton2;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.Panel panel2;

		private global::System.Windows.Forms.RadioButton radioButton3;

		private global::System.Windows.Forms.RadioButton radioButton4;

		private global::System.Windows.Forms.RadioButton radioButton5;

		private global::System.Windows.Forms.Panel panel3;

		/// <summary>
		/// Designer container for components, null until it is assigned.
		/// </summary>
		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.Panel panel4;

		private global::System.Windows.Forms.Panel panel5;

		private global::System.Windows.Forms.RadioButton radioButton6;

		private global::System.Windows.Forms.ToolTip toolTip;

		public global::Xceed.Chart.ChartControl stockpileChartControl;

		private global::Xceed.Chart.Standard.ChartLabel chartLabel1;

		private global::Xceed.Chart.Standard.ChartLabel chartLabel2;

		private global::Xceed.Chart.Standard.ChartLabel chartLabel3;

		private global::Xceed.Chart.Standard.Watermark watermark;

		/// <summary>
		/// Public so code outside the form can set it. It starts as false.
		/// </summary>
		public bool cancelCalcs;

		private global::Xceed.Grid.Cell gridCell1;

		private global::Xceed.Grid.Cell gridCell2;

		private global::Xceed.Grid.Cell gridCell3;

		private global::Xceed.Grid.Cell gridCell4;

		private global::Xceed.Grid.Cell gridCell5;

		private global::Xceed.Grid.Cell gridCell6;

		private global::Xceed.Chart.Standard.View chartView;

		private global::quaralin.DxfDocument dxfDocument;

		#region FIELDS

		/// <summary>
		/// Cell codes run from 0 to 8 with no duplicates. Because they are int constants within
		/// short range, C# converts them to short implicitly, so a code can be stored in the short
		/// grid without a cast. The boundray, boundry and topCell spellings stand as written in the
		/// names.
		/// </summary>
		public const int emptyCell = 0;

		public const int boundrayCell = 1;

		public const int boundrayCell2 = 2;

		public const int insideCell = 3;

		public const int reclaimBoundryCell = 4;

		public const int reclaimBoundryCell2 = 5;

		public const int reclaimCell = 6;

		public const int wallBoundrayCell = 7;

		public const int topCell = 8;

		/// <summary>
		/// Private int scratch fields that all start at 0.
		/// </summary>
		private int intValue1;

		private int intValue2;

		private int intValue3;

		private int intValue4;

		private int intValue5;

		private int intValue6;

		/// <summary>
		/// Each record array is null until it is assigned. Once allocated, its elements stay null
		/// until instances are created, so reading a field from an unfilled slot throws
		/// NullReferenceException.
		/// </summary>
		private _oStockPile.PILE[] piles;

		private _oStockPile.LPILE[] linearPiles;

		private _oStockPile.ArcPile[] arcPiles;

		private _oStockPile.RECLAIM[] reclaims;

		private _oStockPile.LRECLAIM[] linearReclaims;

		private _oStockPile.WALL[] walls;

		/// <summary>
		/// Private float fields, each 0 until it is set.
		/// </summary>
		private float floatValue1;

		private float floatValue2;

		private float floatValue3;

		private float floatValue4;

		private float floatValue5;

		private float floatValue6;

		private float floatValue7;

		private float floatValue8;

		private float floatValue9;

		private float floatValue10;

		private float floatValue11;

		private float floatValue12;

		private float floatValue13;

		private float floatValue14;

		private float floatValue15;

		private float floatValue16;

		private float floatValue17;

		/// <summary>
		/// Public two-dimensional grid of cell codes, null until it is allocated. A fresh new
		/// short[w, h] reads as emptyCell everywhere, because emptyCell is 0 and every element of a
		/// new short array is 0.
		/// </summary>
		public short[,] cell;

		private int intValue7;

		private int intValue8;

		private float floatValue18;

		private float floatValue19;

		private global::Xceed.Chart.Core.Chart chart;

		/// <summary>
		/// Public line series, so code outside the form can reach and change these chart series
		/// directly.
		/// </summary>
		public global::Xceed.Chart.Core.LineSeries stackerLine;

		public global::Xceed.Chart.Core.LineSeries reclaimLine;

		public global::Xceed.Chart.Core.LineSeries stackReclaimLine;

		public global::Xceed.Chart.Core.LineSeries wallLine;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

		private global::System.Windows.Forms.Splitter splitter;

		private global::System.Windows.Forms.Panel panel6;

		private global::System.Windows.Forms.Button button;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;

		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

		private global::System.Windows.Forms.ContextMenuStrip contextMenuStrip2;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;

		private global::System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;

		private global::System.Windows.Forms.Label label;

		public global::System.Windows.Forms.TrackBar trackBar1;

		/// <summary>
		/// Six grid controls, each paired with a DataRow and a ColumnManagerRow by matching number,
		/// from gridControl1 with dataRow1 and columnManagerRow1 through gridControl6.
		/// </summary>
		private global::Xceed.Grid.GridControl gridControl1;

		private global::Xceed.Grid.DataRow dataRow1;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow1;

		private global::Xceed.Grid.GridControl gridControl2;

		private global::Xceed.Grid.DataRow dataRow2;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow2;

		private global::Xceed.Grid.GridControl gridControl3;

		private global::Xceed.Grid.DataRow dataRow3;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow3;

		private global::Xceed.Grid.GridControl gridControl4;

		private global::Xceed.Grid.DataRow dataRow4;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow4;

		private global::Xceed.Grid.GridControl gridControl5;

		private global::Xceed.Grid.DataRow dataRow5;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow5;

		private global::Xceed.Grid.GridControl gridControl6;

		private global::Xceed.Grid.DataRow dataRow6;

		private global::Xceed.Grid.ColumnManagerRow columnManagerRow6;

		/// <summary>
		/// A validation provider and a range criterion from the Xceed validation library.
		/// </summary>
		private global::Xceed.Validation.ValidationProvider validationProvider;

		private global::Xceed.Validation.RangeCriterion rangeCriterion;

		public global::Xceed.Chart.Core.LineSeries conveyorLine;

		/// <summary>
		/// Private flags that start as false.
		/// </summary>
		private bool flag1;

		private bool flag2;

		/// <summary>
		/// Public menu item, paired by name with the public autoUpdateFlag below.
		/// </summary>
		public global::System.Windows.Forms.ToolStripMenuItem autoRecalculateToolStripMenuItem;

		private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

		/// <summary>
		/// Public and false by default. It is separate from the checked state of
		/// autoRecalculateToolStripMenuItem, so code that changes one does not change the other.
		/// </summary>
		public bool autoUpdateFlag;

		#endregion //FIELDS
	}
}
