/*
 * Lists the nine label positions around a marker, combining horizontal and vertical placement.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines where the labels appear related to the marker.
	/// </summary>
	public enum Alignment
	{
		CenterBottom,
		CenterCenter,
		CenterTop,
		LeftBottom,
		LeftCenter,
		LeftTop,
		RightBottom,
		RightCenter,
		RightTop
	}
}
