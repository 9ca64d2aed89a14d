/*
 * Exception for failures in the pathline stage. It carries one of two enum codes, plus an optional
 * programmer message and inner exception, and passes all of them unchanged to InternalException.
 */
using System;
using infra.util;

namespace telnetia.gwcontour.postprocessing
{
    public class PostProcessingException : InternalException
    {
        public enum PostProcessingErrorCode { PLine_Init, PLine_Calc };

        public PostProcessingException(PostProcessingErrorCode error)
            : base (error)
        { }

        public PostProcessingException(PostProcessingErrorCode error, Exception innerException)
            : base(error, innerException)
        { }

        public PostProcessingException(PostProcessingErrorCode error, string programmerMessage)
            : base(error, programmerMessage)
        { }

        public PostProcessingException(PostProcessingErrorCode error, string programmerMessage, Exception innerException)
            : base(error, programmerMessage, innerException)
        { }

        /// <summary>
        /// Hides the base ErrorCode and casts the base class's stored code back to this enum, so
        /// callers can switch on the typed value.
        /// </summary>
        public new PostProcessingErrorCode ErrorCode { get { return (PostProcessingErrorCode) base.ErrorCode; } }
    }
}
