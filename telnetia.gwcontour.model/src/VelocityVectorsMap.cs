namespace telnetia.gwcontour.model
{
	///<summary>
	///A structure that represents a group of dipoles. A dipole contains two poins and both have x and y 
	///coordinate in the two-dimentional representation.
	///</summary>
	public struct VelocityVectorsMap
	{
		#region variables
		/// <summary>
		/// Xi is the initial point of a dipole.
		/// </summary>
		public double [,] Xi;
		/// <summary>
		/// Xf is the final point of a dipole.
		/// </summary>
		public double [,] Xf;
		/// <summary>
		/// Yi is the initial point of a dipole.
		/// </summary>
		public double [,] Yi;
		/// <summary>
		/// Yf is the final point of a dipole.
		/// </summary>
		public double [,] Yf;
		#endregion
	}
}
