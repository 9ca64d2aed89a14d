using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Interface that defines the behavior of a RawDataReader
	/// </summary>
	internal interface RawDataReader
	{
		/// <summary>
		/// Returns the raw data read from the resource
		/// </summary>
		/// <param name="resource">The resource</param>
		/// <returns>A RawData</returns>
		RawData Read(string resource, string [] delimiter);
	}
}
