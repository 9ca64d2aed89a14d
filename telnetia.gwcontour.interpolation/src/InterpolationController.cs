/*
 * Drives a whole gridding run for one DataInterpretation and keeps the resulting engines for later
 * point queries. interpolateDataInterpretation assigns temporary input and output paths and
 * dispatches on the method to an interpolateWith method. That method creates an IInterpol engine,
 * picks a DataSetWriter and calls the matching configure method, which edits the settings text
 * held in xmlSettings and writes the chosen section into the engine. doInterpolation then writes
 * the data, runs the engine, stores it in InterpolList under the interpretation's name and reads
 * the grid file back into a DataGrid, after which contour intervals are derived.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using IntFrm;
using telnetia.gwcontour.io;
using telnetia.gwcontour.model;
using telnetia.gwcontour.infra.configuration;
using telnetia.library;


namespace telnetia.gwcontour.interpolation
{
	public class InterpolationController : IDisposable
	{
		/// <summary>
		/// One instance per process, created lazily by Instance; its constructor loads the settings
		/// text.
		/// </summary>
		static InterpolationController instance=null;
		private bool disposed = false;
		//the key in this collection is a DataInterpretation name and the value an Interpol object
		private TELNETIADictionaryBase InterpolList = new TELNETIADictionaryBase();
		
		/// <summary>
		/// O pacote de interpolação utiliza essa string como
		/// ponto de partida para gerar seus arquivos de """SETUP"""
		/// </summary>
		public string xmlSettings;

		/// <summary>
		/// Dispose closes handle through this import at most once; the disposed flag turns later
		/// Dispose calls and the finalizer into no-ops.
		/// </summary>
		[DllImport("Kernel32", EntryPoint="CloseHandle")]
		private static extern bool CloseHandle (IntPtr handle);
		private IntPtr handle;
		public static string xmlDocPath;
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		private void Dispose(bool disposing)
		{
			if(!this.disposed)
			{
				if(handle != IntPtr.Zero)
					CloseHandle(handle);
				handle = IntPtr.Zero;
			}
			disposed = true;
		}

		~InterpolationController()
		{
			Dispose(false);
		}


		private InterpolationController()
		{
			LoadXMLString();
		}

		/// <summary>
		/// Creates the controller on first access, so the first caller pays for reading vmod.xml,
		/// and a load failure surfaces here as an InterpolationException.
		/// </summary>
		public static InterpolationController Instance
		{
			get
			{
				if(instance == null)
				{
					instance = new InterpolationController();
				}
				return instance;
			}
			
		}

		/// <summary>
		/// Reads vmod.xml from Configuration.INSTALLATION_FOLDER and keeps its full text in
		/// xmlSettings; calling it again rereads the file, so later runs see its current contents.
		/// Any failure, such as a missing file or malformed XML, is rethrown as
		/// Interpol_LoadFileErr, with the path as ConfigurationFile and the cause as the inner
		/// exception.
		/// </summary>
		public void LoadXMLString()
		{
			try
			{
				xmlDocPath=Configuration.INSTALLATION_FOLDER + "\\vmod.xml";
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.XmlResolver = null;
				xmlDoc.Load(xmlDocPath);
				xmlSettings = xmlDoc.OuterXml;
			}
			catch(Exception e)
			{
				throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_LoadFileErr,
					null,null,xmlDocPath, e);
			}
		}
		/// <summary>
		/// Copies the values every method shares into the configurer, which must already have run
		/// Load. A NullReferenceException is reported as an uninitialised configurer. Any other
		/// failure, including an InterpolationException from setItem, is wrapped in a GWException.
		/// </summary>
		private void configureCommomSettings(InterpolationSettings settings, InterpolatorConfigurer configurer)
		{
			try
			{
				configurer.InputFile		= settings.InputFile;
				// The bilinear method reads input in the engine's grid format, while every other
				// method reads an ASCII file. Output is always in the grid format, which matches
				// the ftSurf6Asc that doInterpolation asks MakeGridFile for.
				if(settings is BilinearInterpolationSettings)
				{
					configurer.InputFileType= TCFileType.ftSurf6Asc;
				}
				else
				{
					configurer.InputFileType= TCFileType.ftASCII;

				}
				configurer.OutputFile		= settings.OutputFile;
				configurer.OutputFileType	= TCFileType.ftSurf6Asc;

				configurer.XMin   = settings.MinX;
				configurer.XMax   = settings.MaxX;
				configurer.YMin   = settings.MinY;
				configurer.YMax   = settings.MaxY;
				configurer.Xnode  = settings.XNodes;
				configurer.Ynode  = settings.YNodes;
				configurer.MaxTrimming = settings.MaxTrimming;
				configurer.MinTrimming = settings.MinTrimming;
				configurer.MaxValue    = settings.MaxValue;
				configurer.MinValue    = settings.MinValue;
				configurer.RestrictMaxValue = settings.RestrictToMax;
				configurer.RestrictMinValue = settings.RestrictToMin;
				configurer.useLogInterpolation = settings.UseLogInterpolation;
				
			}
			catch(System.NullReferenceException e)
			{
				throw new GWException("general.error", 
					"Interpolator configurer not initialized.",e);
			}
			catch(Exception e)
			{
				throw new GWException("general.error",
					"Error on setting commom interpolation parameters.", e);
			}
		}
		
		/// <summary>
		/// Load must run first, because every setter searches the section it selects; the shared
		/// and Kriging-specific values are written next, and Set hands the section to the engine
		/// last. settings must be a KrigingInterpolationSettings, or the cast fails and is reported
		/// as Interpol_Err.
		/// </summary>
		public void configureKriging(InterpolationSettings settings, IInterpol interpol, KrigingInterpolatorConfigurer configurer)
		{
			
			try
			{
				configurer.Load(xmlSettings);
				configureCommomSettings(settings, configurer);
				configurer.PointsPerBlockAlongX = ((KrigingInterpolationSettings)settings).PointsPerBlockX;
				configurer.PointsPerBlockAlongY = ((KrigingInterpolationSettings)settings).PointsPerBlockY;
				configurer.MinPointsForBlockKriging = ((KrigingInterpolationSettings)settings).MinPointsForBlockingKrig;
				configurer.MaxPointsForBlockKriging = ((KrigingInterpolationSettings)settings).MaxPointsForBlockingKrig;
				configurer.MaxRadius = ((KrigingInterpolationSettings)settings).MaxRadius;
				configurer.MinRadius = ((KrigingInterpolationSettings)settings).MinRadius;
				configurer.AngleOne = ((KrigingInterpolationSettings)settings).AngleOne;
				configurer.AngleTwo = ((KrigingInterpolationSettings)settings).AngleTwo;
				configurer.KrigingType = ((KrigingInterpolationSettings)settings).KrigingType;
				configurer.EstimateType = ((KrigingInterpolationSettings)settings).Estimate;
				configurer.NuggetCte = ((KrigingInterpolationSettings)settings).NuggetCte;
				configurer.LDriftX = ((KrigingInterpolationSettings)settings).XDrift;
				configurer.LDriftY = ((KrigingInterpolationSettings)settings).YDrift;
				configurer.QDriftX = ((KrigingInterpolationSettings)settings).XQDrift;
				configurer.QDriftY = ((KrigingInterpolationSettings)settings).YQDrift;
				configurer.SKMean = ((KrigingInterpolationSettings)settings).SKMean;
				configurer.BilinearDriftXY = ((KrigingInterpolationSettings)settings).XYDrift;
				configurer.MaxTrimmingLimit = ((KrigingInterpolationSettings)settings).MaxTrimmingLimit;
				configurer.MinTrimmingLimit = ((KrigingInterpolationSettings)settings).MinTrimmingLimit;
				configurer.VariogramModel = ((KrigingInterpolationSettings)settings).Variograms;
				configurer.Set(interpol);
			}
			catch(System.Exception e)
			{
				// An InterpolationException keeps its code and gains the settings being applied.
				// Anything else becomes Interpol_Err with the cause attached, including the
				// GWException from configureCommomSettings and a failed cast.
				if(e is InterpolationException)
				{
					((InterpolationException)e).InterpolationSetting = settings;
					throw e;
				}
				else
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.
						Interpol_Err, settings, null, null, e);
				}
			}
		}
		
		/// <summary>
		/// Bilinear has no method-specific values, so only the shared ones are applied to the Type
		/// '3' section, which is parsed afresh from xmlSettings on every call.
		/// </summary>
		public void configureBilinear(InterpolationSettings settings, IInterpol interpol, BilinearInterpolatorConfigurer configurer)
		{
			try
			{
				configurer.Load(xmlSettings);
				configureCommomSettings(settings, configurer);
				configurer.Set(interpol);
			}
			catch(System.Exception e)
			{
				if(e is InterpolationException)
				{
					((InterpolationException)e).InterpolationSetting = settings;
					throw e;
				}
				else
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.
						Interpol_Err, settings, null, null, e);
				}
			}
		}

		/// <summary>
		/// Adds the neighbour count to the shared values in a freshly parsed Type '0' section;
		/// settings must be an InverseDistanceInterpolationSettings, or the cast is reported as
		/// Interpol_Err.
		/// </summary>
		public void configureInverseDistance(InterpolationSettings settings, IInterpol interpol, InverseDistanceInterpolatorConfigurer configurer)
		{
			try
			{
				configurer.Load(xmlSettings);
				configureCommomSettings(settings, configurer);
				configurer.Num_Neighbors = ((InverseDistanceInterpolationSettings)settings).NumberOfNeighbors;
				configurer.Set(interpol);
			}
			catch(System.Exception e)
			{
				if(e is InterpolationException)
				{
					((InterpolationException)e).InterpolationSetting = settings;
					throw e;
				}
				else
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.
						Interpol_Err, settings, null, null, e);
				}
			}
		}
		
		/// <summary>
		/// Follows the same sequence as the other configure methods, with the natural neighbour
		/// values copied from a NaturalNeighborInterpolationSettings.
		/// </summary>
		public void configureNaturalNeighbor(InterpolationSettings settings, IInterpol interpol, NaturalNeighborInterpolatorConfigurer configurer)
		{
			try
			{
				configurer.Load(xmlSettings);
				configureCommomSettings(settings, configurer);
				configurer.MagX = ((NaturalNeighborInterpolationSettings)settings).MagX;
				configurer.MagY = ((NaturalNeighborInterpolationSettings)settings).MagY;
				configurer.MagZ = ((NaturalNeighborInterpolationSettings)settings).MagZ;
				configurer.NoValue = ((NaturalNeighborInterpolationSettings)settings).NoValue;
				configurer.AllowExtrapolation = ((NaturalNeighborInterpolationSettings)settings).AllowExtrapolation;
				configurer.UseGradient = ((NaturalNeighborInterpolationSettings)settings).UseGradient;
				configurer.Tautness_1 = ((NaturalNeighborInterpolationSettings)settings).Tautness_1;
				configurer.Tautness_2 = ((NaturalNeighborInterpolationSettings)settings).Tautness_2;
				configurer.Set(interpol);
			}
			catch(System.Exception e)
			{
				if(e is InterpolationException)
				{
					((InterpolationException)e).InterpolationSetting = settings;
					throw e;
				}
				else
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.
						Interpol_Err, settings, null, null, e);
				}
			}
		}

		/// <summary>
		/// Runs one configured engine end to end. The writer must first produce the input file
		/// named in the settings, and TranslateSettings is called on the engine before Interpolate.
		/// Any failure, including an unsuccessful run, is wrapped once more as Interpol_Err with
		/// the settings attached.
		/// </summary>
		protected DataGrid doInterpolation(DataInterpretation dataInterpretation, IInterpol interpol, DataSetWriter writer)
		{
			DataGrid result = new DataGrid();
			bool success = false;
			try
			{
				writer.write(dataInterpretation, dataInterpretation.InterpolationSetting.InputFile);
				interpol.TranslateSettings();
				interpol.Interpolate(out success);
				// Interpolate reports failure through the success flag rather than an exception,
				// so a false flag is turned into Interpol_Err here.
				if(!success)
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err,
						dataInterpretation.InterpolationSetting, null, null);
				}
				// The engine is stored only after Interpolate succeeds, replacing any earlier
				// engine for the same name, so point queries use the latest successful run for
				// that interpretation.
				if(this.InterpolList.Contains(dataInterpretation.Name) == true)
				{
					this.InterpolList.Remove(dataInterpretation.Name);
					this.InterpolList.Add(dataInterpretation.Name, interpol);
				}
				else
				{
					this.InterpolList.Add(dataInterpretation.Name, interpol);;
				}
				// The grid file is written with the node counts from the settings and parsed by
				// SFReaderHelper; the DataGrid returned by read replaces the empty one passed in.
				interpol.MakeGridFile(dataInterpretation.InterpolationSetting.OutputFile, TCFileType.ftSurf6Asc,
					dataInterpretation.InterpolationSetting.XNodes, dataInterpretation.InterpolationSetting.YNodes);
				SFReaderHelper sfrh = new SFReaderHelper(result,dataInterpretation.InterpolationSetting.OutputFile);
				result = sfrh.read();
			}
			catch(Exception e)
			{
				throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err,
					dataInterpretation.InterpolationSetting, "", "Error in method doInterpolation", e);
			}
			return result;
		}
	
		/// <summary>
		/// Validates, runs and post-processes one interpretation, storing the grid in di.DataGrid.
		/// Log interpolation is refused up front when any well value is zero or negative. That
		/// check sits outside the try, so its exception keeps the LogInterpoaltionKringing code and
		/// is not wrapped.
		/// </summary>
		public void interpolateDataInterpretation(DataInterpretation di)
		{			
			Exception exception = null;

			if( this.HasNegativeValues(di.DataSet) && di.InterpolationSetting.UseLogInterpolation)
			{
				throw new InterpolationException(InterpolationException.InterpolationErrorCode.LogInterpoaltionKringing,
					di.InterpolationSetting, "", "Error: using log interpolation with negative values");
			}

			// The extents and node counts are saved here and written back in the finally block, so
			// the caller's settings keep these values even after a failure.
			double minX = di.InterpolationSetting.MinX;
			double maxX = di.InterpolationSetting.MaxX;
			double minY = di.InterpolationSetting.MinY;
			double maxY = di.InterpolationSetting.MaxY;
			int xNodes = di.InterpolationSetting.XNodes;
			int yNodes = di.InterpolationSetting.YNodes;
			try
			{
				//create temp files
                di.InterpolationSetting.InputFile = System.IO.Path.GetTempFileName();
	            // Each run gets new temporary files, which Path.GetTempFileName creates empty. The
	            // paths stay in the settings, where the writer and the grid reader pick them up;
	            // both files are deleted afterwards, whether or not the run succeeds.
	            di.InterpolationSetting.OutputFile = System.IO.Path.GetTempFileName();
	
	            switch(di.Method)
	            {
		            case DataInterpretation.InterpolationMethods.kriging:
			            di.DataGrid = this.interpolateWithKriging(di);
			            break;
		            case DataInterpretation.InterpolationMethods.inverseDistance:
			            di.DataGrid = this.interpolateWithInverseDistance(di);
			            break;
		            case DataInterpretation.InterpolationMethods.naturalNeighbor:
			            di.DataGrid = this.interpolateWithNaturalNeighbor(di);
			            break;
		            case DataInterpretation.InterpolationMethods.bilinear:
			            di.DataGrid = this.interpolateWithBilinear(di);
			            break;
		            // An unknown method does not stop the run: the exception is kept and thrown
		            // only after the contour values are derived and the finally block has restored
		            // the settings.
		            default:
			            exception = new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err, 
				            di.InterpolationSetting, null, null);
                        break;
	            }
	        
	            // Exactly one of the two contour values is derived from the other. For example,
	            // MaxValue 100, MinValue 40 and 6 Intervals give an interval value of (100 - 40) /
	            // 6 = 10. With an interval value of 12 instead, the count is Round(60 / 12) = 5,
	            // and a non-integral quotient is rounded to the nearest count.
	            if(!di.CountourLineSettings.IsIntervalValue)
	            {
		            di.CountourLineSettings.SetIntervalValue(((di.CountourLineSettings.MaxValue - di.CountourLineSettings.MinValue)/
			            di.CountourLineSettings.Intervals));
	            }
	            else
	            {
                    di.CountourLineSettings.SetIntervals((int)System.Math.Round((di.CountourLineSettings.MaxValue - di.CountourLineSettings.MinValue)/
                        di.CountourLineSettings.IntervalValue));
	            }

			}
			catch(Exception e)
			{
				// Exceptions from the dispatched method keep their code and get the current
				// settings attached; any other failure, such as a temporary file that cannot be
				// created, becomes Interpol_Err.
				if(e is InterpolationException)
				{
					((InterpolationException)e).InterpolationSetting = di.InterpolationSetting;
					throw e;
				}
				else
				{
					throw new InterpolationException(InterpolationException.InterpolationErrorCode.Interpol_Err, 
						di.InterpolationSetting, null, null, e);
				}
            }
			finally
			{
				//recovera os dados que tinham sido alterados...
				//pois nao estamos intereassados em gravar esses dados...
				di.InterpolationSetting.MinX = minX;
				di.InterpolationSetting.MaxX = maxX;
				di.InterpolationSetting.MinY = minY;
				di.InterpolationSetting.MaxY = maxY;
				di.InterpolationSetting.XNodes = xNodes;
				di.InterpolationSetting.YNodes = yNodes;
			    //delete temp files
	            System.IO.File.Delete(di.InterpolationSetting.InputFile);
	            System.IO.File.Delete(di.InterpolationSetting.OutputFile);
			}

		    if(exception != null)
			    throw exception;
		}

		
		/// <summary>
		/// Builds an ordinary kriging engine and sets the search values from the data size before
		/// configuring. For example, 150 wells and 60 control points make 210, which is not below
		/// 200, so factor is 2. A 1000 by 600 extent then gives squareSize 1000, so both radii
		/// become 500 and at most 100 points are used per block. Below 200 points, the radius is
		/// the whole larger side and at most 50 points are used.
		/// </summary>
		public DataGrid interpolateWithKriging(DataInterpretation dataInterpretation)
		{
			
			IInterpol interpol = new ManagedInterpol();
			interpol.CreateInterpolator(TCIntType.itKriging,TCSettType.stXml);

			/*
			 * ajuste o raio de busca de acordo com os pontos de controle...
			 */
			int numControlPts=0;
			// A missing control point list counts as zero points.
			if(dataInterpretation.DataSet.ControlPointList!=null)
				numControlPts= dataInterpretation.DataSet.ControlPointList.Count;
			int totalReadPts = dataInterpretation.DataSet.WellDataList.Count;

			int factor;
			if ((numControlPts + totalReadPts) < 200)
				factor = 1;
			else
				factor = 2;

			// These values overwrite the interpretation's own settings object, and
			// configureKriging then copies them into the engine. The finally block in
			// interpolateDataInterpretation does not restore them. The cast requires a
			// KrigingInterpolationSettings.
			KrigingInterpolationSettings settings=(KrigingInterpolationSettings)
				dataInterpretation.InterpolationSetting;
			double squareSize = Math.Max(Math.Abs(settings.MaxY-settings.MinY) , Math.Abs(settings.MaxX-settings.MinX));

			settings.MinRadius = squareSize/factor;
			settings.MaxRadius = squareSize/factor;

			settings.MinPointsForBlockingKrig = 1;
			settings.MaxPointsForBlockingKrig = 50 * factor;

			DataSetWriter strategy = new KrigingDataSetWriter();
			
			InterpolatorConfigurer configurer= new KrigingInterpolatorConfigurer();
			configureKriging(
				dataInterpretation.InterpolationSetting,
				interpol,
				(KrigingInterpolatorConfigurer)configurer);
			return this.doInterpolation(dataInterpretation, interpol, strategy);
		}

		
		public DataGrid interpolateWithInverseDistance(DataInterpretation dataInterpretation)
		{
			IInterpol interpol = new ManagedInterpol();
			interpol.CreateInterpolator(TCIntType.itInvDist,TCSettType.stXml);
			// Inverse distance and natural neighbour both write their input with
			// SimpleDataSetWriter.
			DataSetWriter strategy = new SimpleDataSetWriter();
			
			InterpolatorConfigurer configurer= new InverseDistanceInterpolatorConfigurer();
			configureInverseDistance(
				dataInterpretation.InterpolationSetting,
				interpol,
				(InverseDistanceInterpolatorConfigurer)configurer);
			return this.doInterpolation(dataInterpretation, interpol, strategy);
		}

		public DataGrid interpolateWithBilinear(DataInterpretation dataInterpretation)
		{
			IInterpol interpol = new ManagedInterpol();
			interpol.CreateInterpolator(TCIntType.itBL,TCSettType.stXml);
			// Unlike the other writers, the bilinear writer receives the interpolation settings
			// when it is created.
			DataSetWriter strategy = new BilinearDataSetWriter(dataInterpretation.InterpolationSetting);
			InterpolatorConfigurer configurer= new BilinearInterpolatorConfigurer();
			configureBilinear(
				dataInterpretation.InterpolationSetting,
				interpol,
				(BilinearInterpolatorConfigurer)configurer);
			return this.doInterpolation(dataInterpretation, interpol, strategy);
		}
		
		public DataGrid interpolateWithNaturalNeighbor(DataInterpretation dataInterpretation)
		{
			IInterpol interpol = new ManagedInterpol();
			interpol.CreateInterpolator(TCIntType.itNN,TCSettType.stXml);
			DataSetWriter strategy = new SimpleDataSetWriter();
			
			InterpolatorConfigurer configurer= new NaturalNeighborInterpolatorConfigurer();
			configureNaturalNeighbor(
				dataInterpretation.InterpolationSetting,
				interpol,
				(NaturalNeighborInterpolatorConfigurer)configurer);
			return this.doInterpolation(dataInterpretation, interpol, strategy);
		}
		
		/// <summary>
		/// Parses the file at xmlDocPath, which only LoadXMLString assigns, and selects the
		/// Interpolator of Type '1' into a local; nothing is returned or stored.
		/// </summary>
		public static void Main()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;

			xmlDoc.Load(xmlDocPath);
			string xmlSetting = xmlDoc.OuterXml;

			XmlDocument kriging = new XmlDocument();
			kriging.XmlResolver = null;
			kriging.LoadXml(xmlSetting);
			XmlNodeList interpolNodes = kriging.GetElementsByTagName("Interpolators");
			XmlNode Settings = interpolNodes[0].SelectSingleNode("descendant::Interpolator[@Type='"+1+"']");
		}

		/// <summary>
		/// diName must name an interpretation that has passed a successful Interpolate since the
		/// last InterpolListReset. The stored engine is queried at the point, and its value is
		/// narrowed to float.
		/// </summary>
		public float InterpolGetValueAt(string diName,double x, double y)
		{
			IInterpol interpol = (IInterpol)this.InterpolList[diName];
			float result = (float)interpol.GetValueAt(x,y,0);
			return result;
		}
		
		public bool InterpolContainDI(string diName)
		{
			return this.InterpolList.Contains(diName);
		}

		/// <summary>
		/// Drops every stored engine; InterpolContainDI then returns false for all names until
		/// interpolations run again.
		/// </summary>
		public void InterpolListReset()
		{
			this.InterpolList.Clear();
		}

		/// <summary>
		/// Looks only at the first value of each well and counts zero as well as negatives, so a
		/// single well at 0.0 is enough to return true; an empty well list returns false.
		/// </summary>
		private bool HasNegativeValues(DataSet dataSet)
		{
			foreach(WellData wd in dataSet.WellDataList)
			{
				if((float)wd.DataValues[0] < 0.0 || (float)wd.DataValues[0] == 0.0)
				{
					return true;
				}
			}
			return false;
		}

	} //InterpolationController
} //telnetia.gwcontour.interpolation
