/*
 * A Windows Forms window that compares a conveyor's elevations with the ground surface along a
 * centerline, then shows the height difference at each station in a read-only grid and a line
 * chart. The caller fills station and conveyorE, sets nPoints, and calls
 * GroundSurfaceHeightDifference before PutData, because PutData reads heightDiff. Ground
 * elevations are interpolated from the static centerline coordinates and height profile held on
 * Form1. PutData fills the grid, then calls CutFill_Load to plot the same arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.Standard;
using Xceed.Chart;
using Xceed.Chart.GraphicsCore;
using Xceed.Grid;
using Xceed.Editors;
using Xceed.UI;

namespace quaralin
{
	public class CutFill : Form
	{
        /// <summary>
        /// station, heightDiff, conveyorE and groundE are parallel arrays: entry k of each belongs
        /// to the same station.
        /// </summary>
        public float[] station;
        public float[] heightDiff;
        public float[] conveyorE;
        public float[] groundE;
        private PictureBox pictureBox1;
		private IContainer components = null;
		public Xceed.Chart.ChartControl chartControl1;
		public Xceed.Chart.Core.Chart chart;

		private Button button1;

		public Xceed.Chart.Standard.ChartLabel volumeLabel;

		/// <summary>
		/// Sets the length of groundE and heightDiff when GroundSurfaceHeightDifference allocates
		/// them.
		/// </summary>
		public int nPoints;
        private Xceed.Grid.DataRow dataRow1;
        private ColumnManagerRow columnManagerRow1;
        private Panel panel1;
        private GridControl gridControl1;
        private Xceed.Grid.DataRow dataRow2;
        private ColumnManagerRow columnManagerRow2;
        private Panel panel2;

		/// <summary>
		/// Fields stay null until the caller assigns them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CutFill()
		{
			InitializeComponent();
			
		}

		/// <summary>
		/// The panels are added after the chart, so panel1 with the grid docks at the very top and
		/// panel2 with the button docks below it, while the chart keeps a fixed location.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.chartControl1 = new Xceed.Chart.ChartControl();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gridControl1 = new Xceed.Grid.GridControl();
			this.dataRow1 = new Xceed.Grid.DataRow();
			this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
			this.panel2 = new System.Windows.Forms.Panel();
			this.dataRow2 = new Xceed.Grid.DataRow();
			this.columnManagerRow2 = new Xceed.Grid.ColumnManagerRow();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartControl1
			// 
			this.chartControl1.Location = new System.Drawing.Point(3, 266);
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.Size = new System.Drawing.Size(1828, 498);
			this.chartControl1.TabIndex = 2;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(0, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(181, 125);
			this.button1.TabIndex = 20;
			this.button1.Text = "Convert";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gridControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1213, 267);
			this.panel1.TabIndex = 25;
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(3, 3);
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.ReadOnly = true;
			this.gridControl1.DataRowTemplate = this.dataRow1;
			this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
			this.gridControl1.ScrollBars = Xceed.Grid.GridScrollBars.Both;
			this.gridControl1.Size = new System.Drawing.Size(1207, 260);
			this.gridControl1.TabIndex = 0;
			// 
			// columnManagerRow1
			// 
			this.columnManagerRow1.Font = new System.Drawing.Font("Tahoma", 13F);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1837, 130);
			this.panel2.TabIndex = 26;
			// 			
			// CutFill
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 33F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1837, 600);
			this.Controls.Add(this.chartControl1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 13F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "CutFill";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cut and Fill";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CutFill_KeyDown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Ground elevation at a centerline vertex is its Item3 plus the matching
		/// heightProfileCenterline entry, interpolated linearly by station across each span. For
		/// example, a span from (Item1 0, Item3 10, profile 1) to (100, 20, 3) gives rise 12, so
		/// station 25 gets 11 + 12·25/100 = 14. With conveyorE 16, heightDiff is 2; a positive
		/// value means the conveyor is above the ground.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GroundSurfaceHeightDifference()
		{
			// Stations beyond the last centerline coordinate are never reached by the loop, so
			// their groundE stays 0; stations before the first one are extended from the first span.
			groundE = new float[nPoints];
			var index = 0;
			heightDiff = new float[nPoints];
			float rise;
			for (int i = 1; i < Form1.centerLineCBGCoordinates.Count; i++)
          	{
				// index only moves forward and is shared across spans, so station must be sorted
				// ascending. Each station goes to the first span whose end lies beyond it.
				while (index < station.Length && station[index] < Form1.centerLineCBGCoordinates[i].Item1)
				{
					rise = Form1.centerLineCBGCoordinates[i].Item3 - Form1.centerLineCBGCoordinates[i - 1].Item3 +
						Form1.heightProfileCenterline[i] - Form1.heightProfileCenterline[i - 1];
					groundE[index] = Form1.centerLineCBGCoordinates[i - 1].Item3 + Form1.heightProfileCenterline[i-1] +
						rise * (station[index] - Form1.centerLineCBGCoordinates[i - 1].Item1) / (Form1.centerLineCBGCoordinates[i].Item1 -
						Form1.centerLineCBGCoordinates[i - 1].Item1);
					index++;
				}
			}
			// If conveyorE is empty every difference is 0; otherwise it needs at least nPoints
			// entries.
			for (int j = 0; j < nPoints; j++)
				heightDiff[j] = conveyorE.Length > 0 ? conveyorE[j] - groundE[j] : 0;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PutData()
		{

			// BeginInit and EndInit bracket the rebuild so the grid applies the column and row
			// changes together.
			gridControl1.BeginInit();

         	gridControl1.Columns.Clear();
                    
			gridControl1.Columns.AddRange(new[] {
                                                new Column("Distance", typeof(double))
                                                {
                                                    Title = "Distance",
                                                    Width = 130,
                                                    Visible = true,
                                                    FormatSpecifier = "F1",
													
												},
                                                new Column("Cut / Fill", typeof(double))
                                                {
                                                    Title = "Cut / Fill",
                                                    Width = 130,
													FormatSpecifier = "F1",
													Visible = true
                                                    
                                                },
                                                });

            // Puts the fixed-column splitter after the first column, so Distance stays visible
            // when the grid scrolls horizontally.
            gridControl1.FixedColumnSplitter.Position = 1;
            for (int i = 0; i < gridControl1.Columns.Count; i++)
            {
				gridControl1.Columns[i].HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
				gridControl1.Columns[i].ReadOnly = true;
			}
           
			// Adds one row per station, with Distance and Cut / Fill in column order. EndEdit
			// commits each row.
			for (var index = 0; index < station.Length; index++)
			{
				Xceed.Grid.DataRow row = gridControl1.DataRows.AddNew();
				row.Cells[0].Value = station[index];
				row.Cells[1].Value = heightDiff[index];
				row.EndEdit();
			}

			gridControl1.UIVirtualizationMode = UIVirtualizationMode.VirtualizeData;
			gridControl1.EndInit();

			// Builds the chart only after the grid, using the same station and heightDiff values.
			CutFill_Load();
		
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CutFill_Load()
		{
            chart = chartControl1.Charts[0];
            chart.Axis(StandardAxis.PrimaryX).ScaleMode = AxisScaleMode.Standard;
            chart.MarginMode = MarginMode.Explicit;
            chart.Margins = new RectangleF(5f, 1f, 94f, 94f);

            LineSeries lineSeries1 = (LineSeries)chart.Series.Add(SeriesType.Line);
            lineSeries1.Name = "Cut / Fill";
            // Places each point at its station distance rather than spacing the points evenly by
            // index.
            lineSeries1.UseXValues = true;
            for (int i = 0; i < station.Length; i++)
            {
                lineSeries1.XValues.Add(station[i]);
                lineSeries1.Values.Add(heightDiff[i]);
            }

            chart.Projection.SetPredefinedProjection(PredefinedProjection.Orthogonal);

            var legend = chartControl1.Legends[0];
            legend.Visible = false;
			
			var horizontalAxis1 = chart.Axis(StandardAxis.PrimaryX);
            var verticalAxis1 = chart.Axis(StandardAxis.PrimaryY);
          
            horizontalAxis1.Title.Text = "Distance (m)";
			
            verticalAxis1.Title.Text = "Height Difference (m)";

            // The header label is kept in volumeLabel, so other code can change its text later.
            volumeLabel = chartControl1.Labels.AddHeader("Documented");
            volumeLabel.TextProps.Font = new Font("Tahoma", 24);
            volumeLabel.HorizontalMargin = 85;
            volumeLabel.VerticalMargin = 0;

            chartControl1.Refresh();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void PlotCutFill()
		{

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Labels()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CutFill_KeyDown(object sender, KeyEventArgs e)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not during finalization.
			if (disposing)
				if ((components != null))
					components.Dispose();
			
			base.Dispose(disposing);
		}

	}
}
