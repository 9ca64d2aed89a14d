/*
 * Exception for failed project reads and saves, carrying a code from its own enum plus the file
 * path and object involved; the four constructors differ only in whether a programmer message and
 * an inner exception are passed on to the base class.
 */
using System;

using infra.util;
using telnetia.gwcontour;

namespace telnetia.gwcontour.persistence
{
	public class PersistenceException : InternalException
	{
		public enum PersistenceErrorCode
		{
			Save_Err,
			Read_GenErr,
			Read_InvArg,
			Read_InvPrim,
			Read_InvXML,
			}

		private String path;
		/// <summary>
		/// Null for read failures, since no project exists yet; the project being saved for save
		/// failures.
		/// </summary>
		private Object obj;


		public PersistenceException(PersistenceErrorCode error, String path, Object obj) : base(error)
		{
			this.path = path;
			this.obj = obj;
		}

		public PersistenceException(PersistenceErrorCode error, String path, Object obj, Exception innerException) : base(error, innerException)
		{
			this.path = path;
			this.obj = obj;
		}

		public PersistenceException(PersistenceErrorCode error, String path, Object obj, String programmerMessage) : base(error, programmerMessage)
		{
			this.path = path;
			this.obj = obj;
		}

		public PersistenceException(PersistenceErrorCode error, String path, Object obj, String programmerMessage, Exception innerException) : base(error, programmerMessage, innerException)
		{
			this.path = path;
			this.obj = obj;
		}



		/// <summary>
		/// Hides the base property and casts the stored code back to this enum.
		/// </summary>
		public new PersistenceException.PersistenceErrorCode ErrorCode
		{
			get { return (PersistenceErrorCode)base.ErrorCode; }
		}

		public String Path
		{
			get { return path; }
		}

		public Object Obj
		{
			get { return obj; }
		}


	}
}
