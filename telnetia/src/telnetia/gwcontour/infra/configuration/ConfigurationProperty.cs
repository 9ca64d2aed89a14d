namespace telnetia.gwcontour.infra.configuration
{
  /// <summary>
  /// Configuration properties known to the services layer
  /// </summary>
  public enum ConfigurationProperty
  {
    /// <summary>
    /// Default path of user project files
    /// </summary>
    DefaultProjectPath,
    /// <summary>
    /// List of file paths from the last session
    /// </summary>
    LastOpenFiles,
    /// <summary>
    /// Default units for the services layer
    /// </summary>
    DefaultUnits
  }
}
