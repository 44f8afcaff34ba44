// Stand-in for Xceed.Grid's Column, DataRow, Cell and ColumnManagerRow: a column's title, width,
// visibility, alignment and format as the grid shows them; data rows holding one cell per column
// of their grid; the header row whose font the column titles use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace Xceed.Grid
{
	public class Column
	{
		public Column(string fieldName, Type dataType)
		{
			FieldName = fieldName;
			DataType = dataType;
			Title = fieldName;
		}

		internal string FieldName { get; }

		internal Type DataType { get; }

		public string Title { get; set; }

		public int Width { get; set; } = 100;

		public bool Visible { get; set; } = true;

		/// <summary>A .NET format string applied to the cell values, e.g. "F1".</summary>
		public string FormatSpecifier { get; set; }

		public HorizontalAlignment HorizontalAlignment { get; set; }

		public bool ReadOnly { get; set; }
	}

	/// <summary>
	/// A row of cells. A row from GridControl.DataRows.AddNew has one cell per column of its grid and
	/// joins the grid at EndEdit; a row made with new DataRow() belongs to no grid and has no cells
	/// (it serves as a template, e.g. GridControl.DataRowTemplate).
	/// </summary>
	public class DataRow
	{
		private readonly GridControl grid;
		private bool committed;

		public DataRow() : this(null, 0)
		{
		}

		internal DataRow(GridControl grid, int cellCount)
		{
			this.grid = grid;
			var cells = new Cell[cellCount];
			for (int i = 0; i < cellCount; i++)
				cells[i] = new Cell(this);
			Cells = new ReadOnlyCollection<Cell>(cells);
		}

		/// <summary>Height in pixels on screen; 0 keeps the grid's default height.</summary>
		public int Height { get; set; }

		public ReadOnlyCollection<Cell> Cells { get; }

		/// <summary>Commits a new row to its grid once; later calls and rows of no grid do nothing.</summary>
		public void EndEdit()
		{
			if (grid == null || committed)
				return;
			committed = true;
			grid.Commit(this);
		}

		internal void CellChanged()
		{
			if (committed)
				grid.CellChanged();
		}
	}

	public class Cell
	{
		private readonly DataRow row;
		private object value;

		internal Cell(DataRow row)
		{
			this.row = row;
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; row.CellChanged(); }
		}
	}

	public class ColumnManagerRow
	{
		/// <summary>Font of the column titles; null keeps the grid's font.</summary>
		public Font Font { get; set; }
	}
}
