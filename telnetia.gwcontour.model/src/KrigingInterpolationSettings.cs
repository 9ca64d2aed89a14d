/*
 * Settings for kriging interpolation: search angles and radii, block discretisation, drift terms,
 * the kriging type and estimate type, the nugget, the trimming limits, file names and a list of
 * variograms. The constructor only creates an empty variogram list.
 * getDefaultInterpolationSettings fills in the defaults, including ten variograms. All fields are
 * reached through plain properties with no range checks, except skMean, which is also a public
 * field.
 */
using System;
using System.Collections;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Summary description for KrigingParameters.
	/// </summary>
	public class KrigingInterpolationSettings: InterpolationSettings
	{
		#region Private fields
		private float angleOne;
		private float angleTwo;
		private float minTrimmingLimit;
		private float maxTrimmingLimit;
		private double nuggetCte;
		//List of Variograms
		private ArrayList variograms;
		// kriging variables
		public float skMean;
		//drift variables
		private bool xDrift, yDrift, xQDrift, yQDrift, xyDrift;

		private KrigingTypes krigingType;
		private KrigingEstimateTypes estimate;

		//paramaters variables
		private bool  isPointPerBlock;
		private int pointsPerBlockX;
		private int pointsPerBlockY;
		private int minPointsForBlockingKrig;
		private int maxPointsForBlockingKrig;
		private double maxRadius;
		private double minRadius;

		private string paramFile;
		private string debugFile;
		private string outputFile;
		
		#endregion

		#region Creation methods
		/// <summary>
		/// Creates an instance with all parameters setted to default
		/// </summary>
		/// <returns></returns>
		public static KrigingInterpolationSettings getDefaultInterpolationSettings()
		{
			// Going through the factory matters because only SetDefaultSettings fills the
			// variogram list. A directly constructed instance has no variograms and zero for every
			// numeric setting.
			KrigingInterpolationSettings  settings = new KrigingInterpolationSettings();
			settings.SetDefaultSettings();
			return settings;
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		public KrigingInterpolationSettings()
		{
			this.Variograms = new ArrayList();
		}

		#endregion

		#region Default settings
		private void SetDefaultSettings()
		{
			// The base defaults go first, and the kriging defaults below are written on top of
			// them.
			base.SetDefaultSettings();
			
			//point parameters default
			PointsPerBlockX = 1;
			PointsPerBlockY = 1;
			MinPointsForBlockingKrig = 1;
			MaxPointsForBlockingKrig = 100;
			// MinRadius and MaxRadius both default to 100.
			MaxRadius = 100;
			MinRadius = 100;
			AngleOne = 0;
		    AngleTwo = 0;
			this.KrigingType = KrigingTypes.Ordinary;
			this.Estimate =  KrigingEstimateTypes.variable;
			this.NuggetCte = 0.2;
			// The trimming limits default to -1e29 and 1e29.
			this.MinTrimmingLimit = -1e+29f;
			this.maxTrimmingLimit = 1e+29f;
			
			Variogram variogram;
			// Ten variograms are added, all using the power model with unit ranges and c parameter
			// 1. Only the first has UseVariogram set, so one variogram is active by default. The
			// list is appended to, which leaves exactly ten because this runs once on a new
			// instance.
			for (int i = 0; i < 10; i++)
			{
				variogram = new Variogram();
				variogram.AngleOne = 0;
				variogram.AngleTwo = 0;
				variogram.CParameter = 1;
				variogram.MaxHorizontalRange = 1;
				variogram.MinHorizontalRange = 1;
				variogram.VerticalRange = 1;
				variogram.VariogramModel = Variogram.VariogramModels.Power;
				if (i == 0)
					variogram.UseVariogram = true;
				try 
				{
					this.Variograms.Add(variogram );
				} 
				catch (Exception ex) 
				{
					// Any failure while adding is rethrown as a GWException, with the original
					// message used as its message code.
					throw new GWException(ex.Message);
				}
			}
		}

		#endregion

		#region Scope
		#region ParamFile
		[ComponentProperty(false)]
		public string ParamFile
		{
			get {return this.paramFile;}
			set 
			{
				this.paramFile = value;
			}
		}
		#endregion

		#region DebugFile
		[ComponentProperty(false)]
		public string DebugFile
		{
			get {return this.debugFile;}
			set 
			{
				this.debugFile = value;
			}
		}
		#endregion

		#region OutputFile
		[ComponentProperty(false)]
		public string OutputFile
		{
			get {return this.outputFile;}
			set 
			{
				this.outputFile= value;
			}
		}
		#endregion

		#region IsPointPerBlock
		[ComponentProperty(false)]
		public bool  IsPointPerBlock
		{
			get {return this.isPointPerBlock;}
			set {this.isPointPerBlock = value;}
		}
		#endregion

		#region pointsPerBlockX
		[ComponentProperty(false)]
		public int PointsPerBlockX
		{
			get {return this.pointsPerBlockX;}
			set {this.pointsPerBlockX = value;}
		}
		#endregion

		#region PointsPerBlockY
		[ComponentProperty(false)]
		public int PointsPerBlockY
		{
			get {return this.pointsPerBlockY;}
			set {this.pointsPerBlockY = value;}
		}
		#endregion

		#region MinPointsForBlockingKrig
		[ComponentProperty(false)]
		public int MinPointsForBlockingKrig
		{
			get {return this.minPointsForBlockingKrig;}
			set {this.minPointsForBlockingKrig = value;}
		}
		#endregion

		#region MaxPointsForBlockingKrig
		[ComponentProperty(false)]
		public int MaxPointsForBlockingKrig
		{
			get {return this.maxPointsForBlockingKrig;}
			set {this.maxPointsForBlockingKrig = value;}
		}
		#endregion

		#region MinRadius
		[ComponentProperty(false)]
		public double MinRadius
		{
			get {return this.minRadius;}
			set {this.minRadius= value;}
		}
		#endregion

		#region MaxRadius
		[ComponentProperty(false)]
		public double MaxRadius
		{
			get {return this.maxRadius;}
			set {this.maxRadius= value;}
		}
		#endregion

		#region AngleOne
		[ComponentProperty(false)]
		public float AngleOne
		{
			get {return this.angleOne;}
			set {this.angleOne= value;}
		}
		#endregion

		#region AngleTwo
		[ComponentProperty(false)]
		public float AngleTwo
		{
			get {return this.angleTwo;}
			set {this.angleTwo= value;}
		}
		#endregion

		#region KrigingType
		[ComponentProperty(false)]
		public KrigingTypes KrigingType
		{
			get {return this.krigingType;}
			set {this.krigingType = value;}
		}
		#endregion

		#region SKMean
		/// <summary>
		/// The backing field skMean is also public, so it can be changed without going through this
		/// property.
		/// </summary>
		[ComponentProperty(false)]
		public float SKMean
		{
			get {return this.skMean;}
			set {this.skMean = value;}
		}
		#endregion

		# region XDrift
		[ComponentProperty(false)]
		public bool XDrift
		{
			get {return this.xDrift;}
			set {this.xDrift = value;}
		}
		#endregion

		#region YDrift
		[ComponentProperty(false)]
		public bool YDrift
		{
			get {return this.yDrift;}
			set {this.yDrift = value;}
		}
		#endregion

		#region XQDrift
		[ComponentProperty(false)]
		public bool XQDrift
		{
			get {return this.xQDrift;}
			set {this.xQDrift = value;}
		}
		#endregion

		#region YQDrift
		[ComponentProperty(false)]
		public bool YQDrift
		{
			get {return this.yQDrift;}
			set {this.yQDrift = value;}
		}
		#endregion

		#region XYDrift
		[ComponentProperty(false)]
		public bool XYDrift
		{
			get {return this.xyDrift;}
			set {this.xyDrift = value;}
		}
		#endregion

		#region Estimate
		[ComponentProperty(false)]
		public KrigingEstimateTypes Estimate
		{
			get {return this.estimate;}
			set {this.estimate = value;}
		}
		#endregion

		#region NuggetCte
		[ComponentProperty(false)]
		public double NuggetCte
		{
			get {return this.nuggetCte;}
			set {this.nuggetCte = value;}
		}
		#endregion

		#region Variograms
		[ComponentProperty(false)]
		public ArrayList Variograms
		{
			get {return this.variograms;}
			set {this.variograms = value;}
		}
		#endregion
		
		#region MinTrimmingLimit
		public float MinTrimmingLimit
		{
			set
			{ 
				this.minTrimmingLimit = value;
			}
			get
			{
				return this.minTrimmingLimit;
			}
		}
		#endregion

		#region MaxTrimmingLimit
		public float MaxTrimmingLimit
		{
			set
			{ 
				this.maxTrimmingLimit = value;
			}
			get
			{
				return this.maxTrimmingLimit;
			}
		}
		#endregion
		#endregion
	}
}
