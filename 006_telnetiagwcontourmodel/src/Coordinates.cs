namespace telnetia.gwcontour.model
{
	///<summary>
	///
	/// Coordinates class.
	///
	/// WORKSPACE: Used in the Usecase Particle Tracking
	///
	/// USES: nothing
	/// USED BY: all usecase which uses the NemericalModel and VelocityField
	///</summary>
	public struct Coordinates
	{
		#region member variables
		//array of x coordinates
		public double[] XCoordinates;
		//array of y coordinates
		public double[] YCoordinates;
		#endregion
	}
}
