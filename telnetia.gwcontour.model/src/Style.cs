/*
 * Line styles; Solid is the only member and the zero value.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the default styles of line for the isolines and/markers in GWC.
	/// </summary>
	public enum Style
	{
		Solid
	}
}
