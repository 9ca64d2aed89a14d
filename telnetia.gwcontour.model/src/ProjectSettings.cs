/*
 * Collects the project-wide defaults in one mutable object: units for heads, concentrations,
 * conductivity, velocity, time and coordinates, a control point count, a scale value, and default
 * objects for path lines, velocity vectors, the four interpolation methods, colour maps and
 * contour lines. Every property is a plain get/set over a field with no validation or copying, so
 * whoever holds this object shares the very instances the project uses. Project.getDefaultProject
 * fills every field, while the constructor leaves all of them except the scale value at zero or
 * null.
 */
using System;
using telnetia.gwcontour.infra.util;
namespace telnetia.gwcontour.model
{
	///
	/// A representation of the settings in project level in the GWC system.
	///
	/// WORKSPACE: Project
	///
	/// Use for any Use cases that configure the settings of a project.
	///
	public class ProjectSettings
	{
		/// <summary>
		/// Default Constructor of class ProjectSettings
		/// </summary>
		public ProjectSettings()
		{
		}

		#region Attributes
		/// <summary>
		/// scale factor exageration
		/// </summary>
		private int scaleExageration = 1;

		/// <summary>
		/// default control points number variable
		/// </summary>
		private int defaultCtrlPtsNumber;

		/// <summary>
		/// Object with Default settings for PathLine creation
		/// </summary>
		private PathLineSettings pathLineDefaultSettings;

		/// <summary>
		/// Object with Default settings for Velocity Vector Plots
		/// </summary>
		private VelocityVectorsSettings velocityVectorDefaultSettings;

		/// <summary>
		/// Default unit for headS
		/// </summary>
		private HeadUnit defaultHeadUnit;

		/// <summary>
		/// Default unit for concentrations / mass flux
		/// </summary>
		private ConcentrationUnit defaultConcentrationUnit;

		/// <summary>
		/// Default unit for conductivity
		/// </summary>
		private HydraulicConductivityUnit defaultConductivityUnit;

		/// <summary>
		/// Default unit for velocities
		/// </summary>
		private VelocityUnit defaultVelocityUnit;

		/// <summary>
		/// Default unit for times
		/// </summary>
		private TimeUnit defaultTimeUnit;

		/// <summary>
		/// Default unit for coordinates
		/// </summary>
		private CoordinateUnit defaultCoordinateUnit;

		/// <summary>
		/// Default KrigingInterpolationSettings
		/// includes the deafult for color map settings and countour line settings
		/// </summary>
		private KrigingInterpolationSettings krigingDefaultSettings;

		/// <summary>
		/// Default NaturalNeighborInterpolationSettings
		/// includes the deafult for color map settings and countour line settings
		/// </summary>
		private NaturalNeighborInterpolationSettings neighborDefaultSettings;

		/// <summary>
		/// Default InverseDistanceInterpolationSettings
		/// includes the deafult for color map settings and countour line settings
		/// </summary>
		private InverseDistanceInterpolationSettings invDistDefaultSettings;

		/// <summary>
		/// Default BilinearInterpolationSettings
		/// includes the deafult for color map settings and countour line settings
		/// </summary>
		private BilinearInterpolationSettings bilinearDefaultSettings;

		/// <summary>
		/// Default ColorMapSettings
		/// </summary>
		private ColorMapSettings colorMapSettings;

		/// <summary>
		/// Default CountourLineSettings
		/// </summary>
		private CountourLineSettings countourLineSettings;
		#endregion

		#region properties
		/// <summary>
		/// Gets and sets escale factor exageration
		/// </summary>
		public int ScaleExageration
		{
			// Starts at 1 through the field initializer, which makes it the only value here that
			// is not zero or null before being set; getDefaultProject sets it to 1 again. Any int
			// is accepted.
			get { return this.scaleExageration; }
			set { this.scaleExageration = value; }
		}


		/// <summary>
		/// Number of points in each control point of the project.
		/// </summary>
		public int DefaultCtrlPtsNumber
		{
			// No range check; getDefaultProject sets 10.
			get { return defaultCtrlPtsNumber; }
			set { defaultCtrlPtsNumber = value; }
		}

		/// <summary>
		/// Default Head's Unit, 
		/// UseCase: used by Dataset's wizard.
		/// </summary>
		public HeadUnit DefaultHeadUnit
		{
			// The unit properties accept any value of their enum types without checks; until they
			// are set, each holds its enum's zero value.
			get { return defaultHeadUnit; }
			set { defaultHeadUnit = value; }
		}


