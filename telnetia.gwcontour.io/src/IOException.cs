/*
 * Exception raised by the I/O layer. It carries an IOErrorCode, which the base InternalException
 * stores and the ErrorCode property casts back on read. It also holds the file path and any OLE DB
 * connection string involved in the failure.
 */
using System;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.io
{
    public class IOException : global::infra.util.InternalException
    {
        
        /// <summary>
        /// IORead_FileTypeErr covers unknown extensions and wrapped read failures.
        /// IORead_TblNamesErr covers failed table listings. IOReadEmptyFile marks a shapefile with
        /// no shapes, and IOSHPType marks a shapefile whose first shape is not a point.
        /// </summary>
        public enum IOErrorCode
        {
            IOWrite_Err,
            IORead_Err,
            IORead_TblNamesErr,
            IORead_FileTypeErr,
            IOReadEmptyFile,
            IOSHPType,
        };

        /// <summary>
        /// The IOErrorCode asociated with this exception.
        /// </summary>
        public IOErrorCode ErrorCode
        {
            get { return (IOErrorCode)base.ErrorCode; }
        }

        private string path;

        /// <summary>
        /// File -path- asociated with the error 
        /// </summary>
        public string Path
        {
            get { return path; }
        }

        private string connectionString;

        /// <summary>
        /// File The connection string asociated as error
        /// </summary>
        public string ConnectionString
        {
            get { return connectionString; }
        }


        /// <summary>
        /// connString may be null or empty when no connection was involved, as for text, clipboard
        /// and shapefile reads.
        /// </summary>
        public IOException(IOErrorCode error, string path, string connString)
            : base(error)
        {
            this.path = path;
            this.connectionString = connString;
        }

        public IOException(IOErrorCode error, string path, string connString, Exception innerException)
            : base(error, innerException)
        {
            this.path = path;
            this.connectionString = connString;
        }

        public IOException(IOErrorCode error, string path, string connString, object obj, string programmerMessage)
            : base(error, programmerMessage)
        {
            this.path = path;
            this.connectionString = connString;
        }

        public IOException(IOErrorCode error, string path, string connString, object obj, string programmerMessage, Exception innerException)
            : base(error, programmerMessage, innerException)
        {
            this.path = path;
            this.connectionString = connString;
        }
    }
}
