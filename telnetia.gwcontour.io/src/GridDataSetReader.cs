/*
 * Loads a grid file into a GridDataSet. SFReaderHelper fills a DataGrid with counts, extents and
 * values, which are then copied onto the data set under fixed placeholder column names.
 */
using System;
using System.IO;

using telnetia.gwcontour.model;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for GridDataSetReader.
	/// </summary>
	public class GridDataSetReader : DataSetReader
	{
		public GridDataSetReader()
		{
		}
		public DataSet Read (string fileName)
		{
			DataSet retador = null;

			StreamReader objReader = new StreamReader(fileName);
			string ssLine = objReader.ReadLine();
			objReader.Close();
			
			DataGrid dg = new DataGrid();
			SFReaderHelper readerHelper= new SFReaderHelper(dg, fileName);
			readerHelper.read();

			

			GridDataSet newds = new GridDataSet("dataset",3);
			// DataMatrix stays null when the reader delivered no values array, and in that case
			// null is returned.
			if (dg.DataMatrix == null)
				return null;
			try{
	
				newds.Xnodes = dg.NumColumns;
				newds.Ynodes = dg.NumRows;
				// The file's extents are stored only in the *File properties; MinX and the other
				// plain extents are left unset here.
				newds.MinXFile = dg.MinX;
				newds.MaxXFile = dg.MaxX;
				newds.MinYFile = dg.MinY;
				newds.MaxYFile = dg.MaxY;
				newds.MinZ = dg.GetMinZ();
				newds.MaxZ = dg.GetMaxZ();
				newds.DataMatrix=dg.DataMatrix;
				
				newds.XColumnName = "XColumnName";	
				newds.YColumnName = "YColumnName";	
				newds.ValueColsNames = new string[] {"Colum_Value"};

			}
			catch(Exception ex)
			{
				throw new GWException("general.error",ex.Message,ex);
			}


			retador = newds;
			return retador;
		}

		/// <summary>
		/// Returns the first two non-empty words. A third non-empty word stops the scan, and fewer
		/// than two leave null entries.
		/// </summary>
		private string[] CatchRealValues(string[] words)
		{
			string[] retador = new string[2];
			int count = -1;
			for(int i=0; i<words.Length; i++)
			{
				if (!words[i].Equals(""))
				{
					count++;
					if ( count > 1 )
						return retador;
					else
						retador[count] = words[i];
						
				}
			}
			return retador;
		}
	}
}
