namespace telnetia.gwcontour.infra.util
{ 
  /// <summary>
  /// Known units for transmissivity
  /// </summary>
  public enum HydraulicConductivityUnit
  {
    /// <summary>
    /// square meters per second
    /// </summary>
    ms,
    /// <summary>
    /// square centimeter per second
    /// </summary>
    cms,
    /// <summary>
    /// square meters per day
    /// </summary>
    mday,
    /// <summary>
    /// square feet per day
    /// </summary>
    ftday
  }
}
