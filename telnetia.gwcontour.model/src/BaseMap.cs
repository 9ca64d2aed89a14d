/*
 * Holds a base map image's file path, its visibility and its placement. The placement is a
 * model-space rectangle given by the four Model bounds, plus a world origin and a rotation angle.
 * All properties store values as given with no checks, so nothing keeps a minimum below its
 * maximum.
 */
namespace telnetia.gwcontour.model
{
	/// <summary> Class that stores the data of the Digital Map</summary>	
	/// <seealso cref="DataComponent">
	/// </seealso>
	public class BaseMap: DataComponent
	{
		/// <summary> 
		/// Defines several styles that use to draw the image
		/// <list type="bullet">
		/// <item><term>streach</term><description>the picture is streached over the model plane</description></item>
		/// <item><term>fix</term><description>the picture is drawn using the same scale each time the model is drawn on screen</description></item>
		/// <item><term>tile</term><description>the picture is copied several times until it covers the area occupied by the model</description></item>
		/// <item><term>asis</term><description>the picture is drawn using the pixel size from point to point (device coordinates)</description></item>
		/// </list>
		/// </summary>		
		public enum PictureStyle
		{
			/// <summary>
			/// No member of this class stores a PictureStyle value.
			/// </summary>
			Stretch,
			Fix,
			Tile,
			AsIsInside
		}

		//default constructor.
		public BaseMap(){}

		/// <summary> Constructor
		/// </summary>
		/// <param name="fileName">path of the file
		/// </param>
		public BaseMap(string fileName)
		{
			this.FileName = fileName;
			// Only this constructor makes the map visible. A map built with the parameterless
			// constructor keeps Visible false until it is set.
			this.Visible = true;
		}

		//****************** Getters and Setters ****************************//
		/// <summary> Gets or sets the path of the file
		/// </summary>
		/// <value> path of the file
		/// </value>		
		public string FileName
		{
			get
			{
				return fileName;
			}			
			set
			{
				fileName = value;
			}
		}

		/// <summary> Gets or sets the visibility
		/// </summary>
		/// <value> boolean that represents the visibility. If true, the base map is shown on screen, otherwise, it is hidden
		/// </value>		
		public bool Visible
		{
			get
			{
				return visible;
			}			
			set
			{
				visible = value;
			}
		}

		/// <summary>
		/// ModelXMin through ModelYMax are the map's bounds in model coordinates. They stay 0 until
		/// assigned.
		/// </summary>
		public double ModelXMin
		{
			get
			{
				return modelXMin;
			}			
			set
			{
				modelXMin = value;
			}
		}
		public double ModelYMin
		{
			get
			{
				return modelYMin;
			}			
			set
			{
				modelYMin = value;
			}
		}
		public double ModelXMax
		{
			get
			{
				return modelXMax;
			}			
			set
			{
				modelXMax= value;
			}
		}
		public double ModelYMax
		{
			get
			{
				return modelYMax;
			}			
			set
			{
				modelYMax= value;
			}
		}
		/// <summary>
		/// The world origin is stored separately from the model bounds; no conversion between the
		/// two happens here.
		/// </summary>
		public double WorldOrgX
		{
			get
			{
				return worldOrgX;
			}			
			set
			{
				worldOrgX= value;
			}
		}
		public double WorldOrgY
		{
			get
			{
				return worldOrgY;
			}			
			set
			{
				worldOrgY= value;
			}
		}
		/// <summary>
		/// Stored as given with no normalisation, so 370 and 10 remain distinct values.
		/// </summary>
		public double AngleDeg
		{
			get
			{
				return angleDeg;
			}			
			set
			{
				angleDeg = value;
			}
		}

		//***************************** Attributes ******************************//
		private string fileName;
		private bool visible;
		private double modelXMin;		
		private double modelYMin;		
		private double modelXMax;		
		private double modelYMax;		
		private double worldOrgX;
		private double worldOrgY;
		private double angleDeg;

	}
}
