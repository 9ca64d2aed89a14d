/*
 * Holds one set of measured well data, a list of WellData rows with an x and y coordinate and one
 * or more values, together with its column layout, units, bounds and display settings. The
 * DataSetType object in Type supplies the value unit and the validation rules. ConvertoDataTo
 * rewrites the stored values and coordinates in place, and it records the units it converted to so
 * that a later call starts from those units. Other methods scan the well list to find coordinate
 * and value extents, to filter wells against the MinX..MaxX and MinY..MaxY box, and to build a
 * RawData table.
 */
using System;
using System.Collections;

using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Represents data sets of the a project. There are 3 types of data sets: 
	/// concentration, head and hydraullic conductivity.
	/// </summary>
	public class DataSet : DataComponent
	{
		#region Fields
		/// <summary>
		/// Most value-related members delegate to this object, so they fail while it is null:
		/// ValueUnit, validate, the coordinate checks and ConvertoDataTo.
		/// </summary>
		private DataSetType type = null;
		private LabelMarker label;
		private string xColumnName;
		private string yColumnName;
		/// <summary>
		/// This count covers the x column, the y column and every value column, so each well
		/// carries numberOfColumns - 2 data values.
		/// </summary>
		private int numberOfColumns;
		private string[] valueColsNames;
		private System.Collections.IList wellDataList = null;
		private Markers marker = null;
		private int numDecDigits;
		private CoordinateUnit xyInputUnit;

		#endregion

		#region Scope

		public Markers Marker
		{
			get {return marker;}
			set {marker = value;}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Create a new empty DataSet.
		/// </summary>
		public DataSet()
		{
		}

		/// <summary>
		/// Create a new DataSet, specifying the data set name and the number of columns, including a Column for 
		/// x coordinate, a column for y coordinate and one column for each of the datasets associated with this dataset. 
		/// For example, if a dataset includes n concentration measures over 3 different sample periods its number of columns 
		/// equals 5.
		/// </summary>
		/// <param name="name">data set name</param>
		/// <param name="nOfCols">number of columns</param>
		public DataSet(string name, int nOfCols)
		{
			if (name == null || name == "")
				throw new GWException("general.argumentNull");
			this.Name = name;
			
			// At least one value column is needed besides x and y, so 3 is the smallest count
			// allowed.
			if (nOfCols < 3)
				throw new GWException("model.invalidDataSet");
			numberOfColumns = nOfCols;

			// Only this constructor creates the list. After the parameterless constructor it stays
			// null until WellDataList is assigned, and AddWellData cannot be used before that.
			wellDataList = new System.Collections.ArrayList();
		}
		#endregion

		#region Properties
		/// <summary>
		/// The unit is stored on Type, not on the data set, so data sets that share one type object
		/// also share its unit.
		/// </summary>
		public System.Enum ValueUnit 
		{
			get { return (System.Enum) Type.ValueUnit; }
			set { Type.ValueUnit = value; }
		}

		public CoordinateUnit XYInputUnit 
		{
			get { return xyInputUnit; }
			set { xyInputUnit = value; }
		}

		public string XColumnName 
		{
			get { return xColumnName; }
			set { xColumnName= value; }
		}
		/// <summary>
		/// The type of the dataset.
		/// </summary>
		public DataSetType Type 
		{
			get {return type;}
			set {type = value;}
		}
		
		/// <summary>
		/// Name of the column for y  values.
		/// </summary>
		
		public string YColumnName 
		{
			get { return yColumnName; }
			set { yColumnName= value; }
		}

		/// <summary>
		/// Name of the columns of the data values. 
		/// </summary>
		public string[] ValueColsNames 
		{
			get { return valueColsNames; }
			set {
				// Each value column needs one name. For example, nOfCols = 5 requires exactly 3
				// names.
				if (value.Length != numberOfColumns - 2)
					throw new GWException("model.invalidDataSet");

				valueColsNames= value; 
			}
		}

		/// <summary>
		/// List of WellData in this data set.
		/// </summary>
		public virtual IList WellDataList 
		{
			get { return wellDataList; }
			set { wellDataList = value; }
		}

		/// <summary>
		/// Transforms the data in the data set into a RawData object for stasitcs.
		/// </summary>
		public virtual RawData generateRawData()
		{
			// Writes one row per well: column 0 holds X, column 1 holds Y and column 2 holds the
			// first data value. Any further value columns are left out. The unboxing cast needs
			// the stored value to be a boxed float.
			RawData rData = new RawData();
			int row = 0;
			foreach (WellData wData in WellDataList) 
			{
				rData.setValue(row, 0, wData.X.ToString());
				rData.setValue(row, 1, wData.Y.ToString());
				float dataValue = (float) wData.DataValues[0];
				rData.setValue(row, 2, dataValue.ToString());
				row ++;
			}
			return rData;

		}
		/// <summary>
		/// Add a WellData element to the data set.
		/// </summary>
		/// <param name="wData">well data to add</param>
		public virtual void AddWellData(WellData wData)
		{
			// A well must carry exactly one value per value column. With 5 columns, that is 3
			// values.
			if (wData.DataValues.Count != numberOfColumns - 2)
				throw new GWException("model.invalidDataSet");
			wellDataList.Add(wData);
		}

		/// <summary>
		/// Validates the set of data values
		/// </summary>
		public IList validate()
		{
			// The DataSetType decides which wells count as invalid and returns them as a list.
			return this.Type.validate(this.WellDataList);
		}

		public IList validateCoordinateX()
		{
			// The input unit is passed along so the type can judge the coordinates in the unit
			// they were entered in.
			return this.Type.validateCoordinate(this.WellDataList, "X", this.XYInputUnit);
		}

		public IList validateCoordinateY()
		{
			return this.Type.validateCoordinate(this.WellDataList, "Y", this.XYInputUnit);
		}

		#region Conversion

		public void ConvertoDataTo(Enum vUnit, CoordinateUnit cUnit)
		{
			Enum valueUnit = (Enum) this.Type.ValueUnit;
			CoordinateUnit inputCoordUnit = this.XYInputUnit;

			// The target value unit must be the same enum type as the current one. NullUnit is
			// only accepted for porosity and "others" data sets.
			if (!(valueUnit.GetType().Equals(vUnit.GetType())) || (vUnit.GetType().Equals(typeof (NullUnit)) && !(this.Type is PorosityDataSet || this.Type is OthersDataSet)))
			{
				throw new ArgumentException("Invalid values unit for data set conversion", "Enum vUnit");
			}
			if (cUnit == CoordinateUnit.none)
			{
				throw new ArgumentException("Invalid coordinates unit for data set conversion", "CoordinateUnit cUnit");
			}
			// Porosity and "others" values carry no convertible unit, so for them only the
			// coordinates are changed. The values are converted first, then the coordinates.
			if (!(this.Type is PorosityDataSet) && !(this.Type is OthersDataSet))
				ConvertWellData(vUnit, valueUnit);
			ConvertCoordinates(cUnit, inputCoordUnit);
		}
	
		/// <summary>
		/// Until a first conversion sets xyUnit, the source unit is XYInputUnit. After that the
		/// source is xyUnit. For example, input unit A converted to B leaves xyUnit = B, and a
		/// later call to C then converts from B, not from A. Asking for the current unit again
		/// returns without changing anything.
		/// </summary>
		private void ConvertCoordinates(CoordinateUnit cUnit, CoordinateUnit inputUnit)
		{
			if (xyUnit != CoordinateUnit.none && xyUnit == cUnit)
			{
				return;
			}
			if (xyUnit != CoordinateUnit.none && xyUnit != cUnit)
			{
				inputUnit = xyUnit;
			}
			foreach (WellData wData in this.wellDataList)
			{
				wData.X = Unit.Convert(inputUnit, cUnit, wData.X);
				wData.Y = Unit.Convert(inputUnit, cUnit, wData.Y);
			}
			// The bounding box is scaled with the same units, so it stays in step with the
			// converted well coordinates.
			MaxX = Unit.Convert(inputUnit, cUnit, maxX);
			MinX = Unit.Convert(inputUnit, cUnit, minX);
			MaxY = Unit.Convert(inputUnit, cUnit, maxY);
			MinY = Unit.Convert(inputUnit, cUnit, minY);
			xyUnit = cUnit;
		}

		/// <summary>
		/// Converts every value of every well in place. While wellDataUnit is still NullUnit, the
		/// source unit is the type's value unit. Afterwards the source is wellDataUnit, the unit
		/// from the previous conversion.
		/// </summary>
		private void ConvertWellData(Enum vUnit, Enum inputUnit)
		{
			if (!(wellDataUnit.GetType().Equals(typeof (NullUnit))) && wellDataUnit == vUnit)
			{
				return;
			}
			if (!(wellDataUnit.GetType().Equals(typeof (NullUnit))) &&  wellDataUnit != vUnit)
			{
				inputUnit = wellDataUnit;
			}
			foreach (WellData wData in wellDataList)
			{
				for (int i = 0; i < wData.DataValues.Count; i++)
				{
					if (this.Type is ConcentrationDataSet)
					{
						// The unit enums are cast to the concrete type that matches the data set
						// type. Types other than these three leave their values untouched.
						wData.DataValues[i] = Unit.Convert((ConcentrationUnit) inputUnit, (ConcentrationUnit) vUnit, Convert.ToSingle(wData.DataValues[i]));	
					} 
					else if (this.Type is HeadDataSet)
					{
						wData.DataValues[i] = Unit.Convert((HeadUnit) inputUnit, (HeadUnit) vUnit, Convert.ToSingle(wData.DataValues[i]));	
					} 
					else if (this.Type is HydraulicConductivityDataSet)
					{
						wData.DataValues[i] = Unit.Convert((HydraulicConductivityUnit) inputUnit, (HydraulicConductivityUnit) vUnit, Convert.ToSingle(wData.DataValues[i]));	
					}
				}
			}
			wellDataUnit = vUnit;
		}
		#endregion

		#endregion

		#region Max/Min coordinate definitions
		/// <summary>
		/// The bounding box starts at 0..100 on both axes until it is set or converted.
		/// </summary>
		private double maxX = 100;
		private double minX = 0.0;
		private double maxY = 100;
		private double minY = 0.0;
		/// <summary>
		/// Holds the unit the values were last converted to. NullUnit means the values have never
		/// been converted.
		/// </summary>
		private System.Enum wellDataUnit = NullUnit.none;

		/// <summary>
		/// Holds the unit the coordinates were last converted to. None means they are still in
		/// XYInputUnit.
		/// </summary>
		private CoordinateUnit xyUnit = CoordinateUnit.none;
		#endregion Max/Min Coordinate

		#region MaxX
		
		public double MaxX
		{
			get {return maxX;}
			set {maxX= value;}
		}

		#endregion

		#region MinX
		
		public double MinX
		{
			get {return minX;}
			set {minX= value;}
		}

		#endregion

		#region MaxY
		
		public double MaxY
		{
			get {return maxY;}
			set {maxY = value;}
		}

		#endregion

		#region MinY
		
		public double MinY
		{
			get {return minY;}
			set {minY = value;}
		}


		#endregion

		private IList controlPointList = null;
		public IList ControlPointList
		{
			get {return controlPointList;}
			set {controlPointList = value;}
		}

		#region Label
		public double LabelSize
		{
			get {return label.Size;}
			set {label.Size = value;}
		}

		public Alignment LabelAlignment
		{
			get {return label.alignment;}
			set {label.alignment = value;}
		}

		public bool LabelVisible
		{
			get {return label.Visible;}
			set {label.Visible = value;}
		}

	
		#endregion // Label


		/// <summary>
		/// Returns the wells that lie inside the MinX..MaxX, MinY..MaxY box, edges included. The
		/// well list itself is not changed.
		/// </summary>
		public IList VerifyOutGridDomain()
		{	
			IList list = new ArrayList();
			foreach(WellData DataPoints in wellDataList)
			{
				if ( (DataPoints.X <= maxX) && (DataPoints.X >= minX) &&
					(DataPoints.Y <= maxY) && (DataPoints.Y >= minY))
				{
					list.Add(DataPoints);
				}
			}

			return list;
		}

		/// <summary>
		/// Only widens the four ref values, so the caller seeds them. This lets the extent of
		/// several data sets be gathered by calling it on each one in turn.
		/// </summary>
		public void FindBiggerXAndBiggerYInWellDataSetList(ref double biggerX, ref double biggerY, ref double lesserX, ref double lesserY)
		{
			foreach(WellData DataPoints in this.WellDataList)  
			{
				if (DataPoints.X > biggerX)
					biggerX = DataPoints.X;

				if (DataPoints.Y > biggerY)
					biggerY = DataPoints.Y;	

				if (DataPoints.X < lesserX)
					lesserX = DataPoints.X;

				if (DataPoints.Y < lesserY)
					lesserY = DataPoints.Y;					
			}
		}

		/// <summary>
		/// Both results are first seeded from the first value of the first well, so the well list
		/// must not be empty. Only the first value of each well is compared. Control points are
		/// included when the list is given, and each must be a WellData.
		/// </summary>
		public void GetMaxMinValue(ref float min, ref float max, System.Collections.IList ControlPointList)
		{
			max = (float) ((WellData) this.WellDataList[0]).DataValues[0];
			min = (float) ((WellData) this.WellDataList[0]).DataValues[0];

			foreach (WellData wData in this.WellDataList)
			{
				if((float) wData.DataValues[0] > max)
					max = (float) wData.DataValues[0];
				if((float) wData.DataValues[0] < min)
					min = (float) wData.DataValues[0];
			}
			if (ControlPointList != null)
				foreach (WellData wData in ControlPointList)
				{
					if((float) wData.DataValues[0] > max)
						max = (float) wData.DataValues[0];
					if((float) wData.DataValues[0] < min)
						min = (float) wData.DataValues[0];
				}
		}

		/// <summary>
		/// CommonGrid is assigned field by field, so it is a value type. An empty list returns the
		/// unchanged seeds: Max is Double.MinValue and Min is Double.MaxValue.
		/// </summary>
		public CommonGrid GetMinMaxCoordBasedOnWellDataList()
		{
			CommonGrid common;
			// These locals hide the bounding-box fields of the same names, so the stored bounds
			// are neither read nor changed here.
			double maxX = Double.MinValue;
			double maxY = Double.MinValue;
			double minX = Double.MaxValue;
			double minY = Double.MaxValue;

			IList wellDataListAux = this.WellDataList;
			int count = wellDataListAux.Count;
			if( count > 0)
				for(int i = 0; i < count; i++)
				{
					if(((WellData)wellDataListAux[i]).X > maxX)
						maxX = ((WellData)wellDataListAux[i]).X;
					if(((WellData)wellDataListAux[i]).Y > maxY)
						maxY = ((WellData)wellDataListAux[i]).Y;				
					if(((WellData)wellDataListAux[i]).X < minX)
						minX = ((WellData)wellDataListAux[i]).X;
					if(((WellData)wellDataListAux[i]).Y < minY)
						minY = ((WellData)wellDataListAux[i]).Y;					
				}	

			common.MaxX = maxX;
			common.MaxY = maxY;
			common.MinX = minX;
			common.MinY = minY;
			
			return common;

		}
		

		#region Properties
		/// <summary>
		/// Gets or set the number of the decimal digits used when convert float to string
		/// </summary>
		public int DecimalDigits
		{
			get {return numDecDigits;}
			set {numDecDigits = value;}
		}
		#endregion

	}
}
