/*
 * Writes well points as a column-oriented text file for kriging. The layout is a title line with
 * the point count, the number of columns, and one column name per line. After that comes one line
 * of numbers per well, followed by any control points.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;

using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
    /// <summary>
    /// Summary description for KrigingDataSetWriter.
    /// </summary>
    public class KrigingDataSetWriter : DataSetWriter
    {
        /// <summary>
        /// The {0} placeholder receives the number of wells in WellDataList.
        /// </summary>
        private static string FIRST_LINE = "Irregularly spaced {0} points";

        private int space = 5;
        public KrigingDataSetWriter()
        {

        }

        public override void write(DataInterpretation di, string file)
        {
            Stream s = File.Create(file);
            StreamWriter writer = new StreamWriter(s);

            //First line gives number of data points
            writer.WriteLine(FIRST_LINE, di.DataSet.WellDataList.Count);
            //Two (for X and Y) plus number of value cols
            writer.WriteLine(2 + di.DataSet.ValueColsNames.Length);

            writer.WriteLine(di.DataSet.XColumnName);
            writer.WriteLine(di.DataSet.YColumnName);

            string[] names = di.DataSet.ValueColsNames;
            foreach (string name in names)
            {
                writer.WriteLine(name);
            }

            coverList(di.DataSet.WellDataList, writer);

            //After the well list the control points come
            if (di.DataSet.ControlPointList != null)
            {
                coverList(di.DataSet.ControlPointList, writer);
            }

            writer.Close();
            s.Close();
        }

        private void coverList(System.Collections.IList list, StreamWriter writer)
        {
            // A well at X 10, Y 20 with one value 5 gives a line holding 10, 20, 5, 5, each
            // formatted by Util, because every value is written twice.
            foreach (WellData wd in list)
            {
                // Point lines end with a bare \n written after the values. The header lines use
                // WriteLine and so end with the platform line ending.
                writer.Write(Util.formatValueDouble(wd.X, space, false));
                writer.Write(Util.formatValueDouble(wd.Y, space, false));
                for (int i = 0; i < wd.DataValues.Count; i++)
                {
                    //Tiene que ser asi pues la interpolacion trabaja con dos columnas
                    string aux = Util.formatValueFloat((float)wd.DataValues[i], space, false);
                    writer.Write(aux);
                    writer.Write(aux);
                }

                //This has to be done after each data point
                writer.Write("\n");
            }
        }

    }
}
