/*
 * Data set type for porosity: its values carry no unit, and validate flags every well whose value
 * falls outside the 0 to 1 bounds.
 */
using System;
using telnetia.gwcontour.infra.util;
using System.Collections;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Description of PorosityDataSet.
	/// </summary>
	public class PorosityDataSet : DataSetType
	{
		private float lowerBound =0;
		private float upperBound =1;
				
		public PorosityDataSet() {
		}

		public override	Object ValueUnit
		{
			get
			{
				// Always returns NullUnit.none; the setter discards its input.
				return NullUnit.none; 
			}
			set
			{
			}
		}		
		public override IList validate(IList wellDataList)
		{
			return validateRange(wellDataList,lowerBound,upperBound);
		}
		
	}
}
