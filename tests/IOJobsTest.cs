/*
 * The jobs of file input and output through IOController: delimited and pasted text, Excel
 * sheets, point shapefiles, Surfer grids and the grid and well writers.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using csUnit;
using telnetia.gwcontour.io;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class IOJobsTest
	{
		/// <summary>
		/// Builds a path in the system temp folder from a new GUID in "N" form (32 hex digits, no
		/// hyphens), so repeated runs never reuse a name; the file itself is not created here.
		/// </summary>
		private static string Temp(string extension)
		{
			return Path.Combine(Path.GetTempPath(), "io" + Guid.NewGuid().ToString("N") + extension);
		}

		[Test]
		public void ReadDelimitedTextAndPastedText()
		{
			string file = Temp(".txt");
			// The data rows use different separators from the delimiter list, and there is a
			// header line and a blank line; the two-row count asserted below means neither of
			// those may become a row.
			File.WriteAllText(file, "X;Y;Head\n1.5,2.5\t30\n\n4;5;6\n");
			// The option array holds three delimiters, a null and "True"; with "True" the first
			// line does not come back as data.
			RawData rd = IOController.Instance.Read(file, new string[] {";", ",", "\t", null, "True"});
			Assert.Equals(2, rd.NumRows);
			Assert.Equals("1.5", rd.GetValue(0, 0));
			Assert.Equals("30", rd.GetValue(0, 2));
			Assert.Equals("6", rd.GetValue(1, 2));

			// With FileType.ClipBoard the first argument is the text itself, not a path; with
			// "False" both lines are data rows.
			rd = IOController.Instance.Read("7 8 9\n10 11 12", new string[] {" ", null, null, null, "False"}, FileType.ClipBoard);
			Assert.Equals(2, rd.NumRows);
			Assert.Equals("12", rd.GetValue(1, 2));
			// The overload without options still splits "7 8 9" into three values.
			rd = IOController.Instance.Read("7 8 9", FileType.ClipBoard);
			Assert.Equals("9", rd.GetValue(0, 2));
		}

		[Test]
		public void ReadExcelSheet()
		{
			// The workbook is read from a data folder beside the test assembly, so it has to be
			// deployed with the tests.
			string file = Path.Combine(Path.GetDirectoryName(typeof(IOJobsTest).Assembly.Location), "data/wells.xls");
			ArrayList names = IOController.Instance.GetTableNames(file);
			// Excel sheet names come back with a trailing "$", and that is also the form Read
			// expects.
			Assert.Equals(2, names.Count);
			Assert.Equals(true, names.Contains("Wells$"));

			// With Headers on, the first sheet row gives the column names and three data rows
			// remain; the text "dry" in the value column comes back as text.
			IOController.Instance.Headers = true;
			RawData rd = IOController.Instance.Read(file, new string[] {"Wells$"});
			Assert.Equals("X coord", rd.Tables[0].Columns[0].ColumnName);
			Assert.Equals(3, rd.NumRows);
			Assert.Equals("31.25", rd.GetValue(0, 2));
			Assert.Equals("dry", rd.GetValue(2, 2));

			// With Headers off, the same sheet gives four rows and the header text becomes row 0
			// data.
			IOController.Instance.Headers = false;
			IOController.Instance.MixedData = false;
			rd = IOController.Instance.Read(file, new string[] {"Wells$"});
			Assert.Equals(4, rd.NumRows);
			Assert.Equals("Y coord", rd.GetValue(0, 1));
			// The throw inside the try runs only if Read succeeds; its plain Exception is not
			// caught by the IOException handler, so the test fails.
			try { IOController.Instance.Read(file, new string[] {"Missing$"}); throw new Exception("missing sheet read"); }
			catch (telnetia.gwcontour.io.IOException e) { Assert.Equals(telnetia.gwcontour.io.IOException.IOErrorCode.IORead_Err, e.ErrorCode); }
			IOController.Instance.MixedData = true;
			// A fresh temp name points at no file, so listing its tables has to fail.
			try { IOController.Instance.GetTableNames(Temp(".xls")); throw new Exception("missing file listed"); }
			catch (telnetia.gwcontour.io.IOException) {}
		}

		[Test]
		public void ReadPointShapefile()
		{
			// Builds a minimal point shapefile and its dBASE table by hand, so the reader is
			// tested without fixture files.
			string shp = Temp(".shp");
			double[,] points = {{10.5, 20.25}, {-3, 7}};
			MemoryStream data = new MemoryStream();
			BinaryWriter w = new BinaryWriter(data);
			for (int i = 0; i < 2; i++)
			{
				// Each record header holds the record number and the content length in 16-bit
				// words, both big-endian; 10 words is 20 bytes, which is the shape type (1, point,
				// little-endian) plus two doubles.
				w.Write(BigEndian(i + 1)); w.Write(BigEndian(10));
				w.Write(1); w.Write(points[i, 0]); w.Write(points[i, 1]);
			}
			MemoryStream file = new MemoryStream();
			w = new BinaryWriter(file);
			// File code 9994 and 20 unused bytes come first, then the file length in 16-bit words:
			// two records of 8 + 20 bytes give 56, so (100 + 56) / 2 = 78.
			w.Write(BigEndian(9994)); w.Write(new byte[20]); w.Write(BigEndian((int)(100 + data.Length) / 2));
			// Version 1000 and shape type 1 follow, then 64 zero bytes for the bounding box
			// fields, which completes the 100-byte header (4 + 20 + 4 + 4 + 4 + 64).
			w.Write(1000); w.Write(1); w.Write(new byte[64]);
			w.Write(data.ToArray());
			File.WriteAllBytes(shp, file.ToArray());

			// Version byte 3 and a zero date come first, then 2 records, a header of 97 bytes (32
			// + two 32-byte field descriptors + 1 terminator) and a record of 19 bytes (1 flag +
			// 10 + 8).
			MemoryStream dbf = new MemoryStream();
			w = new BinaryWriter(dbf);
			w.Write((byte)3); w.Write(new byte[3]); w.Write(2); w.Write((short)97); w.Write((short)19); w.Write(new byte[20]);
			// Each string packs a field's name, type and width: "NAMEC10" is NAME, C, 10 and
			// "HEADN08" is HEAD, N, 8.
			foreach (string field in new string[] {"NAMEC10", "HEADN08"})
			{
				// Each descriptor is 32 bytes: the name padded with nulls to 11, the type byte, 4
				// bytes, the width byte and 15 more bytes.
				w.Write(Encoding.ASCII.GetBytes(field.Substring(0, 4).PadRight(11, '\0')));
				w.Write((byte)field[4]); w.Write(new byte[4]);
				w.Write(byte.Parse(field.Substring(5))); w.Write(new byte[15]);
			}
			// 0x0D ends the field descriptors.
			w.Write((byte)0x0D);
			// Two 19-byte records, each a space flag, a 10-character name and an 8-character
			// number; the names are expected back without their padding.
			w.Write(Encoding.ASCII.GetBytes(" well one      31.5 well two      28.0"));
			File.WriteAllBytes(Path.ChangeExtension(shp, ".dbf"), dbf.ToArray());

			RawData rd = IOController.Instance.Read(shp, new string[] {""});
			Assert.Equals(2, rd.NumRows);
			// The X values come back as the double's ToString in the current culture, so the
			// expected text is built the same way; the dBASE fields follow in columns 2 and 3.
			Assert.Equals(10.5.ToString(), rd.GetValue(0, 0));
			Assert.Equals((-3.0).ToString(), rd.GetValue(1, 0));
			Assert.Equals("well two", rd.GetValue(1, 2));
			Assert.Equals("31.5", rd.GetValue(0, 3));
		}

		/// <summary>
		/// Reverses the host-order bytes so that BinaryWriter's little-endian Write lays them out
		/// big-endian; on a little-endian host 1 is then written as 00 00 00 01.
		/// </summary>
		private static int BigEndian(int value)
		{
			byte[] b = BitConverter.GetBytes(value);
			Array.Reverse(b);
			return BitConverter.ToInt32(b, 0);
		}

		/// <summary>
		/// Builds a 3 by 2 grid over X 0..20 and Y 100..110; DataMatrix is indexed [column, row],
		/// so 6.5 at [2,1] is the node (20, 110).
		/// </summary>
		private static DataInterpretation GridInterpretation()
		{
			DataSet ds = new DataSet("wells", 3);
			ds.Type = new HeadDataSet();
			DataInterpretation di = new DataInterpretation(ds);
			DataGrid grid = new DataGrid();
			grid.NumColumns = 3; grid.NumRows = 2;
			grid.MinX = 0; grid.MaxX = 20; grid.MinY = 100; grid.MaxY = 110;
			grid.DataMatrix = new float[,] {{1, 4}, {2, 5}, {3, 6.5f}};
			di.DataGrid = grid;
			return di;
		}

		[Test]
		public void WriteGridsAndReadThemBack()
		{
			// Both grid formats have to give back the same node counts, extent and [column, row]
			// layout.
			foreach (string type in new string[] {"ASCII", "Binary"})
			{
				string file = Temp(".grd");
				IOController.Instance.write(GridInterpretation(), type, file);
				GridDataSet read = (GridDataSet)IOController.Instance.readDataSet(file);
				Assert.Equals(3, read.Xnodes);
				Assert.Equals(2, read.Ynodes);
				Assert.Equals(110.0, read.MaxYFile);
				Assert.Equals(3f, read.DataMatrix[2, 0]);
				Assert.Equals(6.5f, read.DataMatrix[2, 1]);
			}
			string text = Temp(".txt");
			// The text writer puts one line per node, 3 × 2 = 6 lines, and the last one is the
			// corner (20, 110) with 6.5.
			IOController.Instance.write(GridInterpretation(), "TXT", text);
			RawData rd = IOController.Instance.Read(text, new string[] {" ", null, null, null, "False"});
			Assert.Equals(6, rd.NumRows);
			Assert.Equals(20.0, double.Parse(rd.GetValue(5, 0)));
			Assert.Equals(110.0, double.Parse(rd.GetValue(5, 1)));
			Assert.Equals(6.5, double.Parse(rd.GetValue(5, 2)));

			WellData well = new WellData();
			well.X = 1.25; well.Y = -2; well.addDataValue(3.5f);
			// This call overwrites the same text file; the well comes back as a single X, Y, value
			// row.
			IOController.Instance.saveWellDataList(new ArrayList(new object[] {well}), text);
			rd = IOController.Instance.Read(text, new string[] {" ", null, null, null, "False"});
			Assert.Equals(-2.0, double.Parse(rd.GetValue(0, 1)));
			Assert.Equals(3.5, double.Parse(rd.GetValue(0, 2)));

			string bad = Temp(".grd");
			File.WriteAllText(bad, "not a grid");
			// A file that is not a grid has to fail with a NullReferenceException whose message
			// begins "SFReader Error"; the test checks both the type and the message.
			try { IOController.Instance.readDataSet(bad); throw new Exception("bad grid read"); }
			catch (NullReferenceException e) { Assert.Equals(true, e.Message.StartsWith("SFReader Error")); }
		}
	}
}
