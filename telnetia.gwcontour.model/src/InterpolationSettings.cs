/*
 * Describes the interpolation grid: the X and Y window, node counts, value limits, log and
 * restriction flags, trimming bounds and file names. GetNodesCoordinates turns the window and node
 * counts into evenly spaced node positions, returned as a Coordinates pair. The protected
 * SetDefaultSettings fills a 0 to 100 square with 50 by 50 nodes, and
 * BilinearInterpolationSettings.getDefaultInterpolationSettings is the route that applies it. A
 * plain new InterpolationSettings keeps every field at zero, false or null, including both node
 * counts.
 */
using System;
using telnetia.gwcontour.infra.util;
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Structure used to represent a set of X and Y coordinates
	/// </summary>	
	public struct Coordinates
	{
		/// <summary>
		/// Node positions along each axis, with index 0 at the minimum. The two arrays have
		/// independent lengths, XNodes and YNodes.
		/// </summary>
		public double[] XCoordinates;
		public double[] YCoordinates;
	}

	/// <summary> Base Class that stores the interpolation parameters </summary>	
	public class InterpolationSettings
	{
		/// <summary>
		/// Sets all attributes to default values
		/// </summary>
		protected void SetDefaultSettings()
		{
			// MaxX and MaxY go through their setters, while minX and minY are written to the
			// fields directly. MinValue, MaxValue, InputFile and OutputFile are not touched and
			// keep whatever they held.
			this.MaxX = 100;
			this.MaxY = 100;
			this.minX = 0;
			this.minY = 0;
			this.RealMax = 0;
			this.RealMin = 0;
			this.UseLogInterpolation = false;
			this.RestrictToMax = false;
			this.RestrictToMin = false;
			this.XNodes = 50;
			this.YNodes = 50;
			// The trimming window runs from minus 1e29 to plus 1e29, each cast to float.
			MinTrimming = (float)-1e29;
			MaxTrimming = (float)1e29;
		}
		#region Public methods
		public string InputFile
		{
			get
			{
				return this.inputFile;
			}
			set
			{
				this.inputFile = value;
			}
		}

		public string OutputFile
		{
			get
			{
				return this.outputFile;
			}
			set
			{
				this.outputFile = value;
			}
		}

		/// <summary> Gets or sets the Maximum value of the X coordinate</summary>
		/// <value> X Maximum
		/// </value>
		[ComponentProperty(false)]
		public double MaxX
		{
			get
			{
				return this.maxX;
			}
			set
			{
				if (!(value > (double)-MAXIMUMX) || !(value < (double)MAXIMUMX))
				{
					throw new GWException("model.outOfRange");
				}				
				this.maxX = value;
			}
		}

		/// <summary> Gets or sets the Maximum value of the Y coordinate</summary>
		/// <value> Y Maximum
		/// </value>
		[ComponentProperty(false)]
		public double MaxY
		{
			get
			{
				return this.maxY;
			}
			set
			{
				if (!(value > (double)-MAXIMUMY) || !(value < (double)MAXIMUMY))
				{
					throw new GWException("model.outOfRange");
				}
				this.maxY = value;
			}
		}

		/// <summary> Gets or sets the X Minimum value</summary>
		/// <value> X Minimum
		/// </value>
		[ComponentProperty(false)]
		public double MinX
		{
			get
			{
				return this.minX;
			}
			set
			{
				if (!(value > (double)-MAXIMUMX) || !(value < (double)MAXIMUMX))
				{
					throw new GWException("model.outOfRange");
				}
				this.minX = value;
			}
		}

		/// <summary> Gets or sets the Y Minimum value</summary>
		/// <value> Y Minimum
		/// </value>
		[ComponentProperty(false)]
		public double MinY
		{
			get
			{
				return this.minY;
			}
			set
			{
				if (!(value > (double)-MAXIMUMY) || !(value < (double)MAXIMUMY))
				{
					throw new GWException("model.outOfRange");
				}
				this.minY = value;
			}
		}

		/// <summary> Gets or sets the number of nodes in the X axis
		/// </summary>
		/// <value> X Nodes
		/// </value>
		[ComponentProperty(false)]
		public int XNodes
		{
			get
			{
				return this.xNodes;
			}
			set
			{
				try
				{
					Convert.ToInt32(value);
				}
				catch (Exception)
				{					
					throw new System.InvalidCastException();
				}
				// A count of zero or less throws ArgumentOutOfRangeException and keeps the
				// previous count. GetNodesCoordinates relies on at least one node per axis.
				if (value > 0)
				{
					
					this.xNodes = value;
					return;
				}
				else
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		///<summary>
		///  Gets or sets the value of y nodes 
		///</summary>
		[ComponentProperty(false)]
		public int YNodes
		{
			get
			{
				return this.yNodes;
			}
			set
			{
				try
				{
					Convert.ToInt32(value);
				}
				catch (Exception)
				{					
					throw new System.InvalidCastException();
				}
				// Same rule as XNodes: a count of 0 or less is rejected and the stored value stays
				// unchanged.
				if (value > 0)
				{
					this.yNodes = value;
					return;
				}
				else
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary> Gets or sets a boolean
		/// </summary>
		/// <value> UseLogInterpolation
		/// </value>
		[ComponentProperty(false)]
		public bool UseLogInterpolation
		{
			get
			{
				return this.useLogInterpolation;
			}
			set
			{
				this.useLogInterpolation = value;
			}
		}

		/// <summary> Gets or sets a boolean that restricts the interpolation to a minimum value</summary>
		/// <value> Restrict To Minimum
		/// </value>
		[ComponentProperty(false)]
		public bool RestrictToMin
		{
			get
			{
				return this.restrictToMin;
			}
			set
			{
				this.restrictToMin = value;
			}
		}

		/// <summary> Gets or sets a boolean that restricts the interpolation to a maximum value
		/// </summary>
		/// <value> Restrict To Maximum
		/// </value>
		[ComponentProperty(false)]
		public bool RestrictToMax
		{
			get
			{
				return this.restrictToMax;
			}
			set
			{
				this.restrictToMax = value;
			}
		}

		/// <summary> Gets or sets the minimum value of the variable that is being interpolated</summary>
		/// <value> Minimum Value
		/// </value>
		[ComponentProperty(false)]
		public float MinValue
		{
			// MinValue and MaxValue are separate from RealMin, RealMax and the trimming pair, and
			// no code here relates them. SetDefaultSettings leaves MinValue and MaxValue at 0.
			get
			{
				return this.minValue;
			}
			set
			{
				this.minValue = value;
			}
		}

		/// <summary> Gets or sets the maximum value of the interpolated variable</summary>
		/// <value> Maximum Value
		/// </value>
		[ComponentProperty(false)]
		public float MaxValue
		{
			get
			{
				return this.maxValue;
			}
			set
			{
				this.maxValue = value;
			}
		}

		/// <summary> Gets or sets minimum value of the interpolation grid</summary>
		/// <value>
		/// Min of value for the data set
		/// </value>
		[ComponentProperty(false)]
		public float RealMin
		{
			get
			{
				return this.realMin;
			}
			set
			{
				this.realMin = value;
			}
		}

		/// <summary> Gets or sets maximum value of the interpolation grid</summary>
		/// <value>
		/// Max value the data set
		/// </value>
		[ComponentProperty(false)]
		public float RealMax
		{
			get
			{
				return this.realMax;
			}
			set
			{
				this.realMax = value;
			}
		}

		
		/// <summary> Gets or sets the minimum trim value of the interpolated variable</summary>
		/// <value> Minimum Trimming
		/// </value>
		[ComponentProperty(false)]
		public float MinTrimming
		{
			get
			{
				return this.minTrimming;
			}
			set
			{
				this.minTrimming = value;
			}
		}

		/// <summary> Gets or sets the maximum trim value of the interpolated variable</summary>
		/// <value> Maximum Trimming
		/// </value>
		[ComponentProperty(false)]
		public float MaxTrimming
		{
			get
			{
				return this.maxTrimming;
			}
			set
			{
				this.maxTrimming = value;
			}
		}

		/// <summary> Gets the Coordinates
		/// </summary>
		/// <returns>
		/// Coordinate struct
		/// </returns>
		public Coordinates GetNodesCoordinates()
		{
			// Builds node positions from the current bounds and counts. Each call returns new
			// arrays, so callers may modify them.
			Coordinates pcoordinates;
			pcoordinates.XCoordinates = new double[this.XNodes];
			pcoordinates.YCoordinates = new double[this.YNodes];

			// Node 0 is always the minimum. With a single node the loops do not run, and the
			// arrays hold only MinX and MinY.
			pcoordinates.XCoordinates[0] = MinX;
			pcoordinates.YCoordinates[0] = MinY;
			for (int i = 1; i < this.XNodes; i++)
			{
				// Each node adds one step of (MaxX - MinX)/(XNodes - 1) to the one before it. For
				// MinX 0, MaxX 100 and 50 nodes the step is 100/49, about 2.04, and node 49
				// reaches 100 up to rounding from the repeated additions. If MaxX is below MinX,
				// the step is negative and the positions decrease.
				pcoordinates.XCoordinates[i] = pcoordinates.XCoordinates[i - 1] + (this.MaxX - this.MinX)/(this.XNodes - 1);
			}
			for (int i = 1; i < this.YNodes; i++)
			{
				// Y uses the same spacing rule: with 0 to 100 and 50 nodes, Y[1] is about 2.04.
				pcoordinates.YCoordinates[i] = pcoordinates.YCoordinates[i - 1] + (this.MaxY - this.MinY)/(this.YNodes - 1);
			}
			return pcoordinates;
		}
		#endregion

		#region Default Constructor
		/// <summary>
		/// Leaves every field at its type default, so XNodes and YNodes are 0. Callers must set
		/// both counts before calling GetNodesCoordinates.
		/// </summary>
		public InterpolationSettings(){}
		#endregion
		#region Attributes
		//The arrengement string of the input file
		private string inputFile;
		//The arrengement string of the output file
		private string outputFile;
		//The maximum value of the X coordinate
		private double maxX;
		//The maximum value of the Y coordinate
		private double maxY;
		//The minimum value of the X coordinate
		private double minX;
		//The minimum value of the Y coordinate
		private double minY;
		//The number of grid nodes in the X axis
		private int xNodes;
		//The number of grid nodes in the Y axis
		private int yNodes;
		//Flag for logatithmic interpolation
		private bool useLogInterpolation;
		//Flag that restricts interpolation to a minimum value
		private bool restrictToMin;
		//Flag that restrict interpolation to a maximum value
		private bool restrictToMax;
		//Minimum value of the variable that is being interpolated
		private float minValue;
		//Maximum value of the variable that is being interpolated
		private float maxValue;
		//Minimum value of the dataset
		private float realMin;
		//Maximum value of the dataset
		private float realMax;

		//Minimum trim value of the variable that is being interpolated
		private float minTrimming;
		//Maximum trim value of the variable that is being interpolated
		private float maxTrimming;

		private const int MAXIMUMX = 10000000;
		private const int MAXIMUMY = 10000000;
		#endregion
	}

	/// <summary> Class Bilinear Method that stores the interpolation parameters</summary>
	/// <seealso cref="InterpolationSettings">
	/// </seealso>
	public class BilinearInterpolationSettings : InterpolationSettings
	{
		//#############################################################//
		//#################### Methods #################################//
		//#############################################################//
		#region Local Methods
		public static BilinearInterpolationSettings getDefaultInterpolationSettings()
		{
			// Creates a bilinear settings object with the base defaults: 0 to 100 on both axes, 50
			// by 50 nodes, no log interpolation, no restrictions and the wide trimming window.
			// Each call returns a new object.
			BilinearInterpolationSettings pBilinearInterpolationSettings = new BilinearInterpolationSettings();
			//We use the method of InterpolationSettings to do it.
			pBilinearInterpolationSettings.SetDefaultSettings();
			//We do not need to do anything else.
			return pBilinearInterpolationSettings;
		}
		#endregion
	}
}
