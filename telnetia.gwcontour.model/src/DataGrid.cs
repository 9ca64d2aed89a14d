/*
 * Holds the result grid: X and Y bounds, row and column counts, and a float matrix indexed
 * [column, row]. GetMaxZ and GetMinZ scan the matrix for its extreme values.
 * generateDefaultDataSet turns every node back into a well so the grid can be handled like
 * measured data. The counts and the matrix are set separately, so callers must keep NumColumns and
 * NumRows within the matrix dimensions or the loops go out of range.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

namespace telnetia.gwcontour.model
{
	///<summary> Class that represents the grid data. The grid data is formed of nodes. The grid is adjusted to the maximum and minimum value of the interpolated coordinates</summary>	
	public class DataGrid
	{		
		/// <summary> Gets or sets the Number of Rows</summary>
		/// <value> Number of Rows
		/// </value>
		public int NumRows
		{
			get
			{
				return this.numRows;
			}
			set
			{
				this.numRows = value;
			}
		}

		/// <summary> Gets or sets the Number of Cols</summary>
		/// <value> Number of Cols
		/// </value>
		public int NumColumns
		{
			get
			{
				return this.numColumns;
			}
			set
			{
				this.numColumns = value;
			}
		}
		
		/// <summary> Gets or sets the minimum X</summary>
		/// <value> Minimum X
		/// </value>		
		public double MinX
		{
			get
			{
				return this.minX;
			}
			set
			{
				this.minX = value;
			}
		}

		/// <summary> Gets or sets the minimum Y</summary>
		/// <value> Minimum Y
		/// </value>		
		public double MinY
		{
			get
			{
				return this.minY;
			}
			set
			{
				this.minY = value;
			}
		}

		/// <summary> Gets or sets the maximum X</summary>
		/// <value> Maximum X
		/// </value>		
		public double MaxX
		{
			get
			{
				return this.maxX;
			}
			set
			{
				this.maxX = value;
			}
		}

		/// <summary> Gets or sets the maximum Y</summary>
		/// <value> Maximum Y
		/// </value>		
		public double MaxY
		{
			get
			{
				return this.maxY;
			}
			set
			{
				this.maxY = value;
			}
		}

		/// <summary> Gets or sets a Matrix</summary>
		/// <value> Data Matrix
		/// </value>		
		[ReadOnly(true)]
		public float[,] DataMatrix
		{
			get
			{
				return this.dataMatrix;
			}
			set
			{
				this.dataMatrix = value;
			}
		}

		

		public DataSet generateDefaultDataSet(string name)
		{
			DataSet ds = new DataSet(name, 3);
			// The step divides the span by the node count rather than the count minus one. For
			// MinX 0, MaxX 100 and 50 columns the step is 2, so wells sit at X 0, 2, ..., 98.
			double adjustX = ((maxX - minX) / numColumns);
			double adjustY = ((maxY - minY) / numRows);
			double temp_x = minX;
			double temp_y = minY;
			int index = 0;
			WellData wd = new WellData();
			IList wd_list = new ArrayList();
			for (int i = 0; i < numColumns; i++)
			{
				for (int j = 0; j < numRows; j++)
				{
					// Wells are added column by column, so the well for node [i, j] sits at list
					// index i * numRows + j. Each well holds that matrix cell as its single data
					// value.
					wd_list.Add(new WellData());
					((WellData)wd_list[index]).X = temp_x;
					((WellData)wd_list[index]).Y = temp_y;
					((WellData)wd_list[index]).addDataValue(this.dataMatrix[i, j]);
					temp_y = temp_y + adjustY;
					index = index + 1;
				}
				temp_y = minY;
				temp_x = temp_x + adjustX;
			}			
			// The whole list is assigned at once rather than added through AddWellData.
			ds.WellDataList = wd_list;
			ds.XColumnName = "X_Column";
			ds.YColumnName = "Y_Column";
			ds.ValueColsNames = new string[] {"Value"};
			return ds;
		}

		/// <summary>
		/// Gets the maximum Z of the data grid.
		/// </summary>
		public double GetMaxZ()
		{
			// Seeding from [0, 0] needs a matrix with at least one cell. The loop then compares
			// every cell within NumColumns by NumRows.
			double max = this.dataMatrix[0, 0];
			for (int i = 0; i < this.numColumns; i++)
			{
				for (int j = 0; j < this.numRows; j++)
				{
					if (this.dataMatrix[i, j] > max)
					{
						max = this.dataMatrix[i, j];
					}
				}
			}
			return max;
		}

		/// <summary>
		/// Gets the minimum Z of the data grid.
		/// </summary>
		public double GetMinZ()
		{
			// Same scan as GetMaxZ with the comparison reversed; for a matrix holding 3, -1 and 7
			// it returns -1.
			double min = this.dataMatrix[0, 0];
			for (int i = 0; i < this.numColumns; i++)
			{
				for (int j = 0; j < this.numRows; j++)
				{
					if (this.dataMatrix[i, j] < min)
					{
						min = this.dataMatrix[i, j];
					}
				}
			}
			return min;
		}


		#region Attributes
		//Minimum Y value
		private double minY;
		//Minimum X value
		private double minX;
		//Maximum Y value
		private double maxY;
		//Maximum X value
		private double maxX;
		//Data Matrix
		private float[,] dataMatrix;
		//Number of rows (Y)
		private int numRows;
		//Number of cols (X)
		private int numColumns;
		#endregion
	}
}
