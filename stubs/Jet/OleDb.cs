/*
 * Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which does not exist here: the
 * connection, adapter and schema members that the file readers call. It takes the same connection
 * strings (Provider, Data Source, Extended Properties with HDR and IMEX) and hands the work on:
 * an Excel 97-2003 workbook (.xls) is read through ExcelDataReader, an Access database (.mdb)
 * through mdbtools' mdb-tables and mdb-export. Sheets are listed as Jet lists them, "Name$".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace Jet.OleDb
{
	public class OleDbSchemaGuid
	{
		public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
	}

	public class OleDbConnection
	{
		private string file;
		private bool headers = true;
		private bool mixedAsText;
		private Dictionary<string, List<string[]>> tables;

		public OleDbConnection() {}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString
		{
			set
			{
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = value;
				object source, properties;
				file = builder.TryGetValue("Data Source", out source) ? (string)source : null;
				if (builder.TryGetValue("Extended Properties", out properties))
				{
					string options = ((string)properties).ToUpperInvariant().Replace(" ", "");
					headers = !options.Contains("HDR=NO");
					mixedAsText = Regex.IsMatch(options, "IMEX=[12]");
				}
			}
		}

		/// <summary>Reads every table of the file, as rows of text cells.</summary>
		public void Open()
		{
			if (file == null || !File.Exists(file))
				throw new InvalidOperationException("Could not find file '" + file + "'.");
			tables = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);
			if (Path.GetExtension(file).ToLowerInvariant() == ".mdb")
			{
				foreach (string table in Run("mdb-tables", "-1", file).Split(new char[] {'\n'}, StringSplitOptions.RemoveEmptyEntries))
					tables[table.Trim()] = ParseCsv(Run("mdb-export", file, table.Trim()));
				headers = true;
				return;
			}
			using (FileStream stream = File.OpenRead(file))
			using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
			{
				do
				{
					List<string[]> rows = new List<string[]>();
					while (reader.Read())
					{
						string[] row = new string[reader.FieldCount];
						for (int i = 0; i < row.Length; i++)
						{
							object value = reader.GetValue(i);
							row[i] = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
						}
						rows.Add(row);
					}
					tables[reader.Name + "$"] = rows;
				} while (reader.NextResult());
			}
		}

		public void Close()
		{
			tables = null;
		}

		/// <summary>Lists the tables, or the sheets as "Name$", with their TABLE_TYPE.</summary>
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			DataTable result = new DataTable("Tables");
			result.Columns.Add("TABLE_NAME");
			result.Columns.Add("TABLE_TYPE");
			string type = restrictions != null && restrictions.Length > 3 ? restrictions[3] as string : null;
			foreach (string name in Tables.Keys)
				if (type == null || type == "TABLE")
					result.Rows.Add(name, "TABLE");
			return result;
		}

		/// <summary>
		/// One table as a DataTable. Columns are named from the first row when HDR is on, F1, F2 ...
		/// when it is off. With IMEX every value is text; without it a column whose values are all
		/// numbers is a number column, as Jet guesses its types.
		/// </summary>
		internal DataTable Select(string table)
		{
			List<string[]> rows;
			if (!Tables.TryGetValue(table, out rows))
				throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + table + "'.");
			int columns = 0;
			foreach (string[] row in rows) columns = Math.Max(columns, row.Length);
			int first = headers && rows.Count > 0 ? 1 : 0;
			DataTable result = new DataTable(table);
			for (int c = 0; c < columns; c++)
			{
				string name = first == 1 && c < rows[0].Length && !string.IsNullOrEmpty(rows[0][c]) ? rows[0][c] : "F" + (c + 1);
				bool numbers = !mixedAsText;
				for (int r = first; r < rows.Count && numbers; r++)
				{
					double number;
					string cell = c < rows[r].Length ? rows[r][c] : null;
					numbers = string.IsNullOrEmpty(cell) || double.TryParse(cell, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
				}
				result.Columns.Add(name, numbers ? typeof(double) : typeof(string));
			}
			for (int r = first; r < rows.Count; r++)
			{
				DataRow row = result.NewRow();
				for (int c = 0; c < columns; c++)
				{
					string cell = c < rows[r].Length ? rows[r][c] : null;
					if (string.IsNullOrEmpty(cell)) row[c] = DBNull.Value;
					else if (result.Columns[c].DataType == typeof(double)) row[c] = double.Parse(cell, CultureInfo.InvariantCulture);
					else row[c] = cell;
				}
				result.Rows.Add(row);
			}
			return result;
		}

		private Dictionary<string, List<string[]>> Tables
		{
			get
			{
				if (tables == null) throw new InvalidOperationException("The connection is not open.");
				return tables;
			}
		}

		private static string Run(string program, params string[] arguments)
		{
			ProcessStartInfo start = new ProcessStartInfo(program);
			start.Arguments = string.Join(" ", Array.ConvertAll(arguments, a => "\"" + a.Replace("\"", "\\\"") + "\""));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				if (process.ExitCode != 0) throw new InvalidOperationException(program + " failed on " + arguments[0]);
				return output;
			}
		}

		/// <summary>Splits mdb-export's CSV: commas, and double quotes around text.</summary>
		private static List<string[]> ParseCsv(string text)
		{
			List<string[]> rows = new List<string[]>();
			List<string> row = new List<string>();
			System.Text.StringBuilder cell = new System.Text.StringBuilder();
			bool quoted = false;
			for (int i = 0; i < text.Length; i++)
			{
				char ch = text[i];
				if (quoted)
				{
					if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
					else if (ch == '"') quoted = false;
					else cell.Append(ch);
				}
				else if (ch == '"') quoted = true;
				else if (ch == ',') { row.Add(cell.ToString()); cell.Length = 0; }
				else if (ch == '\n')
				{
					row.Add(cell.ToString()); cell.Length = 0;
					rows.Add(row.ToArray()); row.Clear();
				}
				else if (ch != '\r') cell.Append(ch);
			}
			if (cell.Length > 0 || row.Count > 0) { row.Add(cell.ToString()); rows.Add(row.ToArray()); }
			return rows;
		}
	}

	public class OleDbDataAdapter
	{
		private string table;
		private OleDbConnection connection;

		/// <summary>Takes "SELECT * FROM [name]", the one query the readers send.</summary>
		public OleDbDataAdapter(string selectCommand, OleDbConnection connection)
		{
			Match match = Regex.Match(selectCommand, @"^\s*SELECT\s+\*\s+FROM\s+\[((?:[^\]]|\]\])*)\]\s*$", RegexOptions.IgnoreCase);
			if (!match.Success) throw new NotSupportedException("Only SELECT * FROM [table] is supported: " + selectCommand);
			table = match.Groups[1].Value.Replace("]]", "]");
			this.connection = connection;
		}

		public int Fill(System.Data.DataSet dataSet)
		{
			DataTable result = connection.Select(table);
			result.TableName = "Table";
			dataSet.Tables.Add(result);
			return result.Rows.Count;
		}
	}
}
