/*
 * Reads and edits one interpolator's settings inside an XML settings document before they are
 * handed to an IInterpol engine. A subclass's Load parses the whole document and then points
 * Settings at the Interpolator element for its own method. Every typed property then reads or
 * writes the fourth attribute of a descendant Item found by its Key. Set finally copies that
 * edited element into the engine as text. Callers must therefore run Load, then the setters, then
 * Set, and Settings stays null if Load never ran or the element is absent.
 */
using System;
using System.Xml;
using IntFrm;
using telnetia.library;
using telnetia.gwcontour.model; 
using telnetia.gwcontour.infra.configuration;

namespace telnetia.gwcontour.interpolation
{
	public abstract class InterpolatorConfigurer
	{
		/// <summary>
		/// doc is the parsed document owned by this configurer, and Settings is the selected
		/// Interpolator element inside it, so edits made through Settings change doc as well.
		/// </summary>
		protected XmlDocument doc;
		protected XmlNode Settings;
		/// <summary>
		/// Scratch fields reused by every lookup; each property access overwrites them, so they
		/// only hold the last Item touched.
		/// </summary>
		protected XmlNode parameter;
		protected XmlAttributeCollection parameterAttributes;
		
		public InterpolatorConfigurer ()
		{
		}
		
		/// <summary>
		/// Interpolator Configuration
		/// </summary>
		public virtual void Load(string xmlDoc)
		{
			doc = new XmlDocument();
			// A null resolver keeps the parser from fetching any external resource the text refers
			// to.
			doc.XmlResolver = null;
			doc.LoadXml(xmlDoc);
		}
		
		public virtual void Load(IInterpol interpol)
		{
			//Load automático a partir do interpol;
			doc = new XmlDocument();
			doc.XmlResolver = null;
			// Reparses the engine's current settings text; the subclass overrides still look for
			// an Interpolators element inside it.
			doc.LoadXml(interpol.Settings.ToString());
		}
		/// <summary>
		/// Only the selected Interpolator element is written, not the whole document, so edits made
		/// outside Settings do not reach the engine.
		/// </summary>
		public void Set(IInterpol interpol)
		{
			interpol.Settings = Settings.OuterXml;
		}
		
