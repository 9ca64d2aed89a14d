namespace telnetia.gwcontour.infra.util
{
  /// <summary>
  /// Known units for velocity
  /// </summary>
  public enum VelocityUnit
  {
    ///<summary>
    /// meters per second
    ///</summary>
    ms,
    ///<summary>
    /// centimeters per second
    ///</summary>
    cms,
    ///<summary>
    /// meters per day
    ///</summary>
    mday,
    ///<summary>
    /// feet per day
    ///</summary>
    ftday
  }
}
