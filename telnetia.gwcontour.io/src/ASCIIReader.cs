/*
 * Turns delimited text from any TextReader into a RawData table of string cells, one row per
 * non-empty line. Subclasses supply the TextReader and call readFromTextReader. Each line is cut
 * by Separator using every non-null delimiter, and empty tokens are dropped. The remaining tokens
 * fill the row from column 0. The delimiter array also carries an option: entry 4 holds "True"
 * when the first line is a header, and it is cleared before splitting starts.
 */
using System;
using System.IO;
using System.Data;


using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
    /// <summary>
    /// Summary description for ASCIIReader.
    /// </summary>
    public abstract class ASCIIReader : RawDataReader
    {
        protected ASCIIReader()
        {

        }
        public abstract telnetia.gwcontour.model.RawData Read(string resource, string[] delimiter);

        /// <summary>
        /// Rows are counted only for non-blank lines, so a blank line leaves no gap in the row
        /// numbers. Within a line, consecutive separators give empty tokens that are skipped, which
        /// shifts later values left. Returns null when no line produced a row or every stored cell
        /// is blank.
        /// </summary>
        protected RawData readFromTextReader(TextReader objReader, string[] delimiter)
        {
            string sLine;
            string[] asMessage;
            int iCounter = 0;
            int auxCont = 0;
            RawData rd = new RawData();


            sLine = objReader.ReadLine();
            // The delimiter array must have at least five entries, and entry 4 must be non-null.
            // Any value other than "True" keeps the first line as data.
            if (delimiter[4].Equals("True"))
            {
                sLine = objReader.ReadLine();
            }
            // Clearing entry 4 changes the caller's array and makes Separator skip it, so the
            // header flag is never used as a separator.
            delimiter[4] = null;

            while (sLine != null)
            {
                if (sLine != "")
                {
                    asMessage = Separator(sLine, delimiter);
                    for (int i = 0; i < asMessage.Length; i++)
                    {
                        if (asMessage[i] != "")
                        {
                            rd.setValue(iCounter, auxCont, asMessage[i]);
                            auxCont++;
                        }
                    }
                    iCounter++;
                    auxCont = 0;
                }

                // Read the next line.
                sLine = objReader.ReadLine();
            }

            if (iCounter == 0)
            {
                rd = null;
            }
            else if (verifyValuesEmpty(rd))
            {
                rd = null;
            }
            return rd;
        }

        /// <summary>
        /// True only when every row of the first table has all of its cells blank after trimming.
        /// </summary>
        private bool verifyValuesEmpty(RawData rd)
        {
            int countColNull = 0;
            int num = 0;
            int rows = rd.Tables[0].Rows.Count;
            int cols = rd.Tables[0].Columns.Count;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (rd.GetValue(i, j).Trim().Equals(""))
                    {
                        countColNull++;
                    }
                }
                if (countColNull == cols)
                {
                    num++;
                }
                countColNull = 0;
            }
            if (num == rows)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Separadores Delimitadores    
        /// </summary>
        /// <param name="sLine"></param>
        /// <param name="delimeters">Todos los separadores</param> 
        /// <returns></returns>
        static public string[] Separator(string sLine, string[] delimeters)
        {
            // Each non-null delimiter is applied in turn: the pieces so far are joined with the
            // new delimiter and split again on its characters. Example: "1,2;3" with "," then ";"
            // first gives "1" and "2;3", then "1;2;3;", which splits into "1", "2", "3" and "".
            // readFromTextReader drops that trailing empty token. A multi-character delimiter
            // splits on each of its characters.
            try
            {
                int cont = 0;
                string[] message = new string[] { null };
                string cmessage = sLine;
                do
                {
                    if (delimeters[cont] != null)
                    {
                        int i;
                        if (message[0] != null)
                        {
                            cmessage = "";
                            for (i = 0; i < message.Length; i++)
                            {
                                cmessage = cmessage + message[i] + delimeters[cont];
                            }
                        }
                        char[] separador = delimeters[cont].ToCharArray();
                        message = cmessage.Split(separador);
                    }
                    cont++;
                } while (cont < delimeters.Length);

                return message;
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }

        }

    }
}
