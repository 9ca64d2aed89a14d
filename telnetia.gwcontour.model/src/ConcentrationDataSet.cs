/*
 * Concentration data type. Validation reports wells whose first value is negative, and ValueUnit
 * stores a ConcentrationUnit.
 */
using System.Collections;

using telnetia.gwcontour.infra.util;
namespace telnetia.gwcontour.model
{
	/// <summary> Class that represents a Concentration data set type</summary>	
	public class ConcentrationDataSet : DataSetType
	{	
		#region Default Constructor
		public ConcentrationDataSet(){}
		#endregion
		#region Getter and Setters

		[ComponentProperty(false)]
		public override object ValueUnit
		{
			get
			{
				return this.unit;
			}
			set
			{
				// The cast requires the assigned object to be a ConcentrationUnit; any other type
				// throws InvalidCastException.
				this.unit = (ConcentrationUnit)value;
				
			}
		}

		#endregion
		#region Local Methods
		/// <summary> Validates the wellData information</summary>
		/// <param name="wellDataList">List of the data matrix the raw data view
		/// </param>
		/// <returns> List of NOT valid well information
		/// </returns>
		public override IList validate(IList wellDataList)
		{
			// Zero concentrations pass, and input with no negative values returns an empty list.
			return validatePositive(wellDataList);			
		}
		#endregion
		#region Attributes
		//To Store the unit of the concentrations.
		private ConcentrationUnit unit;
		#endregion
	}
}
