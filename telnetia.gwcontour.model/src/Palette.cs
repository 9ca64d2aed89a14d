/*
 * Eight colour palettes; Rainbow, the first, is the zero value.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the default kind of color palette of the GWC.
	/// </summary>
	public enum Palette
	{
		Rainbow,
		Black,
		Red, 
		Blue, 
		Yellow, 
		Green,
		Aqua,
		Fuchsia
	}
}
