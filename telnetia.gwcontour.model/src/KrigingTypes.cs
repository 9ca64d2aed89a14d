/*
 * Four kriging variants, numbered 0 to 3 in declaration order.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Kriging types available in GWC.
	/// </summary>
	public enum KrigingTypes
	{
		Stationary,
		Ordinary,
		Nonstationary,
		ExternalDrift
	}
}
