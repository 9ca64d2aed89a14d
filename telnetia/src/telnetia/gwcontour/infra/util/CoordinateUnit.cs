namespace telnetia.gwcontour.infra.util
{
  /// <summary>
  /// Known units for coordinate
  /// </summary>
  public enum CoordinateUnit
  {
    /// <summary>
    /// centimeter
    /// </summary>
    cm,
    /// <summary>
    /// meter
    /// </summary>
    m,
    /// <summary>
    /// ft
    /// </summary>
    ft,
    /// <summary>
    /// none
    /// </summary>
    none,
    /// <summary>
    /// degrees of latitude and longitude
    /// </summary>
    LATLONG
  }
}
