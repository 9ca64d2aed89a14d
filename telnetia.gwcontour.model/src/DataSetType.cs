/*
 * Base for data set types that check wells and report the ones that fail. Each subclass implements
 * validate and a ValueUnit, and can build on three helpers that each return a new list of failing
 * wells. Value checks read only the first entry of each well's DataValues. Coordinate checks use
 * bounds of plus or minus 1e10 given in LATLONG, converted to the caller's unit first.
 */
using System;
using System.Collections;

using telnetia.gwcontour.infra.util;
namespace telnetia.gwcontour.model
{
	///<summary> Abstract class that represents a data set type </summary>	
	///<seealso cref="HeadDataSet"></seealso>
	///<seealso cref="HydraulicConductivityDataSet"></seealso>
	///<seealso cref="PorosityDataSet"></seealso>
	///<seealso cref="ConcentrationDataSet"></seealso>
	public abstract class DataSetType
	{

		///<summary> Lower bound for coordinate values</summary>
		protected float coordLowerBound = -1e10f;	
		///<summary> Upper bound for coordinate values</summary>
		protected float coordUpperBound = 1e10f;
		CoordinateUnit rangeUnit = CoordinateUnit.LATLONG;
		/// <summary> Default constructor</summary>
		protected DataSetType(){}

		/// <summary> validates the wellData information</summary>
		/// <param name="WellDataList">List of the data matrix the raw data view
		/// </param>
		/// <returns> List of NOT valid well information
		/// </returns>
		public abstract IList validate(IList WellDataList);			
		
		public IList validateCoordinate(IList WellDataList, string typeCoordinate, CoordinateUnit coordUnit)
		{

			// Both bounds are converted from rangeUnit into coordUnit before comparing, so the
			// limits follow the unit the caller passes.
			float lb = (float)Unit.Convert(rangeUnit, coordUnit, coordLowerBound);
			float ub = (float)Unit.Convert(rangeUnit, coordUnit, coordUpperBound);

			return validateCoordinateRange(WellDataList, lb, ub, typeCoordinate);
		}

		protected IList validateRange(IList WellDataList, float lowerBound, float upperBound)
		{
			IList NotValid = new ArrayList();
			foreach (WellData wd in WellDataList)
			{
				float val = (float)wd.DataValues[0];
				// The range is open: a value equal to either bound fails. With bounds 0 and 1, the
				// values 0 and 1 are both reported, while 0.5 passes.
				if( (float)wd.DataValues[0] < lowerBound || 
					(float)wd.DataValues[0] == lowerBound || 
					(float)wd.DataValues[0] > upperBound ||
					(float)wd.DataValues[0] == upperBound)
				{
					NotValid.Add(wd);
				}
			}
			return NotValid;
		}

		protected IList validateCoordinateRange(IList WellDataList, float coordLowerBound, float coordUpperBound, string CoordType)		{			
			IList NotValid = new ArrayList();			
			float coordinate; 			
			foreach (WellData wd in WellDataList)			
			{					
				// Equals is case-sensitive, so only "X" selects the X coordinate; "x" or any other
				// string checks Y.
				if (CoordType.Equals("X"))					
				{						
					coordinate = (float)wd.X;					
				}					
				else					
				{						
					coordinate = (float)wd.Y;					
				}									
				if( coordinate < coordLowerBound ||
					coordinate == coordLowerBound ||
					coordinate > coordUpperBound ||						
					coordinate == coordUpperBound)					
				{						
					NotValid.Add(wd);					
				}			
			}			
			return NotValid;		
		}

		protected IList validatePositive(IList WellDataList)
		{
			IList NotValid = new ArrayList();
			foreach (WellData wd in WellDataList)
			{

				float val = (float)wd.DataValues[0];
				// Only negative values fail; 0 passes.
				if( (float)wd.DataValues[0] < 0)
				{
					NotValid.Add(wd);
				}
			}
			return NotValid;
		}

		public abstract object ValueUnit
		{
			get;
			set;
		}
	}
}
