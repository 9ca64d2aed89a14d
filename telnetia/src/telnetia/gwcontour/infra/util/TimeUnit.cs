namespace telnetia.gwcontour.infra.util
{
  /// <summary>
  /// Known units for time
  /// </summary>
  public enum TimeUnit
  {
    /// <summary>
    /// seconds
    /// </summary>
    sec,
    /// <summary>
    /// days
    /// </summary>
    dd,
    /// <summary>
    /// months
    /// </summary>
    mm,
    /// <summary>
    /// years
    /// </summary>
    year
  }
}
