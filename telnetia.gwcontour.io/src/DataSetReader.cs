using System.Windows.Forms;
using System.IO;
using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;
using telnetia.gwcontour.infra;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Interface that defines the behavior of a DataSetReader
	/// </summary>
	public interface DataSetReader
	{
		/// <summary>
		/// Reads the spatial distribution of the data
		/// </summary>
		/// <param name="fileName">File name</param>
		/// <returns>A new DataSet</returns>
		DataSet Read(string fileName);
	}
}
