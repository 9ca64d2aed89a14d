/*
 * Reads database or spreadsheet tables through OLE DB. Read loads every row of one named table and
 * copies its schema and data into a RawData through XML. GetTableNames lists the tables a
 * connection exposes.
 */
using System;
using System.Data;
using System.IO;
using Jet.OleDb;
using System.Collections;

using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for DBTablesReader.
	/// </summary>
	public class DBTablesReader : RawDataReader
	{
		public DBTablesReader()
		{
		}


		public RawData Read(string connectionString, string[] delimiter)
		{
			RawData rd = new RawData();

			OleDbConnection connection = new OleDbConnection();
			try
			{
				connection.ConnectionString = connectionString;
				connection.Open();
				// delimiter[0] is the table name. Doubling any ']' keeps it inside the bracket
				// quoting, so a name like a]b becomes [a]]b].
				OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + delimiter[0].Replace("]", "]]") +"]",connection);
				System.Data.DataSet ds=new System.Data.DataSet();
				adapter.Fill(ds);
				connection.Close();				

				if (ds.Tables[0].Rows.Count == 0)
				{
					rd = null;
				}
				else if (ds.Tables[0].Rows[0][0].ToString().Equals("") && ds.Tables[0].Rows.Count == 1)
				{
					// A table whose only row has a blank first cell counts as empty, the same as
					// one with no rows.
					rd = null;
				}
				else
				{
					string xml = ds.GetXml();
					string schemaXml = ds.GetXmlSchema();
					rd.ReadXmlSchema(new StringReader(schemaXml));
					rd.ReadXml(new StringReader(xml));
				}
			}

			catch(Exception e)
			{
				// A missing table or a connection that fails to open is reported, not returned as
				// an empty RawData.
				throw new IOException(IOException.IOErrorCode.IORead_Err, null, connectionString, e);
			}
			finally
			{
				connection.Close();
			}
			return rd;
		}

		/// <summary>
		/// Este metodo permite obtener los nombres de las tablas existentes en una base de datos
		/// </summary>
		/// <param name="sConnString">Cadena de conexion a la base de datos o al libro de excel</param>
		/// <returns>Arreglo con los nombres de las tablas de la base de datos</returns>
		public ArrayList GetTableNames(string sConnString)
		{


			ArrayList aNombresTablas = new ArrayList();

			OleDbConnection conn = new OleDbConnection(sConnString);
			try
			{
				conn.Open();
				//The array to hold the restriction values, unset elements default to null
				DataTable table = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,new object[] {null,null,null,"TABLE"});
				// The fourth restriction filters on TABLE_TYPE, so only plain tables are listed, not
				// views or system tables.
				for (int i=0; i<table.Rows.Count;i++)
				{
					aNombresTablas.Add(table.Rows[i]["TABLE_NAME"].ToString());
				}
			}
			finally
			{
				conn.Close();
			}

			return aNombresTablas;
		}

	}
}
