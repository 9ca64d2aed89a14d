/*
 * Four time marker symbols; getDefaultProject picks Star for path lines.
 */
namespace telnetia.gwcontour.model
{
    /// <summary>
    /// Marker symbols for the time markers on a given Pathline
    /// </summary>
    public enum TimeMarkersSymbol
    {
        Diamond,
        Star,
        Cross,
        Circle
    }

}
