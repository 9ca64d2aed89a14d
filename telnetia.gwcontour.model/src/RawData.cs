/*
 * Wraps a System.Data.DataSet as a grid of string cells addressed by row and column and kept only
 * in its first table. The table is created lazily by the first setValue and grows to fit any row
 * and column written, so NumRows, NumCols and GetValue need at least one setValue first. A
 * per-column editable flag array is built on first use and grows with the columns.
 */
using System.Data;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Represents a raw data table.  GWC users enter data in this table
	/// in order to create data sets and data interpretation each time
	/// they enter information by hand.
	/// </summary>
	public class RawData : System.Data.DataSet
	{
		private bool[] editableColumns;

		///<summary>
		///
		/// Default Constructor.
		/// 
		/// The default DataTable is created by setValue when the first
		/// value is set.
		/// 
		/// </summary>
		public RawData()
			: base()
		{
		}

		///<summary>
		///Method to create a New DataTable inside a DataSet
		///
		///It adds a default DataTable inside the DataSet
		/// 
		///
		///Use:
		///
		///Used by setValue when the DataSet has no table yet.
		/// 
		/// </summary>
		private void NewDataRaw()
		{
			// Starts with one column and one row, so a fresh table already holds cell (0, 0).
			DataTable dataTable = new DataTable("Table");
			DataColumn dataColumn1 = new DataColumn("Column 1");
			dataTable.Columns.Add(dataColumn1);
			dataTable.Rows.Add(dataTable.NewRow());
			this.Tables.Add(dataTable);
		}

		private void initEditableColumnsArray()
		{
			if (editableColumns == null)
			{
				// Sized from NumCols with every flag true; columns added later by setValue are
				// covered by the growth below.
				editableColumns = new bool[this.NumCols];
				for (int i = 0; i < editableColumns.Length; i++)
				{
					editableColumns[i] = true;
				}
			}
			else if (editableColumns.Length < this.NumCols)
			{
				// Columns added since keep the earlier flags and start editable.
				int known = editableColumns.Length;
				System.Array.Resize(ref editableColumns, this.NumCols);
				for (int i = known; i < editableColumns.Length; i++)
				{
					editableColumns[i] = true;
				}
			}

		}

		public void setColunmEditable(int colNumber, bool value)
		{
			initEditableColumnsArray();

			editableColumns[colNumber] = value;
		}

		public bool isColunmEditable(int colNumber)
		{
			initEditableColumnsArray();

			return editableColumns[colNumber];
		}
		///<summary>
		///Method to receive the value of an cell inside a DataTable
		///
		///receives the row and col position of a cell to be filled with a value
		///
		///Use:
		///
		///Use it in a cycle to fill a DataTable with values. For example, in a
		///DataSet wizard, when the user clicked in the next button.
		/// 
		/// </summary>
		public void setValue(int row, int col, string val)
		{
			if (this.Tables.Count == 0)
			{
				NewDataRaw();
			}

			DataRow dr;

			if (this.Tables[0].Columns.Count - 1 < col)
			{
				// New columns continue the naming from Column 1. Example on a new table with one
				// column and one row: setValue(2, 3, ...) adds Column 2, Column 3 and Column 4 and
				// then two rows, giving four columns and three rows before cell (2, 3) is written.
				for (int i = this.Tables[0].Columns.Count - 1; i < col; i++)
				{
					this.Tables[0].Columns.Add("Column " + (2 + i));
				}
			}

			if (this.Tables[0].Rows.Count - 1 < row)
			{
				for (int i = this.Tables[0].Rows.Count - 1; i < row; i++)
				{
					dr = this.Tables[0].NewRow();
					this.Tables[0].Rows.Add(dr);
				}
			}

			dr = this.Tables[0].Rows[row];
			dr[col] = val;

		}//end

		/// <summary>
		/// Method that returns the number rows
		/// </summary>
		public int NumRows
		{
			get
			{
				// Reads Tables[0], which throws before the first setValue has created the table.
				return this.Tables[0].Rows.Count;
			}
		}

		/// <summary>
		/// Method that returns the number columns
		/// </summary>
		public int NumCols
		{
			get
			{
				return this.Tables[0].Columns.Count;
			}
		}

		/// <summary>
		/// Method that gets a value represented by row and col passed by argument.
		/// </summary>
		/// <param name="row">number of row of the DataTable.</param>
		/// <param name="col">number of column of the DataTable</param>
		/// <returns>the value in the DataTable.</returns>
		public string GetValue(int row, int col)
		{
			// Returns the cell's ToString; cells that were never written hold DBNull and come back
			// as an empty string.
			return Tables[0].Rows[row][col].ToString();

		}//end

	}
}
