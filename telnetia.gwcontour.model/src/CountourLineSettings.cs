/*
 * Adds contour line details to the shared layer settings. These are an interval count and an
 * interval value, each with its own setter, plus an IsIntervalValue flag, label visibility,
 * decimal places, font and line colour. The static factory gives 10 intervals, 2 decimals, visible
 * labels and a black 8-point Arial Black font. A plain constructor leaves the count at 0, the font
 * null and the colour at Color.Empty.
 */
using System;

namespace telnetia.gwcontour.model
{		
	///<summary> 
	/// Class to store the attributes associated with the CountourLines layer
	///</summary>	
	public class CountourLineSettings : ContourLayerSettings
	{		
		#region Static Methods
		public static CountourLineSettings getDefaultCountorLayerSettings()
		{
			CountourLineSettings pCountourLineSettings = new CountourLineSettings();
			pCountourLineSettings.SetDefaultSettings();
			// The factory sets only the count; IntervalValue stays 0 and IsIntervalValue stays
			// false.
			pCountourLineSettings.SetIntervals(10);
			pCountourLineSettings.LabelDecimalPoints = 2;
			pCountourLineSettings.labelVisibility = true;
			// Each factory call creates its own Font, so settings built by this factory do not
			// share a font instance.
			pCountourLineSettings.Font = new System.Drawing.Font("Arial Black", 8);
			pCountourLineSettings.Color = System.Drawing.Color.Black;
			return pCountourLineSettings;
		}
		#endregion
		
		#region Getters and Setters

		/// <summary>
		/// Read-only. Change it through SetIntervals, which accepts any integer, including 0 or
		/// negative counts.
		/// </summary>
		public int Intervals
		{
			get
			{
				return this.intervals;
			}			
		}

		public bool IsIntervalValue
		{
			get
			{
				return this.isIntervalValue;
			}
			set
			{
				this.isIntervalValue = value;
			}
		}

		/// <summary>
		/// Sets the amount of intervals
		/// </summary>
		public void SetIntervals(int val)
		{
			this.intervals = val;
		}

		///<summary>
		///Sets the interval value
		///</summary>
		public void SetIntervalValue(double val)
		{
			// Nothing ties this to IsIntervalValue; callers must set the flag themselves when
			// switching between a count and a value.
			this.intervalValue = val;
		}

		///<summary>
		///Returns the interval value
		///</summary>
		public double IntervalValue
		{
			get
			{
				return this.intervalValue;
			}			
		}

		/// <summary> Gets or sets the visibility of the labels
		/// </summary>
		/// <value> Label Visibility
		/// </value>
		public bool LabelVisibility
		{
			get
			{
				return this.labelVisibility;
			}
			set
			{				
				this.labelVisibility = value;
			}
		}

		/// <summary> Gets or sets the number of decimal points
		/// </summary>
		/// <value> Label Decimal Points
		/// </value>
		public int LabelDecimalPoints
		{
			get
			{
				return this.labelDecimalPoints;
			}
			set
			{
				this.labelDecimalPoints = value;
			}
		}

		/// <summary> Gets or sets the line font of the Contour
		/// </summary>
		/// <value> Line Font
		/// </value>
		public System.Drawing.Font Font
		{
			get
			{				
				return this.font;
			}
			set
			{				
				this.font = value;
			}
		}

		/// <summary> Gets or sets the line color of the Contour
		/// </summary>
		/// <value> Line Color
		/// </value>
		public System.Drawing.Color Color
		{
			get
			{				
				return this.color;
			}
			set
			{				
				this.color = value;
			}
		}
		#endregion

		#region Attributes

		private int intervals;
		private bool isIntervalValue;
		private double intervalValue;
		private bool labelVisibility;
		private int labelDecimalPoints;
		private System.Drawing.Font font;
		private System.Drawing.Color color;

		#endregion
	}//class	
}
