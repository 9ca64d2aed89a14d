/*
 * Stand-in for the UniMap map component (COM), which is not to be had here. It does what the
 * shapefile reader asks of the map: LoadFromFile reads an ESRI shapefile (.shp) and the attribute
 * table in the .dbf beside it; Count, get_DataType and get_Point give the shapes, and each point its
 * X, Y and attribute records; get_RecordNameCount gives the number of attribute fields. The other
 * members, which nothing calls, throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UniMap
{
	/// <summary>
	/// Keeps two lists with one entry for each shape record of the last file loaded: the shape's
	/// type in types, and in points a ManagedMapPoint for point shapes (types 1, 11 and 21) or null
	/// for any other shape. LoadFromFile clears and refills both lists, then matches the .dbf
	/// records to shapes by position, so record r goes to shape r when that shape is a point.
	/// fieldCount is a single value for the whole file, and get_RecordNameCount returns it whatever
	/// MapIndex it is given.
	/// </summary>
	public class ManagedUniMapObject : UniMapObject
	{
		private List<TMapDataType> types = new List<TMapDataType>();
		private List<ManagedMapPoint> points = new List<ManagedMapPoint>();
		private int fieldCount;

		public int Count
		{
			get { return types.Count; }
		}

		public TMapDataType get_DataType(int aIndex)
		{
			return types[aIndex];
		}

		public MapPoint get_Point(int aIndex)
		{
			if (points[aIndex] == null) throw new ArgumentException("Shape " + aIndex + " is not a point");
			return points[aIndex];
		}

		public int get_MapType(int Index) { throw Unsupported(); }

		public int get_RecordNameCount(int MapIndex)
		{
			return fieldCount;
		}

		public string get_RecordNames(int MapIndex, int RecIndex) { throw Unsupported(); }

		public void Clear()
		{
			types.Clear();
			points.Clear();
			fieldCount = 0;
		}

		/// <summary>
		/// Reads the shapes of a .shp file (points keep X and Y) and the records of its .dbf, if
		/// there is one. Returns false for a file that is missing or is not a shapefile.
		/// </summary>
		public bool LoadFromFile(string aFileName)
		{
			Clear();
			if (!File.Exists(aFileName)) return false;
			byte[] shp = File.ReadAllBytes(aFileName);
			if (shp.Length < 100 || BigEndian(shp, 0) != 9994) return false;
			int length = Math.Min(shp.Length, BigEndian(shp, 24) * 2);
			for (int at = 100; at + 12 <= length; at += 8 + BigEndian(shp, at + 4) * 2)
			{
				int shapeType = BitConverter.ToInt32(shp, at + 8);
				types.Add(DataType(shapeType));
				bool point = shapeType == 1 || shapeType == 11 || shapeType == 21;
				points.Add(point ? new ManagedMapPoint(BitConverter.ToDouble(shp, at + 12), BitConverter.ToDouble(shp, at + 20)) : null);
			}
			string dbf = Path.ChangeExtension(aFileName, ".dbf");
			if (File.Exists(dbf)) ReadAttributes(File.ReadAllBytes(dbf));
			return true;
		}

		/// <summary>dBase III table: field descriptors of 32 bytes from byte 32, then fixed-width records.</summary>
		private void ReadAttributes(byte[] dbf)
		{
			int records = BitConverter.ToInt32(dbf, 4);
			int headerLength = BitConverter.ToInt16(dbf, 8);
			int recordLength = BitConverter.ToInt16(dbf, 10);
			List<int> widths = new List<int>();
			for (int at = 32; at + 32 <= headerLength && dbf[at] != 0x0D; at += 32)
				widths.Add(dbf[at + 16]);
			fieldCount = widths.Count;
			Encoding text = Encoding.GetEncoding("iso-8859-1");
			for (int r = 0; r < records && r < points.Count; r++)
			{
				int at = headerLength + r * recordLength + 1;
				string[] values = new string[widths.Count];
				for (int f = 0; f < widths.Count; f++)
				{
					values[f] = text.GetString(dbf, at, widths[f]).Trim();
					at += widths[f];
				}
				if (points[r] != null) points[r].records = values;
			}
		}

		private static TMapDataType DataType(int shapeType)
		{
			switch (shapeType % 10)
			{
				case 1: return TMapDataType.dtPoint;
				case 3: return TMapDataType.dtPolyLines;
				case 5: return TMapDataType.dtPolygons;
				case 8: return TMapDataType.dtPoints;
				default: return TMapDataType.dtData;
			}
		}

		private static int BigEndian(byte[] bytes, int at)
		{
			return (bytes[at] << 24) | (bytes[at + 1] << 16) | (bytes[at + 2] << 8) | bytes[at + 3];
		}

		private static Exception Unsupported()
		{
			return new NotSupportedException("Not part of the map stand-in");
		}

		public MapArc AddArc() { throw Unsupported(); }
		public MapCircle AddCircle() { throw Unsupported(); }
		public MapCollection AddCollection() { throw Unsupported(); }
		public MapData AddData() { throw Unsupported(); }
		public MapEllipse AddEllipse() { throw Unsupported(); }
		public MapLine AddLine() { throw Unsupported(); }
		public MapMultiLine AddMultLine() { throw Unsupported(); }
		public MapPoint AddPoint() { throw Unsupported(); }
		public MapPoints AddPoints() { throw Unsupported(); }
		public MapPolygon AddPolygon() { throw Unsupported(); }
		public MapPolygons AddPolygons() { throw Unsupported(); }
		public MapPolyLines AddPolyLines() { throw Unsupported(); }
		public MapQuadrangle AddQuadrangle() { throw Unsupported(); }
		public MapRectangle AddRectangle() { throw Unsupported(); }
		public MapText AddText() { throw Unsupported(); }
		public bool SaveToFile(string aFileName) { throw Unsupported(); }
		public MapData get_Data(int aIndex) { throw Unsupported(); }
		public MapArc get_Arc(int aIndex) { throw Unsupported(); }
		public MapCircle get_Circle(int aIndex) { throw Unsupported(); }
		public MapCollection get_Collection(int aIndex) { throw Unsupported(); }
		public MapEllipse get_Ellipse(int aIndex) { throw Unsupported(); }
		public MapLine get_Line(int aIndex) { throw Unsupported(); }
		public MapMultiLine get_MultiLine(int aIndex) { throw Unsupported(); }
		public MapPoints get_Points(int aIndex) { throw Unsupported(); }
		public MapPolygon get_Polygon(int aIndex) { throw Unsupported(); }
		public MapPolygons get_Polygons(int aIndex) { throw Unsupported(); }
		public MapPolyLines get_PolyLines(int aIndex) { throw Unsupported(); }
		public MapQuadrangle get_Quadrangle(int aIndex) { throw Unsupported(); }
		public MapRectangle get_Rectangle(int aIndex) { throw Unsupported(); }
		public MapText get_Text(int aIndex) { throw Unsupported(); }
		public string get_MapNames(int Index) { throw Unsupported(); }
		public void DeleteMap(int Index) { throw Unsupported(); }
	}

	public class ManagedMapPoint : MapPoint
	{
		private double x, y;
		internal string[] records = new string[0];

		public ManagedMapPoint(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public double X
		{
			get { return x; }
		}

		public double Y
		{
			get { return y; }
		}

		public string get_Records(int aIndex)
		{
			return records[aIndex];
		}

		public bool Inside(double aX, double aY) { throw new NotSupportedException(); }
		public void Move(double aX, double aY) { throw new NotSupportedException(); }
		public void Rotate(double aX, double aY, double anAngle) { throw new NotSupportedException(); }
		public void Scale(double aX, double aY) { throw new NotSupportedException(); }
	}
}
