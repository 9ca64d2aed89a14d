/*
 * Holds the parameters of one kriging variogram: a model from VariogramModels, two horizontal
 * ranges, a vertical range, two angles and a C parameter, plus a flag for whether the variogram is
 * used at all. Every property is an unvalidated get/set pair.
 */
using System;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Variogram models available in GWC.
	/// 
	/// <p>Used in kriging interpolation.</p>
	/// </summary>
	public class Variogram
	{
		#region variogram models
		/// <summary>
		/// Enum of variogram models
		/// </summary>
		public enum VariogramModels
		{
			/// <summary>
			/// Declaration order fixes the numeric values, with Spherical as 0; a new Variogram
			/// therefore has the Spherical model, since its field has no initializer.
			/// </summary>
			Spherical,
			Exponential,
			Gaussian,
			Power,
			HoleEffect
		}
		#endregion

		#region member variables
		//variogram MaxHorizontalRange
		private float maxHorizontalRange;
		//variogram MinHorizontalRange
		private float minHorizontalRange;
		//variogram VerticalRange
		private float verticalRange;
		//variogram AngleOne
		private float angleOne;
		//variogram AngleTwo
		private float angleTwo;
		//variogram CParameter
		private float cParameter;
		//variogram VariogramModel
		private VariogramModels variogramModel;
		//variogram use flag
		private bool useVariogram = false;
		#endregion

		#region constructors
		/// <summary>
		/// Default constructor of Variogram class
		/// </summary>
		public Variogram()
		{}
		#endregion

		#region properties
		/// <summary>
		/// Starts false; the float parameters start at 0 until they are set.
		/// </summary>
		public bool UseVariogram
		{
			get { return useVariogram; }
			set { useVariogram = value; }
		}
		public float MaxHorizontalRange
		{
			get { return maxHorizontalRange; }
			set { maxHorizontalRange = value; }
		}
		public float MinHorizontalRange
		{
			get { return minHorizontalRange; }
			set { minHorizontalRange = value; }
		}
		public float VerticalRange
		{
			get { return verticalRange; }
			set { verticalRange = value; }
		}
		public float AngleOne
		{
			get { return angleOne; }
			set { angleOne = value; }
		}
		public float AngleTwo
		{
			get { return angleTwo; }
			set { angleTwo = value; }
		}
		public float CParameter
		{
			get { return cParameter; }
			set { cParameter = value; }
		}
		public VariogramModels VariogramModel
		{
			get { return variogramModel; }
			set { variogramModel = value; }
		}
		#endregion
	}
}
