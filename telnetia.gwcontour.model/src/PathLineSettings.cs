/*
 * Holds the options for pathline calculation and drawing. These cover tracking time mode, the
 * variable time range, forward and backward colors, line width, default particle point counts and
 * the time marker settings. Numeric setters check their input and throw instead of storing a bad
 * value, so the old value survives a rejected assignment. Counts and the marker size are also
 * limited to the Int16 range by their conversion step.
 */
using System;
using telnetia.gwcontour.infra.util;
using System.Drawing;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Description of PathLineSettings.
	/// </summary>
	public class PathLineSettings
	{
		public enum TrackingTimeOptions {steady, variable}
		private TrackingTimeOptions trackingTime;
		/// <summary>
		/// Defaults to 1, and the setter only lets it change to another value above zero.
		/// </summary>
		private float variableTimeRange = 1;

		// v3.3
		private int backwardColor = Color.Green.ToArgb();
		/// <summary>
		/// Colors are stored as ARGB integers, green for backward and orange for forward by
		/// default. Color.FromArgb turns them back into Color values.
		/// </summary>
		private int forwardColor = Color.Orange.ToArgb();
		private int width = 1;
		/// <summary>
		/// Both point counts start at 0, a value their setters reject, so 0 means the count has not
		/// been set yet.
		/// </summary>
		private int defaultParticleCirclePtsNumber;
		private int defaultParticleLinePtsNumber;
		private TimeMarkersSymbol markerSymbol;
		private int markersSize = 8;
		private bool markersVisibility = true;
		private TimeMarkersType tMarkersType = TimeMarkersType.regularEvery;
		private float interval = 10;
		/// <summary>
		/// Null until assigned.
		/// </summary>
		private float[] markersTimes;
		private TimeUnit markersUnit;

		public PathLineSettings()
		{
		}

		public TrackingTimeOptions TrackingTime
		{
			get
			{
				return this.trackingTime;
			}
			set
			{
				this.trackingTime=value;
			}
		}
		public float VariableTableRange
		{
			get
			{
				return this.variableTimeRange;
			}
			set
			{
				try
				{
					Convert.ToSingle(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				// Accepts only values above zero. Zero, negatives and NaN fail this test and raise
				// ArgumentOutOfRangeException.
				if(value>0)
				{
					this.variableTimeRange=value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		public int BackwardColor 
		{
			get
			{return backwardColor;}
			set
			{backwardColor=value;}
		}

		public int ForwardColor 
		{
			get
			{return forwardColor;}
			set
			{forwardColor=value;}
		}

		public int DefaultParticleLinePtsNumber
		{
			get
			{
				return defaultParticleLinePtsNumber;
			}
			set
			{
				try
				{
					// Convert.ToInt16 throws OverflowException for values above 32767 or below
					// -32768, and that is rethrown as InvalidCastException. For example, 40000
					// fails here, while 0 passes this step and then fails the positive check
					// below.
					Convert.ToInt16(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				if(value>0)
				{
					defaultParticleLinePtsNumber=value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		public int DefaultParticleCirclePtsNumber
		{
			get
			{
				return defaultParticleCirclePtsNumber;
			}
			set
			{
				try
				{
					// The same limits apply as for the line point count, so only 1 to 32767 are
					// stored.
					Convert.ToInt16(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				if(value>0)
				{
					defaultParticleCirclePtsNumber=value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				try
				{
					Convert.ToInt32(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				// A zero or negative width raises GWException with the key model.pathLineNegative
				// rather than ArgumentOutOfRangeException.
				if(value>0)
				{
					width=value;
				}
				else
				{
					throw new GWException("model.pathLineNegative");
				}
			}
		}

		public bool MarkersVisibility
		{
			get
			{return markersVisibility;}
			set{ markersVisibility=value; }
		}	

		public TimeMarkersType TMarkersType
		{
			get
			{return tMarkersType; }
			set
			{ tMarkersType = value; }
		}
		
		public float TimeMarkersInterval
		{
			get
			{return interval;}
			set
			{
				try
				{
					Convert.ToSingle(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				// The interval must be positive; it defaults to 10.
				if(value>0)
				{
					this.interval=value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}

			}
		}

		public float[] MarkersTimes
		{
			get
			{return this.markersTimes;}
			// The array reference is stored as given, so later edits the caller makes to that
			// array show through here.
			set
			{ this.markersTimes=value; }
		}
		public TimeUnit MarkersUnit
		{
			get
			{ return this.markersUnit; }
			set
			{ this.markersUnit = value; }
		}		

		public int MarkersSize
		{
			get
			{return markersSize;}
			set
			{
				try
				{
					// As with the point counts, only sizes from 1 to 32767 are accepted; the
					// default is 8.
					Convert.ToInt16(value);
				}
				catch(Exception)
				{
					throw new InvalidCastException();
				}
				if(value>0)
				{
					markersSize=value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		public TimeMarkersSymbol MarkerSymbol
		{
			get
			{ return markerSymbol; }
			set
			{ markerSymbol=value; }
		} 
		
	}
}
