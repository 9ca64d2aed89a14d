/*
 * Stores how velocity vector plots are drawn: vector count, scale factor, colour and a magnitude
 * flag, with defaults 1, 1, Aquamarine and false. The two numeric setters reject out-of-range
 * values by throwing and keep the old value.
 */
using System;
using System.Drawing;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Settings for velocity vector plots.
	/// 
    /// WORKSPACE: Velocity Analysis
    /// 
    /// Use for any Use Cases associated with setting up the 
    /// display of velocity vector plots.
	/// </summary>
    public class VelocityVectorsSettings
    {
		#region Member Variables
		// number of vectors.
		private int nVec=1;
		// scale factor.
		private float scaleFactor = 1f;
		// velocity color. default color is aqua
		private Color color = Color.Aquamarine;
		// velocity magnitude.
		private bool velocityMagnitude = false;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor of velocity vector class.
		/// </summary>
		public VelocityVectorsSettings() {}
		#endregion

		#region Properties
        /// <summary>
        /// Sets & gets number of vectors.
        /// </summary>
		public int NumberOfVectors
		{
			get{return nVec;}
			// Convert.ToInt16 throws OverflowException above 32767 or below -32768, which is
			// rethrown as InvalidCastException; values within that range must also be positive.
			// Example: 40000 gives InvalidCastException, 0 gives ArgumentOutOfRangeException, and
			// 5 is stored.
			set{
				//Validating data.
				try{ Convert.ToInt16(value); }
				catch(Exception){ throw new InvalidCastException();	}
				//If data is in the domain of int16, set it to property.
				if(value >0)
				{
					nVec=value;
				}
				//throw exception if parameter is not in the max or/and min range of the property.
				else throw new ArgumentOutOfRangeException();	
			}
		}

        /// <summary>
        /// Gets and sets the scale factor.
        /// </summary>
		public float ScaleFactor
		{
			get{return scaleFactor;}
			// Only values greater than zero are kept; 0, negatives and NaN, for which the
			// comparison is false, raise ArgumentOutOfRangeException.
			set{
				//Validating data.
				try{ Convert.ToSingle(value); }
				catch(Exception){ throw new InvalidCastException();	}
				//If data is in the domain of single, set it to property.
				if(value > 0)
				{
					scaleFactor=value;
				}
				//throw exception if parameter is not in the max or/and min range of the property.
				else throw new ArgumentOutOfRangeException();	
			}
		}

        /// <summary>
        /// Gets and sets if the velocity vector magnitude.
        /// </summary>
		public bool VelocityMagnitude
		{
			get{return velocityMagnitude;}
			set{velocityMagnitude=value;}
		}

        /// <summary>
        /// Gets and sets the color for velocity vector.
        /// </summary>
		public Color Color
		{
			get{return color;}
			set{color=value;}
		}
		#endregion
    }
}
