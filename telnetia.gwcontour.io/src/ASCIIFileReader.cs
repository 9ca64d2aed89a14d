/*
 * Reads a delimited text file from the given path, opening it with a StreamReader and parsing it
 * with the shared delimited-text logic.
 */
using System.IO;

namespace telnetia.gwcontour.io
{
    /// <summary>
    /// Summary description for ASCIIFileReader.
    /// </summary>
    public class ASCIIFileReader : ASCIIReader
    {
        public ASCIIFileReader()
        {
        }

        #region Metodos
        public override telnetia.gwcontour.model.RawData Read(string fileName, string[] delimiter)
        {
            using (StreamReader objReader = new StreamReader(fileName))
                return readFromTextReader(objReader, delimiter);
        }
        #endregion
    }
}
