namespace telnetia.gwcontour.infra.util
{ 
  /// <summary>
  /// Unit collection to store the units used for the calculations
  /// </summary>
  public struct UnitsForCalculations
  {
    /// <summary>
    /// Unit for head
    /// </summary>
    public HeadUnit headUnit;
    /// <summary>
    /// Unit for hydraulic conductivity
    /// </summary>
    public HydraulicConductivityUnit conductivityUnit;
    /// <summary>
    /// Temporal units
    /// </summary>
    public TimeUnit timeUnit;
    /// <summary>
    /// Coordinates
    /// </summary>
    public CoordinateUnit coordinateUnit;
    /// <summary>
    /// Velocities
    /// </summary>
    public VelocityUnit velocityUnit;
  }
}
