/*
 * Stand-in for the SFReader grid-file component (COM), which is not to be had here: it reads a
 * Surfer 6 grid, text (DSAA) or binary (DSBB), and reports it through the component's events:
 * OnVarInt for NCOL and NROW, OnVarDouble for MINX, MAXX, MINY and MAXY, OnVarArray for VALUES
 * (then handed over by GetDArray as double[NCOL, NROW], row 0 at the minimum Y), OnError for a
 * file it cannot read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SFReader
{
	public delegate void ISFReadEvents_OnVarIntEventHandler(string varName, int aValue);
	public delegate void ISFReadEvents_OnVarDoubleEventHandler(string varName, double aValue);
	public delegate void ISFReadEvents_OnVarArrayEventHandler(string varName, int elementType, int layer);
	public delegate void ISFReadEvents_OnErrorEventHandler(int errorNumber, string errorMsg);

	public interface ISFRead
	{
		void GetDArray(ref Array anArray);
	}

	public class SFRead : ISFRead
	{
		/// <summary>Element type reported with VALUES: an array of doubles.</summary>
		public const int DoubleElements = 5;

		public event ISFReadEvents_OnVarIntEventHandler OnVarInt;
		public event ISFReadEvents_OnVarDoubleEventHandler OnVarDouble;
		public event ISFReadEvents_OnVarArrayEventHandler OnVarArray;
		public event ISFReadEvents_OnErrorEventHandler OnError;

		private double[,] values;

		public void GetDArray(ref Array anArray)
		{
			anArray = values;
		}

		/// <summary>Reads the grid file and raises the events for what it holds.</summary>
		public void ReadFile(string fileName)
		{
			int ncol = 0, nrow = 0;
			double[] limits = new double[6];
			try
			{
				byte[] bytes = File.ReadAllBytes(fileName);
				string tag = Encoding.ASCII.GetString(bytes, 0, Math.Min(4, bytes.Length));
				if (tag == "DSBB")
				{
					BinaryReader reader = new BinaryReader(new MemoryStream(bytes, 4, bytes.Length - 4));
					ncol = reader.ReadInt16();
					nrow = reader.ReadInt16();
					for (int i = 0; i < 6; i++) limits[i] = reader.ReadDouble();
					values = new double[ncol, nrow];
					for (int row = 0; row < nrow; row++)
						for (int col = 0; col < ncol; col++)
							values[col, row] = reader.ReadSingle();
				}
				else if (tag == "DSAA")
				{
					string[] words = Encoding.ASCII.GetString(bytes).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					ncol = int.Parse(words[1], CultureInfo.InvariantCulture);
					nrow = int.Parse(words[2], CultureInfo.InvariantCulture);
					for (int i = 0; i < 6; i++) limits[i] = double.Parse(words[3 + i], CultureInfo.InvariantCulture);
					values = new double[ncol, nrow];
					int next = 9;
					for (int row = 0; row < nrow; row++)
						for (int col = 0; col < ncol; col++)
							values[col, row] = double.Parse(words[next++], CultureInfo.InvariantCulture);
				}
				else
				{
					values = null;
				}
			}
			catch (Exception e)
			{
				Error(2, e.Message);
				return;
			}
			// Raised outside the try, so an error thrown by the handler is not raised again.
			if (values == null)
			{
				Error(1, "Not a Surfer 6 grid file: " + fileName);
				return;
			}
			if (OnVarInt != null)
			{
				OnVarInt("NCOL", ncol);
				OnVarInt("NROW", nrow);
			}
			if (OnVarDouble != null)
			{
				string[] names = {"MINX", "MAXX", "MINY", "MAXY", "MINZ", "MAXZ"};
				for (int i = 0; i < 6; i++) OnVarDouble(names[i], limits[i]);
			}
			if (OnVarArray != null) OnVarArray("VALUES", DoubleElements, 0);
		}

		private void Error(int number, string message)
		{
			if (OnError != null) OnError(number, message);
		}
	}
}
