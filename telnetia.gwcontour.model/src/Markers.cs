/*
 * Holds the drawing style for well markers on the map: size, symbol, fill colour, outline colour
 * and visibility. The defaults are size 4, a rectangle symbol, blue fill, red outline, and hidden.
 */
using System;
using System.Drawing;

namespace telnetia.gwcontour.model
{
	public class Markers
	{
		#region Fields
		private int size = 4;
		
		private MarkersSymbols markerStyle = MarkersSymbols.mrkRetangle;

		private Color fillColor = Color.Blue;
		
		private Color penColor = Color.Red;
		
		/// <summary>
		/// Markers start hidden and have to be switched on to be drawn.
		/// </summary>
		private bool visible = false;
		#endregion

		public Markers()
		{}

		#region Size
		public int Size
		{
			get {return this.size;}
			set
			{
				try 
				{
					// The conversion is only a range check: values above 32767 or below -32768
					// overflow Int16 and are rethrown as InvalidCastException.
					Convert.ToInt16(value);
				} 
				catch (Exception) 
				{
					throw new InvalidCastException();
				}
				// The accepted range is 1 to 32767. For example, 40000 raises an
				// InvalidCastException in the check above, and 0 raises an
				// ArgumentOutOfRangeException here.
				if (value > 0)
				{
					this.size = value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				} 

			}
		}
		#endregion

		#region MarkersStyle
		public MarkersSymbols MarkersStyle
		{
			get {return this.markerStyle;}
			set {this.markerStyle  = value;}
		}
		#endregion

		#region FillColor
		public Color FillColor
		{
			get {return this.fillColor;}
			set {this.fillColor  = value;}
		}
		#endregion

		#region PenColor
		public Color PenColor
		{
			get {return this.penColor ;}
			set {this.penColor  = value;}
		}
		#endregion

		#region Visible
		public bool Visible
		{
			get {return this.visible;}
			set {this.visible = value;}
		}
		#endregion
	}
}
