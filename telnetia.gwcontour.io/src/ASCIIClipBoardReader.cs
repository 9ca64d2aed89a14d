/*
 * Reads pasted text held in the resource string itself, by wrapping it in a StringReader and
 * parsing it with the shared delimited-text logic.
 */
using System.IO;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for ASCIIClipBoardReader.
	/// </summary>
	public class ASCIIClipBoardReader : ASCIIReader
	{
		public ASCIIClipBoardReader()
		{
		}

		#region Metodos
		public override telnetia.gwcontour.model.RawData Read(string resource, string[] delimiter)
		{

			StringReader objReader = new StringReader(resource);
			return readFromTextReader(objReader, delimiter);
		}
		#endregion


	}
}
