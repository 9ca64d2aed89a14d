/*
 * Exception for internal program errors that carries an error code of any enum type alongside the
 * usual message and inner exception. The four constructors cover each mix of code, message and
 * cause, and ErrorCode reads the code back.
 */
using System;

namespace infra.util
{
	/// <summary>
	/// Exceção que lança por erros internos, de programa.
	/// </summary>
	public class InternalException : System.ApplicationException
	{
		private System.Enum errorCode;

		public InternalException (System.Enum error)
		{
			errorCode = error;
		}

		public InternalException(System.Enum error, Exception innerException) : base (null, innerException)
		{
			this.errorCode = error;
		}

		public InternalException (System.Enum error, string programmerMessage) : base(programmerMessage)
		{
			errorCode = error;
		}
		
		public InternalException(System.Enum error, string programmerMessage, Exception innerException) : base(programmerMessage, innerException)
		{
			this.errorCode = error;
		}

		public System.Enum ErrorCode
		{
			get
			{
				return errorCode;
			}
		}
	}
}
