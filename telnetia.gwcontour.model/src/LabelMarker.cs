using System.Drawing;

namespace telnetia.gwcontour.model
{
	///<summary>
	///
	/// LabelMarker class.
	///
	/// WORKSPACE:Isoline Analysis, Shading (pudo), Markers in Plots manager.
	///
	/// USED BY: Isoline Analysis, Shading, Markers in Plots.
	///
	/// A structure that represents the type informations of labels (text values that represents the min, max and other values of countour lines) 
	/// of the components lines and markers  in plots in GWC application.
	/// </summary>	
	public struct LabelMarker
	{	
		/// <summary>
		/// Size of the markers and   inlines 
		/// </summary>
		public double Size;
		/// <summary>
		/// Alignment of the markers and labels 
		/// </summary>
		public Alignment alignment;
		/// <summary>
		/// Color of the markers and labels 
		/// </summary>
		public Color Color;
		/// <summary>
		/// determines whether item is visible
		/// </summary>
		public bool Visible;
	}
}