		/// <summary>
		/// get and set for PathLineDefaultSettings.
		/// </summary>
		public PathLineSettings PathLineDefaultSettings
		{
			get
			{
				// Holds a reference, so code that reads this property and then changes fields, as
				// getDefaultProject does, changes the project default itself.
				return pathLineDefaultSettings;
			}
			set
			{
				pathLineDefaultSettings = value;
			}
		}

		/// <summary>
		/// get and set for VelocityVectorDefaultSettings.
		/// </summary>
		public VelocityVectorsSettings VelocityVectorDefaultSettings
		{
			get
			{
				// Also a shared reference; getDefaultProject writes the colour, count, scale and
				// magnitude flag through it.
				return velocityVectorDefaultSettings;
			}
			set
			{
				velocityVectorDefaultSettings = value;
			}
		}

		/// <summary>
		/// Default concentration/masfsFlux's Unit
		/// UseCase: used by Any Layer wizard,review and editing.
		/// </summary>
		public ConcentrationUnit DefaultConcentrationUnit
		{
			get { return defaultConcentrationUnit; }
			set { defaultConcentrationUnit = value; }
		}

		/// <summary>
		/// Default HydraulicConductivity's Unit,
		/// UseCase: used by Dataset's wizard.
		/// </summary>
		public HydraulicConductivityUnit DefaultConductivityUnit
		{
			get { return defaultConductivityUnit; }
			set { defaultConductivityUnit = value; }
		}


		/// <summary>
		/// Default velocities's Unit
		/// UseCase: used by Velocity Vector and Pathline Wizards.
		/// </summary>
		public VelocityUnit DefaultVelocityUnit
		{
			get { return defaultVelocityUnit; }
			set { defaultVelocityUnit = value; }
		}


		/// <summary>
		/// Default times's Unit
		/// UseCase: used by Pathline Wizards, Any Layer Wizard.
		/// </summary>
		public TimeUnit DefaultTimeUnit
		{
			get { return defaultTimeUnit; }
			set { defaultTimeUnit = value; }
		}

		/// <summary>
		/// Default coordinates's Unit
		/// used by: Any Layer Wizard, Pathline Wizards, Velocity Vector, Data Set
		/// </summary>
		public CoordinateUnit DefaultCoordinateUnit
		{
			get { return defaultCoordinateUnit; }
			set { defaultCoordinateUnit = value; }
		}

		/// <summary>
		/// Get and set the default Kriging Interpolation settings
		/// </summary>
		public KrigingInterpolationSettings KrigingDefaultSettings
		{
			// The four interpolation defaults are the objects that Project's MinX, MaxX, MinY and
			// MaxY setters write into and that GetDefaultInterpolationSettings passes to
			// Clonner.clone. After one is replaced here, later domain changes reach the new object
			// and the old one keeps the bounds it had.
			get { return krigingDefaultSettings; }
			set { krigingDefaultSettings = value; }
		}

		/// <summary>
		/// Get and set the default NaturalNeighbor Interpolation settings
		/// </summary>
		public NaturalNeighborInterpolationSettings NeighborDefaultSettings
		{
			get { return neighborDefaultSettings; }
			set { neighborDefaultSettings = value; }
		}

		/// <summary>
		/// Get and set the default InverseDistance Interpolation settings
		/// </summary>
		public InverseDistanceInterpolationSettings InvDistDefaultSettings
		{
			get { return invDistDefaultSettings; }
			set { invDistDefaultSettings = value; }
		}

		/// <summary>
		/// Get and set the default Bilinear Interpolation settings
		/// </summary>
		public BilinearInterpolationSettings BilinearDefaultSettings
		{
			get { return bilinearDefaultSettings; }
			set { bilinearDefaultSettings = value; }
		}

		/// <summary>
		/// Get and set the default count line settings, for this project
		/// Used in: datacomponent use cases.
		/// </summary>
		public CountourLineSettings CountourLineSettings
		{
			// Read by Project.GetDefaultCounotLineSettings on every call, so a change here affects
			// every contour line setting handed out afterwards.
			get { return countourLineSettings; }
			set { countourLineSettings = value; }
		}

		/// <summary>
		/// Get and set the default color map settings, for this project.
		/// Used in: datacomponent use cases.
		/// </summary>
		public ColorMapSettings ColorMapSettings
		{
			// Read by Project.GetDefaultColorMapSettings on every call, in the same way.
			get { return colorMapSettings; }
			set { colorMapSettings = value; }
		}
		#endregion
	}
}
