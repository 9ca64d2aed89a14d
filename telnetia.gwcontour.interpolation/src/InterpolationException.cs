/*
 * Carries an InterpolationErrorCode through the base InternalException, together with context for
 * the message: the settings in use, the parameter involved and the configuration file. The four
 * constructors differ only in whether a programmer message and an inner exception are passed to
 * the base. The settings are writable, so controller methods can attach the current run's settings
 * as the exception passes through them. ParamName and ConfigurationFile are fixed at construction.
 */
using System;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.interpolation
{
	public class InterpolationException : global::infra.util.InternalException
    {
		//Objetos de interpolaçao
        private InterpolationSettings interpolationSettings=null;
		//específico
		private String paramName = null;
		private String configurationFile = null;

		/// <summary>
		/// In this code, Interpol_LoadFileErr is raised when vmod.xml cannot be read and
		/// LogInterpoaltionKringing when log interpolation meets zero or negative data.
		/// Interpol_Err covers the other failures raised by the controller and configurers.
		/// </summary>
		public enum InterpolationErrorCode
        {
		    Interpol_Err,
		    Interpol_LoadFileErr,
		    Interpol_SetParamError,
		    LogInterpoaltionKringing
        }
		/**
		 * Construtor
		 * 
		 * @param error codigo de erro do localMessagete
		 * @param paramName nome do parametro passado ao construtor Interpolação
		 * @param configurationFile nome do arquivo de configuracao de interpolação
		 * */
		public InterpolationException(InterpolationErrorCode error, InterpolationSettings interpolationSettings, String paramName, String configurationFile) : base(error)
		{
			this.interpolationSettings = interpolationSettings;
			this.paramName = paramName;
			this.configurationFile = configurationFile;
		}
		
		public InterpolationException(InterpolationErrorCode error, InterpolationSettings interpolationSettings, String paramName, String configurationFile, Exception innerException) : base(error, innerException)
		{
			this.interpolationSettings = interpolationSettings;
			this.paramName = paramName;
			this.configurationFile = configurationFile;
		}

		public InterpolationException(InterpolationErrorCode error, InterpolationSettings interpolationSettings, String paramName, String configurationFile, String programmerMessage) : base(error, programmerMessage)
		{
			this.interpolationSettings = interpolationSettings;
			this.paramName = paramName;
			this.configurationFile = configurationFile;
		}

		public InterpolationException(InterpolationErrorCode error, InterpolationSettings interpolationSettings, String paramName, String configurationFile, String programmerMessage, Exception innerException) : base(error, programmerMessage, innerException)
		{
			this.interpolationSettings = interpolationSettings;
			this.paramName = paramName;
			this.configurationFile = configurationFile;
		}


        /// <summary>
        /// Reads the code kept by the base class back as an InterpolationErrorCode.
        /// </summary>
        public InterpolationErrorCode ErrorCode
		{
			get{ return (InterpolationErrorCode)base.ErrorCode; }
		}

        public InterpolationSettings InterpolationSetting
		{
			get{ return interpolationSettings; }
			set{ interpolationSettings = value; }
		}

		public String ParamName
		{
			get{ return paramName;}
		}
		
		public String ConfigurationFile
		{
			get{ return configurationFile;}
		}
	}//end of telnetia.gwcontour.interpolation.InterpolationException
}
