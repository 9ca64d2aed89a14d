/*
 * Data set type for hydraulic conductivity measurements. It stores its value unit as a
 * HydraulicConductivityUnit and carries an anisotropy factor that must not be negative. Its
 * validation is passed to the base class helper validatePositive.
 */
using System;

using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	public class HydraulicConductivityDataSet : DataSetType
	{
		public float AnisotropyFactor 
		{
			get { return this.anisotropyFactor; }
			set 
			{ 
				// Zero is accepted. A negative factor raises a GWException with an empty message
				// code, wrapping an ArgumentOutOfRangeException.
				if(value < 0) 
					throw new GWException("","Anisotropic factor lesser than 0",new ArgumentOutOfRangeException());
				this.anisotropyFactor = value; 
			}
		}
		/// <summary>
		/// The factor starts at 1 until it is set.
		/// </summary>
		private float anisotropyFactor  = 1.0f;

		private HydraulicConductivityUnit inputUnit;

		public HydraulicConductivityDataSet()
		{}

		#region Scope
	
		#region Value Unit
		[ComponentProperty(false)]
		public override System.Object ValueUnit
		{
			get {return inputUnit;}
			// A value that is not a HydraulicConductivityUnit makes the cast throw an
			// InvalidCastException.
			set {inputUnit = (HydraulicConductivityUnit) value;}
		}
		#endregion
		#endregion

		public override System.Collections.IList validate (System.Collections.IList wellDataList)
		{
			return validatePositive(wellDataList); 
		}
	}
}
