/*
 * Holds display settings shared by the colour map and contour line layers: automatic or fixed
 * value limits, palette, line width, style and the interval between lines. Subclasses call the
 * protected SetDefaultSettings from their default factories before adding their own defaults. Only
 * LineInterval validates its input; the other properties store whatever they are given.
 */
using System;

namespace telnetia.gwcontour.model
{		
	///<summary> 
	/// Base class to store the attributes associated with the countour layer, the shape layer and the interpolation layer
	///</summary>	
	public class ContourLayerSettings
	{
		#region protected Methods
		protected void SetDefaultSettings()
		{
			this.colorPalette = Palette.Rainbow;
		}
		#endregion

		#region Getter and Setters
		/// <summary> Gets or sets the boolean that indicates if the minimum value is automatically calculated
		/// </summary>
		/// <value> boolean that indicates if the minimum value is automatically calculated
		/// </value>
		public bool AutoMin
		{
			get
			{
				return this.autoMin;
			}
			set
			{
				this.autoMin = value;
			}
		}

		/// <summary> Gets or sets the boolean that indicates if the maximum value is automatically calculated
		/// </summary>
		/// <value> boolean that indicates if the maximum value is automatically calculated
		/// </value>
		public bool AutoMax
		{
			get
			{
				return this.autoMax;
			}
			set
			{
				this.autoMax = value;
			}
		}

		/// <summary> Gets or sets the minimum value that is used to calculate the interpolation
		/// </summary>
		/// <value> Min value
		/// </value>
		public double MinValue
		{
			// MinValue and MaxValue are plain stored limits. Nothing here clears them when AutoMin
			// or AutoMax is true, and nothing checks that the minimum is below the maximum.
			get
			{
				return this.minValue;
			}
			set
			{
				this.minValue = value;
			}
		}

		/// <summary> Gets or sets the maximum value that is used to calculate the interpolation
		/// </summary>
		/// <value> Max value
		/// </value>
		public double MaxValue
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
		
		/// <summary> Gets or sets the palette for the color gradient
		/// </summary>
		/// <value> Color Palette
		/// </value>
		public Palette ColorPalette
		{
			get
			{
				return this.colorPalette;
			}
			set
			{
				this.colorPalette = value;
			}
		}

		/// <summary> Gets or sets the width of the line
		/// </summary>
		/// <value> Width
		/// </value>
		public int Width
		{
			// Defaults to 0 and accepts any integer, including negative values.
			get
			{
				return this.width;
			}
			set
			{				
				this.width = value;
			}
		}

		public Style Style
		{
			set
			{
				this.style = value;
			}
			get
			{
				return this.style;
			}
		}

		#endregion Getter and Setters

		#region Attributes
		
		//Flag that indicates if the Maximum value should be calculated 
		//automatically
		private bool autoMax = true;
		//Flag that indicates if the Minimum value should be calculated 
		//automatically
		private bool autoMin = true;

		//Minimum value to plot
		protected double minValue;
		//Maximum value to plot
		protected double maxValue;

		//Color palette used in the plot
		private Palette colorPalette = Palette.Rainbow;

		//Width of the line drawn for the Shape and CountourLines layers
		private int width;

		private Style style;
		/// <summary>
		/// Defaults to 1, the smallest value the LineInterval setter accepts.
		/// </summary>
		private int lineInterval = 1;

		public int LineInterval
		{
			get { return lineInterval; }
			set
			{
				// Convert.ToInt16 throws OverflowException for values outside -32768 to 32767. A
				// value such as 40000 is therefore rejected with InvalidCastException before the
				// positive check runs.
				try
				{
					Convert.ToInt16(value);
				}
				catch(Exception)
				{					
					throw new System.InvalidCastException();
				}
				// Zero and negative values throw ArgumentOutOfRangeException and keep the previous
				// interval.
				if (value > 0)
				{
					this.lineInterval = value;
					return ;
				}
				else
				{
					throw new System.ArgumentOutOfRangeException();
				}
			}
		}
		#endregion
	}//class
}
