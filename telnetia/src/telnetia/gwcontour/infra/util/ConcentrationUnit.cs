namespace telnetia.gwcontour.infra.util
{
  /// <summary>
  /// Known units for concentration
  /// </summary>
  public enum ConcentrationUnit
  {
    /// <summary>
    /// milligrams per liter
    /// </summary>
    mgl,
    /// <summary>
    /// parts per million
    /// </summary>
    ppm,
    /// <summary>
    /// parts per billion
    /// </summary>
    ppb,
    /// <summary>
    /// milliequivalents per liter
    /// </summary>
    meql,
    /// <summary>
    /// micrograms per liter
    /// </summary>
    ugl,
    /// <summary>
    /// milligrams per kilogram
    /// </summary>
    mgkg
  }
}