		/// <summary>
		/// Finds the first Item below Settings whose Key equals key and returns the value of its
		/// fourth attribute in document order. A null Settings, a missing Item or an Item with
		/// fewer than four attributes all end in an InterpolationException of code Interpol_Err,
		/// with the key as ParamName.
		/// </summary>
		protected string getItem(string key)
		{
			try
			{
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='"+key+"']");
				parameterAttributes = parameter.Attributes;
				return parameterAttributes[3].Value;
			}
			catch(System.Exception e)
			{
				throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err,
					null,key, null);
			}
		}
		
		/// <summary>
		/// Mirror of getItem: writes val into the fourth attribute of the matching Item and reports
		/// any failure as Interpol_Err, with "key=val" as ParamName, for example "0002=50".
		/// </summary>
		protected void setItem(string val, string key)
		{
			try
			{
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='"+key+"']");
				parameterAttributes = parameter.Attributes;
				parameterAttributes[3].Value = val;
			}
			catch(System.Exception e)
			{
				throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err,
					null,key+"="+val, null);
			}
		}
		
		public double XMin
		{
			get { return TELNETIAConverter.ToDouble(getItem("0000")); }
			set { setItem(value.ToString(),"0000"); }
		}
		
		public double XMax
		{
			get { return TELNETIAConverter.ToDouble(getItem("0001")); }
			set { setItem(value.ToString(),"0001"); }
		}
		
		public double YMin
		{
			get { return TELNETIAConverter.ToDouble(getItem("0003")); }
			set { setItem(value.ToString(),"0003"); }
		}
		
		public double YMax
		{
			get { return TELNETIAConverter.ToDouble(getItem("0004")); }
			set { setItem(value.ToString(),"0004"); }
		}
		
		/// <summary>
		/// Only the exact text "false" reads as false; any other stored value, such as "False" or
		/// "0", reads as true. The setter always writes lowercase "true" or "false".
		/// </summary>
		public bool RestrictMinValue
		{
			get { 
				if (getItem("000521")=="false") return false;
				else return true; 
			}
			set { 
				if (value) setItem("true","000521");
				else setItem("false","000521");
			}
		}
		
		public bool RestrictMaxValue
		{
			get {
				if (getItem("000522")=="false") return false;
				else return true; 
			}
			set {
				if (value) setItem("true","000522");
				else setItem("false","000522");
			}
		}
		
		public float MaxValue
		{
			get {return TELNETIAConverter.ToFloat(getItem("00054")); } 
			set { setItem(value.ToString(),"00054"); }
		}
		
		public float MinValue
		{
			get {return TELNETIAConverter.ToFloat(getItem("00053")); }
			set { setItem(value.ToString(),"00053"); }
		}
		
		public int Xnode
		{
			get { return TELNETIAConverter.ToInt(getItem("0002")); }
			set { setItem(value.ToString(),"0002"); }
		}
		
		public float Ynode
		{
			get { return TELNETIAConverter.ToInt(getItem("0005")); }
			set { setItem(value.ToString(),"0005"); }
		}
		
		public bool useLogInterpolation
		{
			get {
				if (getItem("00051")=="false") return false;
				else return true; 
			}
			set {
				if (value) setItem("true","00051");
				else setItem("false","00051");
			}
		}
		
		public float MaxTrimming
		{
			get {return TELNETIAConverter.ToFloat(getItem("0014")); } 
			set { setItem(value.ToString(),"0014"); }
		}
		
		public float MinTrimming
		{
			get {return TELNETIAConverter.ToFloat(getItem("0013")); }
			set { setItem(value.ToString(),"0013"); }
		}

		public string InputFile
		{
			get { return getItem("0006"); } 
			set { setItem(value,"0006"); }
		}

		/// <summary>
		/// Maps the two supported file types to the codes kept in the settings; any other type
		/// raises GWException, and so does any code other than "0" or "1" in
		/// ConvertStringToFileType.
		/// </summary>
		private string ConvertFileTypeToString(TCFileType fType)
		{
			switch(fType)
			{
				case TCFileType.ftASCII:
					return "0";
				case TCFileType.ftSurf6Asc:
					return "1";
				default:
					throw new GWException("interpolation.invalidFileType");
			}
		}

		private TCFileType ConvertStringToFileType(string str)
		{
			switch(str)
			{
				case "0":
					return TCFileType.ftASCII;
				case "1":
					return TCFileType.ftSurf6Asc;
				default:
					throw new GWException("interpolation.invalidStringType");
			}
		}

		/// <summary>
		/// Unlike getItem, these accessors are not wrapped. The input file type sits in the tenth
		/// attribute of Item "0006", the same Item whose fourth attribute holds InputFile, so a
		/// missing Item surfaces as a NullReferenceException.
		/// </summary>
		public TCFileType InputFileType
		{
			
			get 
			{ 
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='0006']");
				parameterAttributes = parameter.Attributes;
				return ConvertStringToFileType(parameterAttributes[9].Value);
			} 
			set 
			{ 
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='0006']");
				parameterAttributes = parameter.Attributes;
				parameterAttributes[9].Value = ConvertFileTypeToString(value);
			}
		}
		
		/// <summary>
		/// The output type is kept in the ninth attribute of Item "0007", the Item that also holds
		/// OutputFile.
		/// </summary>
		public TCFileType OutputFileType
		{
			get 
			{ 
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='0007']");
				parameterAttributes = parameter.Attributes;
				return ConvertStringToFileType(parameterAttributes[8].Value);
			} 
			set 
			{ 
				parameter = Settings.SelectSingleNode("descendant::Item[@Key='0007']");
				parameterAttributes = parameter.Attributes;
				parameterAttributes[8].Value = ConvertFileTypeToString(value);
			}
		}

		public string OutputFile
		{
			get { return getItem("0007"); }
			set { setItem(value,"0007"); }
		}
		
		/// <summary>
		/// Read-only values parsed as doubles and narrowed to float; nothing in this class writes
		/// them.
		/// </summary>
		public float RealMin
		{
			get { return (float)TELNETIAConverter.ToDouble(getItem("000541")); }
		}

		public float RealMax
		{
			get { return (float)TELNETIAConverter.ToDouble(getItem("000542")); }
		}
		
	}//end of InterpolatorConfigurer class
}//end of namespace
