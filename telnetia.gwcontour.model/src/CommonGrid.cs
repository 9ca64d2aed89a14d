namespace telnetia.gwcontour.model
{
	/// <summary>
	/// A struct that defines the beginning and end coordinates to a DataInterpretation.
	/// </summary>
	public struct CommonGrid
	{
		/// <summary> The start point X</summary>
		public double MinX;
		/// <summary> The end point X</summary>
		public double MaxX;
		/// <summary> The start point Y</summary>
		public double MinY;
		/// <summary> The end point Y</summary>
		public double MaxY;
	}
}
