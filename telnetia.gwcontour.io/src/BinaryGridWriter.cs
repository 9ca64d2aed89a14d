/*
 * Writes a DataGrid as a binary grid: the four characters "DSBB", the column and row counts as
 * 16-bit integers, the X, Y and Z ranges, then every cell as a 4-byte float. All values go through
 * BinaryWriter in little-endian order.
 */
using System;
using System.IO;

using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for BinaryGridWriter.
	/// </summary>
	public class BinaryGridWriter : GridWriter
	{
		public BinaryGridWriter()
		{
			
		}

		public void writer(DataGrid grid, string fileName)
		{
			float[,] matrix = grid.DataMatrix;
			Stream s = File.Create(fileName);
			BinaryWriter writer = new BinaryWriter(s);
			//Characteres DSBB infor al inicio del archivo - Revuelto de la especificacion
			char[] tampD = new char[4];
			short auno = (short)grid.NumColumns;
			short dos = (short)grid.NumRows;
			tampD[0] =System.Convert.ToChar("D");
			tampD[1] =System.Convert.ToChar("S");
			tampD[2] =System.Convert.ToChar("B");
			tampD[3] =System.Convert.ToChar("B");
			writer.Write(tampD);
			writer.Write(auno);
			writer.Write(dos);
			writer.Write(grid.MinX);	
			writer.Write(grid.MaxX);
			writer.Write(grid.MinY);
			writer.Write(grid.MaxY);	
			writer.Write(grid.GetMinZ());	
			writer.Write(grid.GetMaxZ());	

			int rows = grid.DataMatrix.GetLength(1);
			int cols = grid.DataMatrix.GetLength(0);

			// Rows are written one after another with the first index (X) varying fastest, so cell
			// [col,row] lands at byte offset (row × columns + col) × 4 after the header.
			for(int row = 0; row < rows; row++) 
			{
				for(int col = 0; col < cols; col++) 
				{
					writer.Write(grid.DataMatrix[col,row]);
				}
			}
			writer.Close();
			s.Close();
		}
	}
}
