/*
 * Writes a grid data set as a text grid file. It first stamps the node counts and X/Y extents from
 * the InterpolationSettings onto both the data set and a new DataGrid.
 */
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for BilinearDataSetWriter.
	/// </summary>
	public class BilinearDataSetWriter : DataSetWriter
	{
		private InterpolationSettings Settings;
		public BilinearDataSetWriter(InterpolationSettings settings)
		{
			Settings = settings;
		}

		public override void write(DataInterpretation di, string file)
		{
			if (di.DataSet is GridDataSet)
			{
				GridDataSet ds =(GridDataSet)di.DataSet;
				ds.Xnodes = Settings.XNodes;
				ds.Ynodes = Settings.YNodes;
				ds.MinX = Settings.MinX;
				ds.MaxX = Settings.MaxX;
				ds.MinY = Settings.MinY;
				ds.MaxY = Settings.MaxY;
		

				// The new DataGrid shares the data set's matrix array rather than copying it, and
				// it replaces any grid already on the interpretation. NumColumns comes from the
				// matrix's first dimension.
				di.DataGrid = new DataGrid();
				di.DataGrid.NumColumns = ds.DataMatrix.GetLength(0);
				di.DataGrid.NumRows = ds.DataMatrix.GetLength(1);
				di.DataGrid.MinX = Settings.MinX;
				di.DataGrid.MaxX = Settings.MaxX;
				di.DataGrid.MinY = Settings.MinY;
				di.DataGrid.MaxY = Settings.MaxY;
				di.DataGrid.DataMatrix = ds.DataMatrix;

				GridWriter writer = new ASCIIGridWriter();
				writer.writer(di.DataGrid, file);
			}
			else
			{
				throw new GWException("interpolation.invalidMethod", GWException.ExceptionType.FE0005);
			}
		}
	}
}
