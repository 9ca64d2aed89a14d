/*
 * Models one well point as X, Y and an ArrayList of measured values, and defines equality over all
 * three.
 */
using System;
using System.Collections;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Class that represents a well point, using the attributes: x, y and dataValues (ArrayList).
	/// </summary>
	public class WellData
	{
		#region constants
		public const double minXY = -10000000;
		public const double maxXY = 10000000;
		#endregion

		#region member variables
		private double x;
		private double y;
		private ArrayList dataValues;
		#endregion

		#region constructors
		/// <summary>
		/// Default constructor of WellData
		/// </summary>
		public WellData()
		{
			dataValues = new ArrayList();
		}
		#endregion

		#region properties
		public double X
		{
			get { return x; }
			set { x = value; }
		}
		public double Y
		{
			get { return y; }
			set { y = value; }
		}
		public ArrayList DataValues
		{
			get { return dataValues; }
			set { dataValues = value; }
		}
		#endregion

		#region methods
		/// <summary>
		/// Method that add the float avalue into dataValues.
		/// </summary>
		/// <param name="avalue">value to be added into dataValues.</param>
		public void addDataValue(float avalue)
		{
			// Stores the value boxed as a float; because Equals compares elements with
			// object.Equals, a float and a double of the same number placed straight into
			// DataValues do not match.
			dataValues.Add(avalue);
		}

		/// <summary>
		/// Override the equals method of WellData class, if the X, Y and LstDataValues 
		/// are the same on this and the other WellData, then the objects are equals.  
		/// If NOT the objects are different.
		/// </summary>
		/// <param name="obj">WellData object with that to be compared.</param>
		/// <returns>true if and only if are equals or false if not.</returns>
		public override bool Equals(object obj)
		{
			if (obj is WellData)
			{
				// Coordinates are compared with ==, so NaN never equals itself and a point with a
				// NaN coordinate is unequal even to itself. Then both lists must have the same
				// length and equal elements in the same order: values 3, 4 and 4, 3 differ.
				WellData other = (WellData)obj;
				//verify the basic attributes first
				if (this.Y == other.Y && this.X == other.X)
				{
					//verify the new attributes
					if (DataValues.Count == other.DataValues.Count)
					{
						for (int i = 0; i < other.DataValues.Count; i++)
						{
							if (!object.Equals(DataValues[i], other.DataValues[i]))
							{
								return false;
							}
						}
						//if all attributes are equals
						return true;
					}
					else return false;

				}
				else return false;
			}
			else return false;
		}
		#endregion
	}
}
