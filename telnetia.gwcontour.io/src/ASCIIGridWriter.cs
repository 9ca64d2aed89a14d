/*
 * Writes a DataGrid as a text grid. Output is a "DSAA" tag, then the column and row counts, the X
 * range, the Y range and the Z range on one line each, then the values.
 */
using System.IO;

using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for ASCIIGridWriter.
	/// </summary>
	public class ASCIIGridWriter : GridWriter
	{

		private int space = 5;
		public ASCIIGridWriter()
		{
			
		}

		public void writer(DataGrid grid, string fileName)
		{
			
			float[,] matrix = grid.DataMatrix;
			Stream s = File.Create(fileName);
			StreamWriter writer = new StreamWriter(s);

			writer.WriteLine("DSAA");

			writer.Write(Util.formatValueInt(grid.NumColumns,space,true));
			writer.WriteLine(Util.formatValueInt(grid.NumRows,space,true));
			
			writer.Write(Util.formatValueDouble(grid.MinX,space,true));
			writer.WriteLine(Util.formatValueDouble(grid.MaxX,space,true));
        
			writer.Write(Util.formatValueDouble(grid.MinY,space,true));
			writer.WriteLine(Util.formatValueDouble(grid.MaxY,space,true));

			writer.Write(Util.formatValueDouble(grid.GetMinZ(),space,true));
			writer.WriteLine(Util.formatValueDouble(grid.GetMaxZ(),space,true));
			int rows = grid.DataMatrix.GetLength(0);
			int cols = grid.DataMatrix.GetLength(1);

			// The matrix's first index is the column (X), so the loop bounds are swapped relative
			// to their names. Each output line holds matrix[*, row] for one row, and a blank line
			// follows every row.
			for(int row = 0; row < cols; row++) 
			{
				for(int col = 0; col < rows; col++) 
				{
					writer.Write(Util.formatValueFloat(matrix[col,row],space,true));
				}
				writer.WriteLine();
				writer.WriteLine();
			}
			writer.Close();
			s.Close();
		}
	}
}
