/*
 * Data set type for user-defined quantities: it reports no value unit, keeps a free-text unit
 * string instead, and validates against bounds that span the whole float range.
 */
using System;
using System.Collections;
using telnetia.gwcontour.infra.util;
namespace telnetia.gwcontour.model
{
	public class OthersDataSet : DataSetType
	{
		/// <summary>
		/// The bounds are the float extremes, so validateRange receives the widest range a float
		/// can express.
		/// </summary>
		private float lowerBound=float.MinValue;//-3.4028235E+38
		private float upperBound=float.MaxValue;//3.4028235E+38
		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string userDefinedUnit="";

		
		public OthersDataSet()
		{
			
		}

		/// <summary>
		/// Always reports NullUnit.none and ignores assigned values, so the unit text lives only in
		/// UserDefinedUnit.
		/// </summary>
		public override	Object ValueUnit
		{
			get
			{
				return NullUnit.none; 
			}
			set
			{
			}
		}

		public String UserDefinedUnit
		{
			get
			{
				return this.userDefinedUnit;
			}
			set
			{
				this.userDefinedUnit = value;
			}
		}
		/// <summary>
		/// override abstract method validate
		/// </summary>
		/// <param name="wellDataList"></param>
		/// <returns>
		/// Return type is IList 
		/// Return list is including index of ouf of range value
		/// </returns>
		public override IList validate(IList wellDataList)
		{
			return validateRange(wellDataList,lowerBound,upperBound);
		}
	}
}
