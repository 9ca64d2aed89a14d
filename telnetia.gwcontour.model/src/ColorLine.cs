/*
 * Two colouring choices for lines: shaded colours or one colour.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the possible kinds of color police. ColorShading goes from red to blue.
	/// </summary>
	public enum ColorLine
	{
		ColorShading,
		MonoColor
	}
}
