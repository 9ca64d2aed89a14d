/*
 * Symbol shapes for wells and control points; mrkNone is 0 and each member's number follows from
 * its position, so inserting a member shifts every later value. C# allows the trailing comma.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Defines the default kinds of symbols to represent wells and control points.
	/// </summary>
	public enum MarkersSymbols
	{
		mrkNone, 
		mrkRetangle, 
		mrkCircle, 
		mrkTriangleUp, 
		mrkTriangleDown, 
		mrkCrest, 
		mrkCross, 
		mrkStar, 
		mrkDiamond,
		mrkRectDiag, 
		mrkConcaveRect, 
		mrkCircleCircle, 
		mrkCircleDiamond, 
		mrkHalfCircle, 
		mrkCircleCrest, 
		mrkCrestCircle, 
		mrk4Star,
		mrk5Star, 
		mrk6Star, 
		mrk4StarCircle, 
		mrk5StarCircle, 
		mrk6StarCircle, 
		mrk4CircleStar, 
		mrk5CircleStar, 
		mrk6CircleStar, 
		mrkWell, 
		mrkWisker,
	}
}
