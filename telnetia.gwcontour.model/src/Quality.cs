/*
 * Five quality levels, from High at 0 to Low at 4.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the default qualtity and league quality of the Shading pudo.
	/// </summary>
	public enum Quality
	{
		High,
		Good, 
		Middle,
		Poor,
		Low
	}
}
