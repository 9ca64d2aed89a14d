/*
 * Collects a grid from SFRead's callbacks into a DataGrid. The integer variables NCOL and NROW set
 * the counts, the double variables MINX, MAXX, MINY and MAXY set the extents, and the VALUES array
 * becomes the float matrix. Each handler updates the shared DataGrid passed to the constructor, so
 * the grid is complete only after all these callbacks have fired.
 */
using System;
using SFReader;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for SFReaderHelper.
	/// </summary>
	/// 
	public class SFReaderHelper
	{
		private SFRead sfReader;

		public object X;
		public object Y;
		public object Z;

		private string file;

		private DataGrid dataGrid;

		public SFReaderHelper (DataGrid dataGrid, string file)
		{

			this.dataGrid = dataGrid;

			this.file=file;
		}

		/// <summary>
		/// Reads the file through the grid-file component, whose events fill the DataGrid, and
		/// returns that grid.
		/// </summary>
		public DataGrid read()
		{
			sfReader = new SFRead();
			sfReader.OnVarInt += new ISFReadEvents_OnVarIntEventHandler(sfReader_OnVarInt);
			sfReader.OnVarDouble += new ISFReadEvents_OnVarDoubleEventHandler(sfReader_OnVarDouble);
			sfReader.OnVarArray += new ISFReadEvents_OnVarArrayEventHandler(sfReader_OnVarArray);
			sfReader.OnError += new ISFReadEvents_OnErrorEventHandler(sfReader_OnError);
			sfReader.ReadFile(file);
			return dataGrid;
		}

		private void sfReader_OnVarArray(string varName, int elementType, int layer)
		{
			
			// The bounds arrays and the NumColumns by NumRows buffer are set up before the
			// variable name is checked. For VALUES, the matrix is sized from myArr's lengths after
			// GetDArray, not from NCOL and NROW.
			int[] indexLower = new int[2], indexUpper = new int[2];

			Array myArr = new Double[dataGrid.NumColumns, dataGrid.NumRows];

			if (varName.Equals("DELR"))
			{
				((ISFRead)sfReader).GetDArray(ref myArr);
				// A DELR array that is not one-dimensional is rejected with a GWException.
				if( myArr.Rank != 1 )
				{
					//message: GW file generated from an interpolation
					throw new GWException("general.error","Cannot read from generated file from interpolation.");
				}

				indexLower[0] = myArr.GetLowerBound(0);
				indexUpper[0] = myArr.GetUpperBound(0);

				for ( int i=indexLower[0]; i<indexUpper[0]; i++)
				{
					Double myDouble = (double)myArr.GetValue(i);
					if( i==10 ) break;
				}
			}

			if (varName.Equals("DELC"))
			{
				((ISFRead)sfReader).GetDArray(ref myArr);
				if( myArr.Rank != 1 )
				{
					//message: GW file generated from an interpolation
					throw new GWException("general.error","Cannot read from generated file from interpolation.");
				}

				indexLower[0] = myArr.GetLowerBound(0);
				indexUpper[0] = myArr.GetUpperBound(0);

				for ( int i=indexLower[0]; i<indexUpper[0]; i++)
				{
					Double myDouble = (double)myArr.GetValue(i);
					if( i==10 ) break;
				}
			}

			if (varName.Equals("VALUES"))
			{
				try
				{
					((ISFRead)sfReader).GetDArray(ref myArr);
				}
				catch(Exception ex)
				{
					throw new GWException("general.error","Cannot read DArray",ex);
				}
				// VALUES must arrive as a two-dimensional array; anything else raises a
				// GWException.
				if( myArr.Rank != 2 )
				{
					//message: GW file generated from an interpolation
					throw new GWException("general.error","Cannot read from generated file from interpolation.");
				}

				int rows = myArr.GetLength(0);
				int cols = myArr.GetLength(1);
				dataGrid.DataMatrix = new float[rows,cols];

				for(int i=0; i<rows; i++)
				{
					for(int j=0; j<cols; j++)
					{
						double value = (double) myArr.GetValue(i,j);
						// Each double is narrowed to float, which keeps about seven significant
						// digits, and the first index is kept as delivered.
						dataGrid.DataMatrix[i,j]=(float)value;
					}
				}
			}

		}

		private void sfReader_OnVarDouble(string varName, double aValue)
		{
			if (varName.Equals("MINX"))
			{
				dataGrid.MinX = aValue;
			}
			if (varName.Equals("MAXX"))
			{
				dataGrid.MaxX = aValue;
			}
			if (varName.Equals("MINY"))
			{
				dataGrid.MinY = aValue;
			}
			if (varName.Equals("MAXY"))
			{
				dataGrid.MaxY = aValue;
			}
		}

		private void sfReader_OnVarInt(string varName, int aValue)
		{
			if (varName.Equals("NCOL"))
			{
				dataGrid.NumColumns = aValue;
			}
			if (varName.Equals("NROW"))
			{
				dataGrid.NumRows = aValue;
			}

		}

		private void sfReader_OnError(int errorNumber, string errorMsg)
		{
			// Every reader error is turned into a NullReferenceException whose message carries the
			// reader's text and code.
			throw new System.NullReferenceException("SFReader Error: " + errorMsg + ", CODE " + errorNumber + ".");
		}

	}
}
