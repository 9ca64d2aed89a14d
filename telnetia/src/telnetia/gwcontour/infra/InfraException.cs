/*
 * Pairs an infrastructure error code with an optional programmer message and an optional inner
 * exception, so that callers can tell which configuration failure happened. Every constructor
 * passes its arguments unchanged to the InternalException base, and this class keeps no fields of
 * its own. The ErrorCode property reads the code back through the base and casts it to
 * InfraErrorCode, so callers get a typed value they can switch on.
 */
using System;
using infra.util;

namespace telnetia.gwcontour.infra
{
  /// <summary>
  /// Exception of the infrastructure component
  /// </summary>
	public class InfraException : InternalException
	{
    /// <summary>
    /// Values for the error code of the <c>InfraException</c>
    /// </summary>
	  public enum InfraErrorCode
	  {
      /// <summary>
      /// The configuration property is not found
      /// </summary>
      Config_Prop_Not_Found,
      /// <summary>
      /// The configuration property is invalid
      /// </summary>
      Inv_Config_Prop,
      /// <summary>
      /// The configuration file was not found
      /// </summary>
      XmlDoc_Not_Loaded
	  }
	  /// <summary>
    /// Initializes a new instance of the <c>InfraException</c> class 
	  /// </summary>
    /// <param name="error">
    /// Error that triggered this exception
    /// </param>
    public InfraException(InfraErrorCode error) : base(error) { }
    /// <summary>
    /// Initializes a new instance of the <c>InfraException</c> class 
    /// </summary>
    /// <param name="error">
    /// Error that triggered this exception
    /// </param>
    /// <param name="innerException">
    /// Exception that triggered this exception
    /// </param>
    public InfraException(InfraErrorCode error, Exception innerException) : 
      base(error, innerException) {}
    /// <summary>
    /// Initializes a new instance of the <c>InfraException</c> class 
    /// </summary>
    /// <param name="error">
    /// Error that triggered this exception
    /// </param>
    /// <param name="programmerMessage">
    /// Programmer message to aid in debugging
    /// </param>
    public InfraException(InfraErrorCode error, string programmerMessage) : 
      base(error, programmerMessage) {}
    /// <summary>
    /// Initializes a new instance of the <c>InfraException</c> class 
    /// </summary>
    /// <param name="error">
    /// Error that triggered this exception
    /// </param>
    /// <param name="programmerMessage">
    /// Programmer message to aid in debugging
    /// </param>
    /// <param name="innerException">
    /// Exception that triggered this exception
    /// </param>
    public InfraException(InfraErrorCode error, string programmerMessage, Exception innerException) : 
      base(error, programmerMessage, innerException) {}
    /// <summary>
    /// Error code of the exception
    /// </summary>
    public new InfraErrorCode ErrorCode
    {
      // The property is declared with new, so it hides the base member instead of overriding it.
      // Code that holds this exception as an InternalException reads the base ErrorCode. Only a
      // reference typed as InfraException gets this cast value, for example Inv_Config_Prop.
      get { return (InfraErrorCode) base.ErrorCode;}
    }
	}
}
