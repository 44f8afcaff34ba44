// Stand-in for Xceed.Grid's GridControl: a grid control whose columns, header rows and data rows
// are shown by a System.Windows.Forms.DataGridView inside it (virtual mode, reading the cells of
// the committed data rows). Changes made between BeginInit and EndInit are shown at EndInit; a
// row added outside them is shown when its EndEdit commits it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Grid
{
	public enum GridScrollBars { None, Both }

	public enum UIVirtualizationMode { None, VirtualizeData }

	public enum HorizontalAlignment { Left, Center }

	public class GridControl : Control, ISupportInitialize
	{
		private readonly DataGridView view;
		private readonly List<DataRow> rows = new List<DataRow>();
		private int initCount;
		private bool readOnly;
		private GridScrollBars scrollBars = GridScrollBars.Both;

		public GridControl()
		{
			view = new DataGridView
			{
				Dock = DockStyle.Fill,
				VirtualMode = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				RowHeadersVisible = false,
				ColumnHeadersVisible = false
			};
			view.CellValueNeeded += (s, e) =>
			{
				var cells = rows[e.RowIndex].Cells;
				e.Value = e.ColumnIndex < cells.Count ? cells[e.ColumnIndex].Value : null;
			};
			view.CellValuePushed += (s, e) => rows[e.RowIndex].Cells[e.ColumnIndex].Value = e.Value;
			Controls.Add(view);
			DataRows = new DataRowList(this, rows);
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; view.ReadOnly = value; }
		}

		/// <summary>Rows from DataRows.AddNew take this row's Height.</summary>
		public DataRow DataRowTemplate { get; set; }

		/// <summary>Column titles are shown when a ColumnManagerRow is here, in its Font.</summary>
		public List<ColumnManagerRow> FixedHeaderRows { get; } = new List<ColumnManagerRow>();

		public GridScrollBars ScrollBars
		{
			get { return scrollBars; }
			set { scrollBars = value; view.ScrollBars = value == GridScrollBars.Both ? System.Windows.Forms.ScrollBars.Both : System.Windows.Forms.ScrollBars.None; }
		}

		public List<Column> Columns { get; } = new List<Column>();

		/// <summary>Columns left of Position stay in place while the others scroll.</summary>
		public FixedColumnSplitter FixedColumnSplitter { get; } = new FixedColumnSplitter();

		/// <summary>The committed rows, in order; AddNew makes a row with one cell per column.</summary>
		public DataRowList DataRows { get; }

		public UIVirtualizationMode UIVirtualizationMode { get; set; }

		public void BeginInit()
		{
			initCount++;
		}

		public void EndInit()
		{
			if (initCount > 0)
				initCount--;
			Sync();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Sync();
		}

		internal void Commit(DataRow row)
		{
			rows.Add(row);
			if (initCount > 0)
				return;
			if (view.Columns.Count != Columns.Count || Columns.Count == 0)
			{
				Sync();
				return;
			}
			view.RowCount = rows.Count;
			ApplyHeight(rows.Count - 1);
		}

		internal void CellChanged()
		{
			view.Invalidate();
		}

		/// <summary>Rebuilds the view's columns and rows from Columns, FixedHeaderRows and the committed rows.</summary>
		private void Sync()
		{
			if (initCount > 0)
				return;
			ColumnManagerRow header = FixedHeaderRows.Count > 0 ? FixedHeaderRows[0] : null;
			view.ColumnHeadersVisible = header != null;
			if (header != null)
			{
				view.ColumnHeadersDefaultCellStyle.Font = header.Font;
				view.ColumnHeadersHeight = (header.Font ?? view.Font).Height + 8;
			}
			view.RowCount = 0;
			view.Columns.Clear();
			for (int i = 0; i < Columns.Count; i++)
			{
				Column c = Columns[i];
				var col = new DataGridViewTextBoxColumn
				{
					Name = c.FieldName,
					HeaderText = c.Title,
					Width = c.Width,
					Visible = c.Visible,
					ReadOnly = c.ReadOnly,
					ValueType = c.DataType,
					SortMode = DataGridViewColumnSortMode.NotSortable
				};
				col.DefaultCellStyle.Format = c.FormatSpecifier;
				if (c.HorizontalAlignment == HorizontalAlignment.Center)
				{
					col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				}
				view.Columns.Add(col);
				col.Frozen = i < FixedColumnSplitter.Position;
			}
			if (Columns.Count == 0)
				return;
			view.RowCount = rows.Count;
			for (int i = 0; i < rows.Count; i++)
				ApplyHeight(i);
		}

		private void ApplyHeight(int index)
		{
			if (rows[index].Height > 0)
				view.Rows[index].Height = Math.Max(rows[index].Height, view.Rows[index].MinimumHeight);
		}
	}

	public class FixedColumnSplitter
	{
		public int Position { get; set; }
	}

	public class DataRowList : ReadOnlyCollection<DataRow>
	{
		private readonly GridControl grid;

		internal DataRowList(GridControl grid, List<DataRow> rows) : base(rows)
		{
			this.grid = grid;
		}

		/// <summary>A new row with one empty cell per column of the grid; EndEdit adds it to the grid.</summary>
		public DataRow AddNew()
		{
			var row = new DataRow(grid, grid.Columns.Count);
			if (grid.DataRowTemplate != null)
				row.Height = grid.DataRowTemplate.Height;
			return row;
		}
	}
}
