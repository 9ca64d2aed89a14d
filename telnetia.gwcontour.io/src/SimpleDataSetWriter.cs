/*
 * Writes a dataset's wells, then its control points when that list is not null, to a text file
 * with one line per point. Each line holds X, Y and each data value, all formatted by Util with
 * the space setting of 5.
 */
using System.IO;
using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;
using System.Collections;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Grava um arquivo texto no formato :
	/// XPosition YPosition DataValue1 DataValue2 ..... DataValueN
	/// </summary>
	public class SimpleDataSetWriter : DataSetWriter
	{
		private int space = 5;
		public SimpleDataSetWriter()
		{
		}
		public override void write (DataInterpretation di, string file)
		{
			write(di,file,false);
		}
		public void write (DataInterpretation di, string file, bool cultureIndependent)
		{

			Stream st = File.Create(file);
			StreamWriter writer = new StreamWriter(st);
			coverList(di.DataSet.WellDataList, writer, cultureIndependent);
			if (di.DataSet.ControlPointList != null)
			{
				coverList(di.DataSet.ControlPointList, writer, cultureIndependent);
			}
			writer.Close();
			st.Close();
		}


		private void coverList(IList list,StreamWriter writer, bool CultureIndepent)
		{
			foreach(WellData wd in list)
			{
				writer.Write(Util.formatValueDouble(wd.X,space,CultureIndepent));
				writer.Write(Util.formatValueDouble(wd.Y,space, CultureIndepent));
				for (int j=0;j<wd.DataValues.Count;j++)
				{
					// Data values are narrowed to float before formatting, while X and Y keep
					// double precision.
					writer.Write(Util.formatValueFloat((float)wd.DataValues[j],space,CultureIndepent));
				}
				// Lines end with a bare "\n" rather than the platform newline.
				writer.Write("\n");
			}
		}

	}
}
