using telnetia.gwcontour.model;


namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Interface that defines the behavior of a GridWriter
	/// </summary>
	public interface GridWriter
	{
		/// <summary>
		/// Writer the calculus grid
		/// </summary>
		/// <param name="grid">Calculus Grid</param>
		/// <param name="fileName">File name</param>
		void writer (DataGrid grid, string fileName);

	}
}
