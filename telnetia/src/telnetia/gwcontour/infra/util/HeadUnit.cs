namespace telnetia.gwcontour.infra.util
{

  /// <summary>
  /// Known units for head
  /// </summary>
  public enum HeadUnit
  {
    /// <summary>
    /// meters
    /// </summary>
    m,
    /// <summary>
    /// centimeters
    /// </summary>
    cm,
    /// <summary>
    /// feet
    /// </summary>
    ft
  }
}
