/*
 * Data set type for hydraulic head measurements. It stores its value unit as a HeadUnit, and its
 * validation reports the wells whose first value lies outside its -1000..1000 range.
 */
using System;

using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	public class HeadDataSet : DataSetType
	{
		private HeadUnit inputUnit;

		public HeadDataSet()
		{}

		#region Scope
	
		#region Value Unit
		[ComponentProperty(false)]
		public override System.Object ValueUnit
		{
			get {return inputUnit;}
			// A value that is not a HeadUnit makes the cast throw an InvalidCastException.
			set {inputUnit = (HeadUnit) value;}
		}
		#endregion


		#region Value Range
		private HeadUnit rangeUnit = HeadUnit.m;
		
		private float upperBound = 1000;
		
		private float lowerBound = -1000;
		#endregion
		#endregion

		public override System.Collections.IList validate (System.Collections.IList wellDataList)
		{
			return validateRange(wellDataList, lowerBound, upperBound);
		}
	}
}
