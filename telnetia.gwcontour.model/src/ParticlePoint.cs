/*
 * A particle point for pathlines: a planar position, the pathline type it belongs to and a draw
 * flag, all freely settable.
 */
using System;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Summary description for ParticlePoint.
	/// </summary>
	public class ParticlePoint
	{
		double x;
		double y;
		PathlineType type;
		/// <summary>
		/// Neither constructor sets this, so a new point starts with Draw false.
		/// </summary>
		bool draw;

		public ParticlePoint(double x, double y,PathlineType type)
		{
			this.x = x;
			this.y = y;
			this.type=type;
		}
		/// <summary>
		/// Leaves X and Y at 0 and Type at the enum's zero value.
		/// </summary>
		public ParticlePoint()
		{
		}
		public double X
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x=value;
			}
		}
		public double Y
		{
			get
			{
				return this.y;
			}
			set
			{
				this.y=value;
			}
		}
		
		public PathlineType Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type=value;
			}
		}
		public bool Draw
		{
			get
			{
				return draw;
			}
			set
			{
				draw = value;
			}
		}
	}
}
