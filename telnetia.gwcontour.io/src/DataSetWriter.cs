/*
 * Base for writers that save the data set of a DataInterpretation to a file.
 */
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for DataSetWriter.
	/// </summary>
	public abstract class DataSetWriter
	{
		protected DataSetWriter()
		{
			
		}
		public abstract void write(DataInterpretation di, string file);
	}
}
