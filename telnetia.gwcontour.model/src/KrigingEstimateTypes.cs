/*
 * Two kriging estimate kinds, variable and trend; variable is 0.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Kriging estimate types available in GWC.
	/// </summary>
	public enum KrigingEstimateTypes
	{
		variable,
		trend
	}

}
