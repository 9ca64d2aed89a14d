/*
 * Lists the file formats the application distinguishes, with Unknown for anything it does not
 * recognise.
 */
namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Specify the types of the files using on aplication.
	/// </summary>
	public enum FileType
	{
		/// <summary>
		/// The text file
		/// </summary>
		Text,

		/// <summary>
		/// The Surfer Grd format, former used by Surfer 5
		/// </summary>
		SurferGrd,

		Excel,

		Access,

		Shape,
	
		DXF,
	
		ClipBoard,

		Unknown
	}
}
