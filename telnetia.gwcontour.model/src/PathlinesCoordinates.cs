namespace telnetia.gwcontour.model
{
	///<summary>
	///
	/// PathlinesCoordinates class.
	///
	/// WORKSPACE: Used in the Usecase Particle Tracking
	///
	/// USES: nothing
	/// USED BY: all usecase which uses the NemericalModel and VelocityField
	///</summary>
	public struct PathlinesCoordinates
	{
		/// <summary>
		/// This X cordinnate
		/// </summary>
		public double X;
		/// <summary>
		/// This Y cordinnate
		/// </summary>
		public double Y;
		/// <summary>
		/// This time 
		/// </summary>
		public double Time;
		/// <summary>
		/// This length 
		/// </summary>
		public double Length;
		/// <summary>
		/// determines wheter a point is a time marker
		/// </summary>
		public bool isTimeMarker;
	}
}
