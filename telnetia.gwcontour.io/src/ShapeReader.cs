/*
 * Imports a point shapefile into a RawData grid, one row per point: columns 0 and 1 hold X and Y,
 * and the remaining columns hold that point's dBASE attributes. Read needs the matching .shx index
 * and .dbf table beside the .shp. It walks the index entries in order to find each record in the
 * main file, and pairs that record with the next row of the dBASE table. generateBig decodes the
 * big-endian integers in the record headers.
 */
using System;
using System.IO;
using System.Data.OleDb;
using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;
using telnetia.library;


namespace telnetia.gwcontour.io
{
	/// <summary>
	/// Summary description for ShapeReader.
	/// </summary>
	public class ShapeReader : RawDataReader
	{
		// Informações que estão em big endian
		private int valueInt;

		public ShapeReader() {}

		public RawData Read(string resource, string[] delimiter)
		{
			double Xmin,Ymin,Xmax,Ymax;
			int shapeType;
			int rec;
			long iLength;
			int Content, Offset;

			// The sibling files are found by swapping the extension, so the .shp, .shx and .dbf
			// must share one directory and base name.
			string path = Path.GetDirectoryName(resource);
			string file = Path.GetFileNameWithoutExtension(resource);
			string index = path + "\\" + file + ".shx";
			bool exist = File.Exists(index);
			if (!exist)
				throw new GWException("io.invalidShapeFile");
			string dbf = path + "\\" + file + ".dbf";
			exist = File.Exists(dbf);
			if (!exist)
				throw new GWException("io.invalidShapeFile");

			RawData dataGrid = new RawData();
			// Jet's dBASE driver treats the directory as the database and each .dbf as a table, so
			// the queries below name the base file name as the table.
			string cn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+path+
				";Extended Properties=dBASE IV;"+
				"User ID=Admin;Password=";
			OleDbConnection oleCon;
			oleCon = new OleDbConnection(cn);
			oleCon.Open();

			// The table name is bracket-quoted, so a base name with a space or hyphen still names it.
			string consulta = string.Format("SELECT * FROM [{0}]",file.Replace("]", "]]"));
			string consulta1 = string.Format("SELECT Count(*) FROM [{0}]",file.Replace("]", "]]"));


			String iType;

			int registro, colunas;
			OleDbCommand consulta2 = new OleDbCommand(consulta1, oleCon);
			OleDbDataReader leitorConsulta = consulta2.ExecuteReader();
			leitorConsulta.Read();

			// This row count is used only to bound the record numbers read from the main file.
			registro = leitorConsulta.GetInt32(0);
			leitorConsulta.Close();
			OleDbCommand comando = new OleDbCommand(consulta, oleCon);
			OleDbDataReader leitor = comando.ExecuteReader();
			FileStream fs = new FileStream(resource, FileMode.Open, FileAccess.Read);
			FileStream index_file = new FileStream(index, FileMode.Open, FileAccess.Read);

			iLength = index_file.Length;
			BinaryReader rawdata = new BinaryReader(fs);
			BinaryReader index_reader = new BinaryReader(index_file);

			// O shapeType do Header do arquivo Shape começa no byte 32
			index_reader.BaseStream.Seek(32, SeekOrigin.Begin);

			// shapeType do Header
			shapeType = index_reader.ReadInt32();
			// Only shape type 1, the point type, is accepted, since each record is read as a
			// single X and Y pair.
			if (shapeType != 1)
				throw new GWException("io.cannotImportShapeFile");

			// Valores mínimos e máximos das linhas de posição
			Xmin = index_reader.ReadDouble();
			Ymin = index_reader.ReadDouble();
			Xmax = index_reader.ReadDouble();
			Ymax = index_reader.ReadDouble();
			// O Indice do arquivo começa no byte 100
			Content = 100;

			// Offset do Indíce, valores obtidos do Indice
			Offset = 100;
			int suplemento = 0;
			// Index entries are 8 bytes each, starting at byte 100. Each entry's first big-endian
			// value is the record's offset in 16-bit words, which is doubled into bytes, so 50
			// becomes byte 100 of the .shp. The loop ends when Offset equals the index length or
			// when the dBASE rows run out.
			while(Offset!= iLength && leitor.Read())
			{
				//Pega o inicio do SubRegistro do arquivo Índice, informações
				//guardadas em bif endian
				index_reader.BaseStream.Seek(Offset, SeekOrigin.Begin);

				//Pega o Conetudo do SubRegistro do arquivo Índice
				rec = generateBig(index_reader);
			
				//Pega o Offset do SubRegistro do arquivo Índice
				generateBig(index_reader);
			
				//Transformar em bites
				Content = rec * 2;

				//Pega o Inicio do conteudo do registro do
				//arquivo Principal, informações guardadas em bif endian
				rawdata.BaseStream.Seek(Content, SeekOrigin.Begin);

				//Pega o Conteúdo do SubRegistro do arquivo Principal
				rec = generateBig(rawdata);

				// Here rec is the record number from the main file's record header, and it may not
				// exceed the dBASE row count plus one.
				if (rec>registro+1)
					throw new Exception("The data are Inconsistent.");

				//Pega o Offset do SubRegistro do arquivo Principal
				generateBig(rawdata);
				//Pega o shapetype do arquivo Principal
				shapeType = rawdata.ReadInt32();

				//Ver se o shapetype do arquivo principal é igual ao do 
				//Índice, se for igual continua o processo
				if (shapeType == 1)
				{
					//Pega os valores de X 
					double x = rawdata.ReadDouble();
					// A point outside the header's bounding box aborts the whole import rather
					// than being skipped.
					if (x<Xmin || x>Xmax)
						throw new Exception("The Value of X is Greater that the Maximum or Lesser value that the Minimum value.");
						
					//Pega os valores de Y 
					double y = rawdata.ReadDouble();
					if (y<Ymin||y>Ymax)
						throw new Exception("The Value of Y is Greater that the Maximum or Lesser value that the Minimum value.");

						
					// suplemento counts the points read so far, so grid rows follow the index
					// order.
					dataGrid.setValue(suplemento,0,TELNETIAConverter.ToString(x));
					dataGrid.setValue(suplemento,1,TELNETIAConverter.ToString(y));
					colunas = leitor.FieldCount;

					// Attribute columns start at 2, after the coordinates, so dBASE field i lands
					// in column i+2.
					int z = 2;
					for(int i=0;i<colunas;i++)
					{
						if (leitor[i] is System.DBNull)
						{
							dataGrid.setValue(suplemento,z,"");
						}
						else
						{
							// Doubles go through TELNETIAConverter like the coordinates, while
							// integers and all other types use the value's own ToString.
							iType = leitor.GetFieldType(i).ToString();
							if (iType.Equals("System.Double"))
							{
								dataGrid.setValue(suplemento,z,TELNETIAConverter.ToString(leitor.GetDouble(i)));
							}
							else if (iType.Equals("System.Int32"))
							{
								dataGrid.setValue(suplemento,z,leitor.GetValue(i).ToString());
							}
							else 
							{
								dataGrid.setValue(suplemento,z,leitor.GetValue(i).ToString());
							}

						}
						z++;
					}
				}
				else
				{
					throw new Exception("The ShapeType of the Main File is not the same of the Index File");
				}
				Offset+=8;
				suplemento++;

			}
			leitor.Close();
			oleCon.Close();
			rawdata.Close();
			index_reader.Close();
			// The coordinate columns are locked and every attribute column stays editable.
			dataGrid.setColunmEditable(0,false);
			dataGrid.setColunmEditable(1,false);
			for(int i=2;i<dataGrid.NumCols;i++)
			{
				dataGrid.setColunmEditable(i,true);
			}
			return dataGrid;
		}
		
		/// <summary>
		/// Gernerate a value in BIG ENDIAN
		/// </summary>
		/// <param name="r1">Stream that contains the big information</param>
		/// <returns></returns>
		private int generateBig(BinaryReader r1)
		{
			// Concerter o dado em big endian
			byte [] onInt = new byte[4];
			// The record headers store these integers big-endian, but BinaryReader reads
			// little-endian, so the four bytes are reversed first. For example, hex bytes 00 00 00
			// 32 become 32 00 00 00 and read as 50.
			byte [] converterInt = new byte[4];
			int j;
			for(j=0; j<4; j++)
				onInt[j]  = r1.ReadByte();

			int cont2 = 0;
			for (int x=3; x>-1; x--)
			{
				converterInt[cont2] = onInt[x];
				cont2++;
			}
			MemoryStream eb = new MemoryStream(converterInt);
			BinaryReader lb = new BinaryReader(eb);

			valueInt = lb.ReadInt32();
			return valueInt;
		}
	}
}
