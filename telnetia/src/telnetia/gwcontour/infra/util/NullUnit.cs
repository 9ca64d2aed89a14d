namespace telnetia.gwcontour.infra.util
{
  /// <summary>
  /// Enumerate null units
  /// </summary>
  public enum NullUnit
  {
    /// <summary>
    /// no units took from geometry units conversion
    /// </summary>
    none
  }
}
