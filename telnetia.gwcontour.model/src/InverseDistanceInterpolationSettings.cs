/*
 * Settings for inverse distance interpolation. To the base interpolation settings it adds only the
 * number of neighbours, which must be at least 1. The static factory builds an instance and
 * applies the defaults, base defaults first and then 10 neighbours.
 */
using System;

using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Settings for inverse distance interpolation.
	/// </summary>
	public  class InverseDistanceInterpolationSettings : InterpolationSettings
	{
    
		private int numberOfNeighbors;
	
		/// <summary>
		/// Creates an instance with all parameters setted to default
		/// </summary>
		/// <returns></returns>
		public static InverseDistanceInterpolationSettings getDefaultInterpolationSettings()
		{
			// The default constructor leaves the neighbour count at 0, so the factory is the way
			// to get a fully set-up instance.
			InverseDistanceInterpolationSettings  settings = new InverseDistanceInterpolationSettings();
			settings.SetDefaultSettings();
			return settings;
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		public InverseDistanceInterpolationSettings()
		{
		}
		#region Default settings
		private void SetDefaultSettings()
		{
			// The base defaults are applied first, so the value set below is the one that remains.
			base.SetDefaultSettings();
			NumberOfNeighbors = 10;
		}

		#endregion

		[ComponentProperty(false)]
		public int NumberOfNeighbors
		{
			get {return this.numberOfNeighbors;}
			set
			{
				// Zero and negative counts are rejected. The exception reports the value the field
				// held before the call.
				if (value < 1)
					throw new ArgumentOutOfRangeException("numberOfNeighbors", this.numberOfNeighbors , "Number of neighbors must be grater than zero!");
				this.numberOfNeighbors = value;
			}
		}
	}
}
