/*
 * Reads point shapes from a shapefile into RawData, one row per shape. Column 0 holds X, column 1
 * holds Y, and the attribute records follow from column 2.
 */
using System;

using telnetia.gwcontour.model;
using telnetia.gwcontour.infra.util;
using UniMap;


namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for ShapeFileReader.
	/// </summary>
	public class ShapeFileReader
	{
		public ShapeFileReader()
		{
		}

		public RawData Read(string resource, string[] delimiter)
		{
			RawData rd = new RawData();
			UniMapObject myMap = new ManagedUniMapObject();
         
			try
			{
				// If the file fails to load, the empty RawData is returned without an error.
				if (myMap.LoadFromFile(resource))
				{
					if (myMap.Count == 0)
					{
						throw new IOException(IOException.IOErrorCode.IOReadEmptyFile,resource,"");
					}

					if(myMap.get_DataType(0)!=TMapDataType.dtPoint) 
					{
						throw new IOException(IOException.IOErrorCode.IOSHPType,resource,"");
					}

					int countRecordsName = myMap.get_RecordNameCount(0);

					int countPoints = myMap.Count;
					for (int i=0;i<=countPoints-1;i++)
					{
						// Rows are keyed by shape index, so a non-point shape leaves its row
						// unset. The number of attributes read for every point comes from shape 0.
						if(myMap.get_DataType(i)==TMapDataType.dtPoint)
						{
							double X = myMap.get_Point(i).X;
							double Y = myMap.get_Point(i).Y;

							rd.setValue(i,0,X.ToString());
							rd.setValue(i,1,Y.ToString());
							for (int j = 0; j <= (myMap.get_RecordNameCount(0) - 1); j++)
							{
								string valor = myMap.get_Point(i).get_Records(j);
								rd.setValue(i, j + 2, valor);
							}
						}
					}
				}

				return rd;
			}
			catch (IOException e)
			{
				// IOExceptions raised above pass through unchanged; other failures become a
				// GWException with the original message.
				throw e;
			}
			catch(Exception ex)
			{
				throw new GWException("telnetia.io.shapefileerror",ex.Message);
			}
		}
	}
}
