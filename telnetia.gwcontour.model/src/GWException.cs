/*
 * Defines the program's exception type. Its main content is a message code (a key for the text
 * shown to the user) rather than a finished sentence. An optional category from ExceptionType lets
 * callers sort failures into validation, internationalization and IO problems. The overloads let
 * the code be combined with a programmer-facing message, an inner exception, or both.
 */
using System;

namespace telnetia.gwcontour.model
{
	public class GWException : System.ApplicationException
	{
		/// <summary>
		/// The key for the user-facing message. It is set only through the constructors.
		/// </summary>
		private System.String messageCode;
		
		public enum ExceptionType {Default,
						Validation, 
						Internationalization, 
						IO,
						FE0005
					};

		/// <summary>
		/// Exceptions created without a type stay in the Default category.
		/// </summary>
		private ExceptionType type = ExceptionType.Default;

		/// <summary>
		/// Construct a new GWException.
		/// 
		/// @param message the message to record with the exception.  Be wary of adding
		/// extra information to the message (e.g. a userid) because similar exceptions
		/// will then no longer pass equal(), which can lead to unwelcome bloat in the
		/// ExceptionLog
		/// @param pMessage programmer message
		/// </summary>
		public GWException(System.String userMessageCode)
		{
			this.messageCode = userMessageCode;
		}

		public GWException(System.String userMessageCode, ExceptionType type)
		{
			this.messageCode = userMessageCode;
			this.type = type;
		}

		/// <summary>
		/// A null message is passed to the base exception, so its Message falls back to the
		/// framework's default text while the inner exception is kept.
		/// </summary>
		public GWException(System.String userMessageCode, ExceptionType type, System.Exception innerException) : base(null, innerException)
		{
			this.messageCode = userMessageCode;
			this.type = type;
		}

		/// <summary>
		/// message for the end user, maybe an internationalized key.
		/// </summary>
		/// <returns></returns>
		public System.String MessageCode {
			get {
				return messageCode;
			}
			
		}

		/// <summary>
		/// Exception type
		/// </summary>
		public ExceptionType Type {
			get { return type;}
			set { type = value;}
		}


		/// <summary>
		/// Construct a new GWException.
		/// 
		/// @param message the message to record with the exception.  Be wary of adding
		/// extra information to the message (e.g. a userid) because similar exceptions
		/// will then no longer pass equal(), which can lead to unwelcome bloat in the
		/// ExceptionLog
		/// @param pMessage programmer message
		/// </summary>
		public GWException(System.String userMessageCode, System.String programmerMessage) : base (programmerMessage)
		{
			// The programmer message becomes the standard Exception.Message, kept apart from the
			// user message code.
			this.messageCode = userMessageCode;
		}

		/// <summary>
		/// Construct a new GWException.
		/// 
		/// @param message the message to record with the exception.  Be wary of adding
		/// extra information to the message (e.g. a userid) because similar exceptions
		/// will then no longer pass equal(), which can lead to unwelcome bloat in the
		/// ExceptionLog
		/// @param pMessage programmer message
		/// @param innerException the exception that was caught and rethrown by this exception.  Recorded
		/// so that the user can get access to the full stack trace of the original exception
		/// </summary>
		public GWException(System.String userMessageCode, System.String programmerMessage, System.Exception innerException) :  base(programmerMessage, innerException)
		{
			this.messageCode = userMessageCode;
		}
	}
}
