/*
 * Adds colour map appearance to the shared layer settings: zebra banding, a semi-transparent flag,
 * a transparency level and an image quality. The static factory applies the base defaults and then
 * its own. The public constructor skips all of them, leaving TransparentLevel at 0 instead of 50.
 */
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	///<summary> 
	/// Base class to store the attributes associated with the countour layer and the interpolation appearance
	///</summary>	
	public class ColorMapSettings : ContourLayerSettings
	{

		public ColorMapSettings(){}

		#region Static Methods
		public static ColorMapSettings getDefaultColorMapSettings()
		{
			ColorMapSettings pColorMapSettings = new ColorMapSettings();
			pColorMapSettings.SetDefaultSettings();
			pColorMapSettings.zebra = false;
			pColorMapSettings.quality = Quality.Low;
			// Set through the property rather than the field, so the 0 to 100 check runs even for
			// the default value.
			pColorMapSettings.TransparentLevel = 50;
			return pColorMapSettings;
		}
		#endregion

		#region Getter and Setters
		/// <summary> Gets or sets a boolean to indicate if there looks like zebra
		/// </summary>
		/// <value> Zebra
		/// </value>
		public bool Zebra
		{
			get
			{
				return this.zebra;
			}
			set
			{
				this.zebra = value;
			}
		}


		/// <summary> Gets or sets a boolean to indicate if the countour levels have a semi trasnparent appearance
		/// </summary>
		/// <value> Semi Transparent
		/// </value>
		public bool SemiTrasnparent
		{
			// Stored independently of TransparentLevel; nothing in this class links the flag to
			// the level.
			get
			{
				return this.semiTrasnparent;
			}
			set
			{
				this.semiTrasnparent = value;
			}
		}
		/// <summary> Gets or sets the transparency level
		/// </summary>
		/// <value> Transparency level from 0 to 100
		/// </value>
		public int TransparentLevel
		{
			get
			{
				return this.transparentLevel;
			}
			set
			{
				// Both bounds are inclusive, so 0 and 100 are accepted. Values such as -1 or 101
				// throw GWException with a message key and leave the stored level unchanged.
				if ((value < 0) || (value > 100))
				{
					throw new GWException("gui.desktop.wizard.TransparentLevelFieldCanNotBeLesser0OrBigger100");
				}
				this.transparentLevel = value;
			}
		}

		/// <summary> Gets or sets a boolean to indicate if the image quality is high or low
		/// </summary>
		/// <value> Quality
		/// </value>
		public Quality QualityColor
		{
			get
			{
				return this.quality;
			}
			set
			{
				this.quality = value;
			}
		}
		#endregion

		#region Attributes
		//The last transparent level set 
		private int transparentLevel;
		//Flag to indicate if the image is high or low in quality
		private Quality quality = Quality.Low;
		//Flag to indicate if the color countour raster should be zebra or not.
		private bool zebra;
		//Flag to indicate if the color countour raster should be semitransparent or not.
		private bool semiTrasnparent;
		#endregion
	}//class	
}
