/*
 * Holds one groundwater project: six lists of components (data sets, interpretations, velocity
 * vectors, particle tracks, base maps, reports), one shared ProjectSettings object, a rectangular
 * domain and a most-recent-first stack of base maps. The domain setters push each new bound into
 * the four default interpolation settings inside DefaultSettings, so DefaultSettings must be
 * assigned before the domain is set; getDefaultProject does this, the constructors do not.
 * Components are added by reference and found or removed by exact, case-sensitive name match. The
 * Verify methods compare a component's extent with the domain, and the GetDefault methods return
 * what Clonner.clone gives for the shared defaults.
 */
using System;
using System.Collections;
using System.Drawing;
using telnetia.library;
using System.Collections.Generic;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	#region Project

	/// <summary>
	/// A GWC project
	/// 
	/// Represents an entire project.  Includes all of the project-level
	/// settings and the data associated with the project.
	/// </summary>
	public class Project
	{
		/// <summary>
		/// Get all the data components
		/// </summary>
		/// <returns>list of components</returns>
		public IList getAllDataComponents()
		{
			// Builds a new flat list on every call, in the fixed order data sets, interpretations,
			// velocity vectors, particle tracks, base maps, reports; adding to or removing from
			// the returned list leaves the project's own lists untouched. Each foreach casts its
			// elements to DataComponent, so an element of another type raises InvalidCastException
			// here.
			IList components = new ArrayList();

			foreach (DataComponent comp in DataSets)
				components.Add(comp);

			foreach (DataComponent comp in DataInterpretations)
				components.Add(comp);

			foreach (DataComponent comp in velocityVectors)
				components.Add(comp);

			foreach (DataComponent comp in particleTrackings)
				components.Add(comp);

			foreach (DataComponent comp in BaseMaps)
				components.Add(comp);

			foreach (DataComponent comp in Reports)
				components.Add(comp);

			return components;
		}

		/// <summary>
		/// Verify if the dimensions of data grid of a interpolated data exceeds 
		/// the domain of the whole project. If the dimensions exceed it,
		/// at least one of the attributes: IsMinX,IsMaxX,IsMinY or IsMaxY
		/// will be set to true.
		/// </summary>
		/// <param name="di">Interptreted Data to be verified.</param>
		/// <param name="IsMinX">will return true if the min X grid is out of the project domain.</param>
		/// <param name="IsMaxX">will return true if the max X grid is out of the project domain.</param>
		/// <param name="IsMinY">will return true if the min Y grid is out of the project domain.</param>
		/// <param name="IsMaxY">will return true if the max Y grid is out of the project domain.</param>
		public void VerifyGridDomainOfInterpolatedResult(
			DataInterpretation di, 
			ref bool IsMinX, 
			ref bool IsMaxX, 
			ref bool IsMinY, 
			ref bool IsMaxY)
		{
			// A flag is only ever raised, never cleared, so callers must start all four at false;
			// a bound equal to the domain edge counts as inside because the comparisons are
			// strict. Example: domain MinX 0 and grid MinX -5 set IsMinX, while grid MinX 0 leaves
			// it as it was. One call can raise several flags.
			if (di.InterpolationSetting.MinX < this.MinX)
			{
				IsMinX = true;
			}
			if (di.InterpolationSetting.MinY < this.MinY)
			{
				IsMinY = true;
			}
			if (di.InterpolationSetting.MaxX > this.MaxX)
			{
				IsMaxX = true;
			}
			if (di.InterpolationSetting.MaxY > this.MaxY)
			{
				IsMaxY = true;
			}
		}

		/// <summary>
		/// Verify if the dimensions of a DataSet exceeds 
		/// the domain of the whole project. 
		/// 
		/// If the dimensions exceed it, at least one of the attributes: IsMinX,IsMaxX,IsMinY or IsMaxY
		/// will be set to true.
		/// </summary>
		/// <param name="ds">DataSet to be verified.</param>
		/// <param name="IsMinX">will return true if the min X grid is out of the project domain.</param>
		/// <param name="IsMaxX">will return true if the max X grid is out of the project domain.</param>
		/// <param name="IsMinY">will return true if the min Y grid is out of the project domain.</param>
		/// <param name="IsMaxY">will return true if the max Y grid is out of the project domain.</param>
		public void VerifyGridDomainOfDataSet(
			DataSet ds,
			ref bool IsMinX,
			ref bool IsMaxX,
			ref bool IsMinY,
			ref bool IsMaxY)
		{
			// Same rule as for interpolation results, applied to the data set's own MinX to MaxY:
			// raise-only flags, and equality with the domain edge counts as inside.
			if (ds.MinX < this.MinX)
			{
				IsMinX = true;
			}
			if (ds.MinY < this.MinY)
			{
				IsMinY = true;
			}
			if (ds.MaxX > this.MaxX)
			{
				IsMaxX = true;
			}
			if (ds.MaxY > this.MaxY)
			{
				IsMaxY = true;
			}
		}

		/// <summary>
		/// Verify if the dimensions a BaseMap exceeds 
		/// the domain of the whole project. 
		/// 
		/// If the dimensions exceed it, at least one of the attributes: IsMinX,IsMaxX,IsMinY or IsMaxY
		/// will be set to true.
		/// </summary>
		/// <param name="componentMinX">min X of the base map.</param>
		/// <param name="componentMaxX">max X of the base map.</param>
		/// <param name="componentMinY">min Y of the base map.</param>
		/// <param name="componentMaxY">max Y of the base map.</param>
		/// <param name="IsMinX">will return true if the min X grid is out of the project domain.</param>
		/// <param name="IsMaxX">will return true if the max X grid is out of the project domain.</param>
		/// <param name="IsMinY">will return true if the min Y grid is out of the project domain.</param>
		/// <param name="IsMaxY">will return true if the max Y grid is out of the project domain.</param>
		public void VerifyGridDomainOfBaseMap(
			double componentMinX, 
			double componentMaxX, 
			double componentMinY, 
			double componentMaxY, 
			ref bool IsMinX, 
			ref bool IsMaxX, 
			ref bool IsMinY, 
			ref bool IsMaxY)
		{
			// Works on four plain numbers rather than a component object, with the same
			// raise-only, strict-comparison rule as the other two checks.
			if (componentMinX < this.MinX)
			{
				IsMinX = true;
			}
			if (componentMinY < this.MinY)
			{
				IsMinY = true;
			}
			if (componentMaxX > this.MaxX)
			{
				IsMaxX = true;
			}
			if (componentMaxY > this.MaxY)
			{
				IsMaxY = true;
			}
		}

		#region domain properties
		public double MinX
		{
			get { return minX; }
			set
			{
				// Stores the bound, then copies it into each of the four default interpolation
				// settings so their grid domain stays equal to the project's. DefaultSettings and
				// all four settings must be non-null; otherwise a NullReferenceException follows
				// after minX has already changed. Nothing here checks MinX against MaxX;
				// SetProjectDomain does that.
				minX = value;
				//update default interpolation settings
				DefaultSettings.InvDistDefaultSettings.MinX = minX;
				DefaultSettings.KrigingDefaultSettings.MinX = minX;
				DefaultSettings.NeighborDefaultSettings.MinX = minX;
				DefaultSettings.BilinearDefaultSettings.MinX = minX;
			}
		}

		public double MaxX
		{
			get { return maxX; }
			set
			{
				// Same pattern as MinX: the field first, then the four default interpolation
				// settings.
				maxX = value;
				//update default interpolation settings
				DefaultSettings.InvDistDefaultSettings.MaxX = maxX;
				DefaultSettings.KrigingDefaultSettings.MaxX = maxX;
				DefaultSettings.NeighborDefaultSettings.MaxX = maxX;
				DefaultSettings.BilinearDefaultSettings.MaxX = maxX;
			}
		}

		public double MinY
		{
			get { return minY; }
			set
			{
				// Same pattern as MinX: the field first, then the four default interpolation
				// settings.
				minY = value;
				//update default interpolation settings
				DefaultSettings.InvDistDefaultSettings.MinY = minY;
				DefaultSettings.KrigingDefaultSettings.MinY = minY;
				DefaultSettings.NeighborDefaultSettings.MinY = minY;
				DefaultSettings.BilinearDefaultSettings.MinY = minY;
			}
		}

		public double MaxY
		{
			get { return maxY; }
			set
			{
				// Same pattern as MinX: the field first, then the four default interpolation
				// settings.
				maxY = value;
				//update default interpolation settings
				DefaultSettings.InvDistDefaultSettings.MaxY = maxY;
				DefaultSettings.KrigingDefaultSettings.MaxY = maxY;
				DefaultSettings.NeighborDefaultSettings.MaxY = maxY;
				DefaultSettings.BilinearDefaultSettings.MaxY = maxY;
			}
		}
		#endregion


		/// <summary>
		/// Constructor of project class.
		/// </summary>
		public Project()
		{
			//avoid null references in this objects.
			DataSets = new ArrayList();
			// All six lists start empty so the Add, Remove and find methods work at once.
			// DefaultSettings stays null and the domain stays at zeros, so setting MinX or any
			// other bound on a project built only by a constructor throws.
			DataInterpretations = new ArrayList();
			velocityVectors = new ArrayList();
			particleTrackings = new ArrayList();
			BaseMaps = new ArrayList();
			reports = new ArrayList();
		}

		/// <summary>
		/// Create a instance of project class, with a specific name.
		/// </summary>
		/// <param name="name">Name of project</param>
		public Project(string name)
			: this()
		{
			//set the private instance variable called name.
			Name = name;
			//add to count the number of times this constructor was called.
			count++;
		}

		/// <summary>
		/// Builds a complete project with a fixed name and path, empty author and description, and
		/// a fully filled ProjectSettings. Every call creates new settings objects, so two default
		/// projects share no settings instance.
		/// </summary>
		public static Project getDefaultProject()
		{
			// The name goes through the Name setter, which rejects null or empty names. count is
			// raised only by the named constructor, so each call here adds one to it.
			Project defaultProject = new Project("Project 1");
			defaultProject.Path = @"C:\GWContour";
			defaultProject.Author = "";
			defaultProject.Description = "";

			//new project settings
			ProjectSettings projSettings = new ProjectSettings();
			PathLineSettings pathLineSettings = new PathLineSettings();
			VelocityVectorsSettings velocityVectorsSettings = new VelocityVectorsSettings();
			//load default path line settings
			projSettings.PathLineDefaultSettings = pathLineSettings;
			//load default velocity vector settings
			projSettings.VelocityVectorDefaultSettings = velocityVectorsSettings;

			//load all units with default values
			projSettings.DefaultConcentrationUnit = ConcentrationUnit.mgl;
			projSettings.DefaultConductivityUnit = HydraulicConductivityUnit.ms;
			projSettings.DefaultHeadUnit = HeadUnit.m;
			projSettings.DefaultVelocityUnit = VelocityUnit.ms;
			projSettings.DefaultTimeUnit = TimeUnit.dd;
			projSettings.DefaultCoordinateUnit = CoordinateUnit.m;
			//Default Control Points number = 10
			projSettings.DefaultCtrlPtsNumber = 10;
			//continuing seeting path line settings
			projSettings.PathLineDefaultSettings.BackwardColor = Color.Red.ToArgb();
			projSettings.PathLineDefaultSettings.ForwardColor = Color.Blue.ToArgb();
			projSettings.PathLineDefaultSettings.DefaultParticleCirclePtsNumber = 10;
			projSettings.PathLineDefaultSettings.DefaultParticleLinePtsNumber = 10;
			projSettings.PathLineDefaultSettings.Width = 1;
			projSettings.PathLineDefaultSettings.TrackingTime = PathLineSettings.TrackingTimeOptions.variable;
			projSettings.PathLineDefaultSettings.VariableTableRange = 100.0f;
			projSettings.PathLineDefaultSettings.MarkerSymbol = TimeMarkersSymbol.Star;
			projSettings.PathLineDefaultSettings.MarkersSize = 8;
			projSettings.PathLineDefaultSettings.MarkersVisibility = true;
			projSettings.PathLineDefaultSettings.TMarkersType = TimeMarkersType.regularEvery;
			projSettings.PathLineDefaultSettings.TimeMarkersInterval = 10.0f;
			projSettings.PathLineDefaultSettings.MarkersUnit = TimeUnit.year;
            projSettings.PathLineDefaultSettings.MarkersTimes = new float[] { 10.0f, 20.0f, 30.0f };
			//velocity vector default settings
			projSettings.VelocityVectorDefaultSettings.Color = Color.Aquamarine;
			projSettings.VelocityVectorDefaultSettings.NumberOfVectors = 1;
			// The NumberOfVectors and ScaleFactor setters validate their input, so 1 and 1f pass;
			// a zero in either would throw ArgumentOutOfRangeException.
			projSettings.VelocityVectorDefaultSettings.ScaleFactor = 1f;
			projSettings.VelocityVectorDefaultSettings.VelocityMagnitude = false;
			projSettings.ScaleExageration = 1;


			// Each interpolation method gets its own default object from its static factory. These
			// are the objects the domain setters later overwrite with the project bounds; the
			// project's own domain is still all zeros at this point.
			projSettings.KrigingDefaultSettings = KrigingInterpolationSettings.getDefaultInterpolationSettings();
			projSettings.InvDistDefaultSettings = InverseDistanceInterpolationSettings.getDefaultInterpolationSettings();
			projSettings.NeighborDefaultSettings = NaturalNeighborInterpolationSettings.getDefaultInterpolationSettings();
			projSettings.BilinearDefaultSettings = BilinearInterpolationSettings.getDefaultInterpolationSettings();

			projSettings.ColorMapSettings = ColorMapSettings.getDefaultColorMapSettings();
			projSettings.CountourLineSettings = CountourLineSettings.getDefaultCountorLayerSettings();

			//add the default project settings
			defaultProject.DefaultSettings = projSettings;

			// By this point DefaultSettings is attached, so the returned project accepts
			// SetProjectDomain; its domain remains all zeros until that call.
			defaultProject.defaultPathTemplate = "";
			return defaultProject;
		}
		#region member variables
		//base map paths
		private string baseMapPath;
		//project's name
		private string name;
		//path of the project
		private string path;
		//author of the project
		private string author;
		//description of the project
		private string description;
		//IList of datasets
		private IList dataSets;
		//the current data component
		private DataComponent currentDataComponent;
		//a flag indicating if the current datacomponent is activated
		private bool activeDataComponent;
		//Idlist of data interpretations
		private IList dataInterpretations;
		//Idlist of particle traking
		private IList particleTrackings;
		//Idlist of velocity vectors
		private IList velocityVectors;
		//Idlist of base maps
		private IList baseMaps;
		//Idlist of reports
		private IList reports;

		//default path template, typed in Folder Properties GUI
		private string defaultPathTemplate;

		//project stack of base map object (Background BaseMap image)
		private IList stackBaseMap = new ArrayList();
		//Project Settings object
		private ProjectSettings defaultSettings;
		//MinX property
		private double minX;
		//MaxX property
		private double maxX;
		//MinY property
		private double minY;
		//MaxY property
		private double maxY;

		//variable counts the times this object has been instanciated
		public static int count = 1;

		//flag that indicates if this stack is a folder of projectsettings
		private bool isProjectSettings = false;

		//flag that indicates if this stack is a folder of reports
		private bool isRootReport = false;
		#endregion
		#region properties
		//----------Properties-----------
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Null and empty names are rejected with a GWException and the old name is kept;
				// whitespace-only names pass.
				if (value == null || value.Equals(""))
				{
					throw new GWException("general.argumentNull");
				}
				name = value;
			}
		}

				public string Path
		{
			get
			{
				return path;
			}
			set
			{
				path = value;
			}
		}
		public string Author
		{
			get
			{
				return author;
			}
			set
			{
				author = value;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}

		}
		/* Attribute to set or get the path of the BaseMap which will be apply in the next insert of BaseMap.*/
		public string BaseMapPath
		{
			get
			{
				return baseMapPath;
			}
			set
			{
				baseMapPath = value;
			}
		}

		//get set to flag isProjectSettings
		public bool IsProjectSettings
		{
			get { return isProjectSettings; }
			set { isProjectSettings = value; }
		}

		//get set to flag isRootReport
		public bool IsRootReport
		{
			get { return isRootReport; }
			set { isRootReport = value; }
		}

		//get set to for defaultPathTemplate
		public string DefaultPathTemplate
		{
			set { defaultPathTemplate = value; }
			get { return defaultPathTemplate; }
		}
		//sets and gets dataSets
		public IList DataSets
		{
			get
			{
				return dataSets;
			}
			set
			{
				// Replaces the list wholesale with no null check; a null list makes AddDataSet,
				// RemoveDataSet, findDataSet and getAllDataComponents throw.
				dataSets = value;
			}
		}
		/// <summary>
		/// a property that points to the currently selected datacomponent
		/// </summary>
		public DataComponent CurrentDataComponent
		{
			get
			{
				return this.currentDataComponent;
			}
			set
			{
				this.currentDataComponent = value;
			}
		}


		/// <summary>
		/// a flag that indicates if the current data component is active. 
		/// </summary>
		public bool ActiveDataComponent
		{
			get
			{
				return this.activeDataComponent;
			}
			set
			{
				this.activeDataComponent = value;
			}
		}

		//sets and gets dataIntetrations
		public IList DataInterpretations
		{
			get
			{
				return dataInterpretations;
			}
			set
			{
				dataInterpretations = value;
			}
		}
		//sets and gets particleTracking
		public IList ParticleTracking
		{
			get
			{
				return particleTrackings;
			}
			set
			{
				particleTrackings = value;
			}
		}
		//sets and gets velocityVector
		public IList VelocityVector
		{
			get
			{
				return velocityVectors;
			}
			set
			{
				velocityVectors = value;
			}
		}
		//sets and gets baseMaps
		public IList BaseMaps
		{
			get
			{
				return baseMaps;
			}
			set
			{
				baseMaps = value;
			}
		}

		//sets and gets reports
		public IList Reports
		{
			get
			{
				return reports;
			}
			set
			{
				reports = value;
			}
		}
		#endregion


		/// <summary>
		/// Add a data interpretation for the project
		/// </summary>
		/// <param name="dataInterpretation">New data interpretation</param>
		public void AddDataInterpretation(DataInterpretation dataInterpretation)
		{
			// Adds by reference with no name check, so two interpretations can share a name;
			// findDataInterpretation then returns the last of them and RemoveDataInterpretation
			// removes the first.
			dataInterpretations.Add(dataInterpretation);
		}

		/// <summary>
		/// Remove a data interpretation from the project
		/// </summary>
		/// <param name="name">Name of data interpretation to remove</param>
		/// <returns>true if removed and false if not</returns>
		public bool RemoveDataInterpretation(string name)
		{
			// Returns right after the first Remove: changing an ArrayList while a foreach
			// enumerates it makes the next MoveNext throw InvalidOperationException, so the loop
			// must not go on. Only the first match is removed, and every element passed over must
			// have a non-null Name.
			foreach (DataInterpretation d in dataInterpretations)
			{
				if (d.Name.Equals(name))
				{
					dataInterpretations.Remove(d);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Add a data set for the project
		/// </summary>
		/// <param name="dataSet">New data set</param>
		public void AddDataSet(DataSet dataSet)
		{
			// Adds by reference with no name check; duplicate names resolve as in the
			// interpretation list.
			dataSets.Add(dataSet);
		}

		/// <summary>
		/// Remove a data set from the project
		/// </summary>
		/// <param name="name">Name of data set to remove</param>
		/// <returns>true if sucess and false if not</returns>
		public bool RemoveDataSet(string name)
		{
			// Same first-match removal with an immediate return, for the same enumeration reason.
			foreach (DataSet d in dataSets)
			{
				if (d.Name.Equals(name))
				{
					dataSets.Remove(d);
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Add a velocity vector for the project
		/// </summary>
		/// <param name="vv">New velocity vectors</param>
		public void AddVelocityVector(PostProcessing vv)
		{
			// Velocity vectors and particle tracks share the PostProcessing type; only the list
			// each one is added to keeps them apart.
			velocityVectors.Add(vv);
		}


		/// <summary>
		/// Add a particle tracking for the project
		/// </summary>
		/// <param name="pt">New velocity particle tracking</param>
		public void AddParticleTracking(PostProcessing pt)
		{
			particleTrackings.Add(pt);
		}

		/// <summary>
		/// Remove a velocity vector from the project
		/// </summary>
		/// <param name="name">Name of velocity vector to remove</param>
		/// <returns>true if removed and false if not</returns>
		public bool RemoveVelocityVector(string name)
		{
			// Same first-match removal with an immediate return, for the same enumeration reason.
			foreach (PostProcessing v in velocityVectors)
			{
				if (v.Name.Equals(name))
				{
					velocityVectors.Remove(v);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Remove a particle tracking from the project
		/// </summary>
		/// <param name="name">Name of the particle tracking to remove</param>
		/// <returns>true if removed and false if not</returns>
		public bool RemoveParticleTracking(string name)
		{
			// Same first-match removal with an immediate return, for the same enumeration reason.
			foreach (PostProcessing pt in particleTrackings)
			{
				if (pt.Name.Equals(name))
				{
					particleTrackings.Remove(pt);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Add a report (log file) for the project
		/// </summary>
		/// <param name="report">New report</param>
		public void AddReport(Report report)
		{
			reports.Add(report);            
		}

		/// <summary>
		/// Remove a logfile from the project
		/// </summary>
		/// <param name="name">Name of log file to remove</param>
		/// <returns>true if removed and false if not</returns>
		public bool RemoveReport(string name)
		{
			// Same first-match removal with an immediate return, for the same enumeration reason.
			foreach (Report logfile in reports)
			{
				if (logfile.Name.Equals(name))
				{
					reports.Remove(logfile);                    
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Find a report in the log file list
		/// </summary>
		/// <param name="name">name of the report</param>
		/// <returns>A report, return null if the report is not found.</returns>
		public Report findReport(string name)
		{
			// Walks the whole list without stopping, so when names repeat the last match is
			// returned; null when nothing matches, which containsReport relies on.
			Report report = null;
			foreach (Report logfile in reports)
			{
				if (logfile.Name.Equals(name))
				{
					report = logfile;
				}
			}
			return report;
		}

		/// <summary>
		/// Verifies if the list of reports contains a specific log file
		/// </summary>
		/// <param name="name">Name of the report file to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsReport(string name)
		{
			return (findReport(name) != null);
		}

		/// <summary>
		/// Add a bitmap (background) for the project
		/// </summary>
		/// <param name="bm">New bitmap</param>
		public void AddBaseMap(BaseMap bm)
		{
			baseMaps.Add(bm);
		}


		/// <summary>
		/// Remove a bitmap - BaseMap from the project
		/// </summary>
		/// <param name="name">Name of the BaseMap to remove</param>
		/// <returns>true if removed and false if not</returns>
		public bool RemoveBaseMap(string name)
		{
			// Same first-match removal with an immediate return, for the same enumeration reason.
			foreach (BaseMap bt in baseMaps)
			{
				if (bt.Name.Equals(name))
				{
					baseMaps.Remove(bt);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Find a BaseMap in the list of baseMaps.
		/// </summary>
		/// <param name="name">name of the BaseMap</param>
		/// <returns>A BaseMap, return null if the BaseMap is not found.</returns>
		public BaseMap findBaseMap(string name)
		{
			// Full scan with no early exit: the last base map with this name wins, and null means
			// no match.
			BaseMap baseMap = null;
			foreach (BaseMap bm in baseMaps)
			{
				if (bm.Name.Equals(name))
				{
					baseMap = bm;
				}
			}
			return baseMap;
		}
		/// <summary>
		/// Verifies if the list of baseMaps contains a specific BaseMap
		/// </summary>
		/// <param name="name">Name of the BaseMap to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsBaseMap(string name)
		{
			return (findBaseMap(name) != null);
		}

		/// <summary>
		/// Find a dataset in the datasets list.
		/// </summary>
		/// <param name="name">name of the dataset</param>
		/// <returns>A dataset, return null if the dataset is not found.</returns>
		public DataSet findDataSet(string name)
		{
			// Full scan with no early exit: the last data set with this name wins, and null means
			// no match.
			DataSet ds = null;
			foreach (DataSet dss in dataSets)
			{
				if (dss.Name.Equals(name))
				{
					ds = dss;
				}
			}
			return ds;
		}
		/// <summary>
		/// Verifies if the list of datasets contains a specific dataset
		/// </summary>
		/// <param name="name">Name of the dataset to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsDataSet(string name)
		{
			return (findDataSet(name) != null);
		}

		/// <summary>
		/// Find a data interpretation in the data interpretations list.
		/// </summary>
		/// <param name="name">name of the dataset</param>
		/// <returns>A data interpretation, return null if the data interpretation is not found.</returns>
		public DataInterpretation findDataInterpretation(string name)
		{
			// Full scan with no early exit: the last interpretation with this name wins, and null
			// means no match.
			DataInterpretation dint = null;
			foreach (DataInterpretation di in dataInterpretations)
			{
				if (di.Name.Equals(name))
				{
					dint = di;
				}
			}
			return dint;
		}

		/// <summary>
		/// Find a particle tracking in the particle tracking list.
		/// </summary>
		/// <param name="name">name of the particle tracking</param>
		/// <returns>A particle tracking, return null if the particle tracking is not found.</returns>
		public PostProcessing findParticleTracking(string name)
		{
			// Full scan with no early exit: the last particle track with this name wins, and null
			// means no match.
			PostProcessing pt = null;
			foreach (PostProcessing ptl in particleTrackings)
			{
				if (ptl.Name.Equals(name))
				{
					pt = ptl;
				}
			}
			return pt;
		}

		/// <summary>
		/// Find a velocity vector in the list of velocity vectors.
		/// </summary>
		/// <param name="name">name of the velocity vector</param>
		/// <returns>A velocity vector, return null if the velocity vector is not found.</returns>
		public PostProcessing findVelocityVector(string name)
		{
			// Full scan with no early exit: the last velocity vector with this name wins, and null
			// means no match.
			PostProcessing vv = null;
			foreach (PostProcessing vvv in velocityVectors)
			{
				if (vvv.Name.Equals(name))
				{
					vv = vvv;
				}
			}
			return vv;
		}

		/// <summary>
		/// Verifies if the list of data interpretations contains a 
		/// specific data interpretation
		/// </summary>
		/// <param name="name">Name of the data interpretation to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsDataInterpretation(string name)
		{
			return (findDataInterpretation(name) != null);
		}
		/// <summary>
		/// Verifies if the list of parti.cle tracking  contains a 
		/// specific particle tracking
		/// </summary>
		/// <param name="name">Name of the particle tracking to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsParticleTracking(string name)
		{
			return (findParticleTracking(name) != null);
		}
		/// <summary>
		/// Verifies if the list of velocity vector  contains a 
		/// specific velocity vector
		/// </summary>
		/// <param name="name">Name of the velocity vector to verify</param>
		/// <returns>True if found, false if not.</returns>
		public bool containsVelocityVector(string name)
		{
			return (findVelocityVector(name) != null);
		}



		/// <summary>
		/// Gets the project's domain. 
		/// </summary>
		/// <param name="minx">min X of project</param>
		/// <param name="maxx">max X of project</param>
		/// <param name="miny">min Y of project</param>
		/// <param name="maxy">max Y of project</param>
		public void GetProjectDomain
			(out double minx, out double maxx, out double miny, out double maxy)
		{
			// Reads the backing fields directly; a project that never had its domain set reports 0
			// for all four.
			minx = this.minX;
			maxx = this.maxX;
			miny = this.minY;
			maxy = this.maxY;
		}

		/// <summary>
		/// Sets the project's domain. 
		/// </summary>
		/// <param name="minx">min X of project</param>
		/// <param name="maxx">max X of project</param>
		/// <param name="miny">min Y of project</param>
		/// <param name="maxy">max Y of project</param>
		public void SetProjectDomain(double minx, double maxx, double miny, double maxy)
		{
			// Rejects empty or inverted ranges before anything changes: minx 5 with maxx 5 throws,
			// and so does miny 10 with maxy 2. The single-bound setters have no such check, so
			// this method is the only place the ordering is enforced.
			if (minx >= maxx || miny >= maxy)
			{
				throw new GWException("model.ValidateMinAndMaxValue");
			}
			try
			{
				// The setters run in the order MinX, MaxX, MinY, MaxY. If one throws, for example
				// because DefaultSettings is null, the bounds already set keep their new values
				// and the original exception is replaced by InvalidCastException.
				this.MinX = minx;
				this.MaxX = maxx;
				this.MinY = miny;
				this.MaxY = maxy;
			}
			catch (System.Exception)
			{
				throw new System.InvalidCastException();
			}
		}

		/// <summary>
		/// get and set for projectsettings object.
		/// </summary>
		public ProjectSettings DefaultSettings
		{
			get
			{
				// Returns the shared instance, so edits made through it change the defaults that
				// every later GetDefault call starts from.
				return this.defaultSettings;
			}
			set
			{
				// Replacing the object does not re-apply the current domain: the new interpolation
				// defaults keep whatever bounds they carry until MinX to MaxY are set again.
				this.defaultSettings = value;
			}
		}

		#region common default settings

		/// <summary>
		/// Method that clones and returns the default settings for CountourLineSettings
		/// </summary>
		/// <returns>Cloned Countour Line Settings object</returns>
		public CountourLineSettings GetDefaultCounotLineSettings()
		{
			CountourLineSettings countourLineSetting = new CountourLineSettings();
			countourLineSetting = this.DefaultSettings.CountourLineSettings;
			// Passes the project's shared contour line default to Clonner.clone and casts the
			// result back; DefaultSettings must be non-null.
			return (CountourLineSettings)Clonner.clone(countourLineSetting);
		}

		/// <summary>
		/// Method that clones and returns the default settings for ColorMapSettings.
		/// </summary>
		/// <returns>Cloned Color Map Settings object</returns>
		public ColorMapSettings GetDefaultColorMapSettings()
		{
			ColorMapSettings colorMapSetting = new ColorMapSettings();
			colorMapSetting = this.DefaultSettings.ColorMapSettings;
            // Passes the project's shared colour map default to Clonner.clone and casts the result
            // back; DefaultSettings must be non-null.
            return (ColorMapSettings)Clonner.clone(colorMapSetting);
		}

		/// <summary>
		/// Method that return the default interpolation method, given the interpolation metod in order 
		/// to create a new data intpretation object.
		/// 
		/// Usage: this method is used by the usecase named Insert Data Intepretation 
		/// and Batch Process Manager.
		/// 
		/// If a method passed by argument is not one of the following: kriging, inverseDistance
		/// or bilinear, a clone of the natural neighbor settings is returned.
		/// </summary>
		/// <param name="met">method of interpolation passed by argument.</param>
		/// <returns>an instance of InterpolationSettings object.</returns>
		public InterpolationSettings GetDefaultInterpolationSettings(DataInterpretation.InterpolationMethods met)
		{
			InterpolationSettings interpolation = new InterpolationSettings();
			// Chooses the shared default for the requested method and then passes it through
			// Clonner.clone. Any value other than bilinear, kriging or inverseDistance lands on
			// the natural neighbour defaults.
			if (met.Equals(DataInterpretation.InterpolationMethods.bilinear))
			{
				interpolation = (BilinearInterpolationSettings)this.DefaultSettings.BilinearDefaultSettings;
			}
			else if (met.Equals(DataInterpretation.InterpolationMethods.kriging))
			{
				interpolation = (KrigingInterpolationSettings)this.DefaultSettings.KrigingDefaultSettings;
			}
			else if (met.Equals(DataInterpretation.InterpolationMethods.inverseDistance))
			{
				interpolation = (InverseDistanceInterpolationSettings)this.DefaultSettings.InvDistDefaultSettings;
			}
			else
			{
				interpolation = (NaturalNeighborInterpolationSettings)this.DefaultSettings.NeighborDefaultSettings;
			}

			return (InterpolationSettings)Clonner.clone(interpolation);
		}
		#endregion


		#region stack base map object actions

		/// <summary>
		/// getFirstStackBaseMap Method.
		/// Method used to get the first object of stackBaseMap, situated at end of stack
		/// This method does not remove the object of stackBaseMap object.
		/// </summary>
		/// <returns>the first BaseMap of the stack, or null if the stack is empty.</returns>
		public BaseMap GetFirstStackBaseMap()
		{
			// Index 0 holds the most recently added base map, because SearchAndAddStackBaseMap
			// always puts its argument first; the map stays in the stack after this call.
			if (stackBaseMap.Count != 0)
			{
				return (BaseMap)stackBaseMap[0];
			}
			return null;
		}

		/// <summary>
		/// setStackBaseMap Method
		/// Method used to set a new instance of object as stackBaseMap
		/// </summary>
		/// <param name="newStackBaseMap">a IList stack base map object passed by argument to be sed.</param>
		public void SetStackBaseMap(IList newStackBaseMap)
		{
			// Stores the given list itself, so later changes the caller makes to that list show up
			// in the stack, and the reverse; its elements must be BaseMap for the casts in the
			// other stack methods.
			this.stackBaseMap = newStackBaseMap;
		}

		/// <summary>
		/// searchAndAddStackBaseMap method
		/// Method used to search a baseMap and then insert it into stackBaseMap
		/// </summary>
		/// <param name="bm">new BaseMap be inserted in stackBaseMap</param>
		public void SearchAndAddStackBaseMap(BaseMap bm)
		{
			// Rebuilds the stack with bm at index 0 followed by every earlier entry whose name
			// differs, so each name appears at most once and re-adding moves it to the front.
			// Example: stack A, B, C plus B gives B, A, C; plus D gives D, A, B, C. The new list
			// replaces the old one, so a list handed in through SetStackBaseMap is no longer
			// shared afterwards.
			IList tempStackBaseMap = new ArrayList();

			//add the new basemap setting
			tempStackBaseMap.Add(bm);

			foreach (BaseMap baseMap in this.stackBaseMap)
			{
				if (!bm.Name.Equals(baseMap.Name))
				{
					tempStackBaseMap.Add(baseMap);
				}
			}
			this.stackBaseMap = tempStackBaseMap;
		}

		/// <summary>
		/// deleteStackBaseMap Method
		/// Method used to delete the specific end object of stackBaseMap computer stack 
		/// </summary>
		/// <param name="bm">BaseMap object tobe deleted</param>
		public void DeleteStackBaseMap(BaseMap bm)
		{
			// Matches by name, removes the first hit and returns at once, because going on with
			// the foreach after Remove would throw; when nothing matches, the stack is left
			// unchanged.
			foreach (BaseMap bmTemp in this.stackBaseMap)
			{
				if (bm.Name.Equals(bmTemp.Name))
				{
					this.stackBaseMap.Remove(bmTemp);
					return;
				}
			}
		}
		#endregion

	}
	#endregion
}
