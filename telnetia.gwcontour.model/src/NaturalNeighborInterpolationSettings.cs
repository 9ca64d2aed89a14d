/*
 * Holds the tuning parameters for natural neighbor interpolation on top of the shared
 * InterpolationSettings: a magnification per axis, a no-data value, switches for extrapolation and
 * gradient, and two tautness factors. A plain new instance leaves every field at 0 or false.
 * Callers that want usable values go through getDefaultInterpolationSettings, which builds an
 * instance and applies the defaults. The properties read and write their fields directly, with no
 * range checks.
 */
namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Summary description for NaturalNeighborInterpolationSettings.
	/// </summary>
	public class NaturalNeighborInterpolationSettings : InterpolationSettings
	{
		//input paramters
		private float magX;
		private float magY;
		private float magZ;
		private float noValue;
		private bool allowExtrapolation;
		private	bool useGradient;
		private float tautness_1;
		private float tautness_2;

		/// <summary>
		/// Factory that returns an instance already filled with defaults. The parameterless
		/// constructor alone would leave MagX, MagY and the other values at 0 and both switches
		/// false.
		/// </summary>
		public static NaturalNeighborInterpolationSettings getDefaultInterpolationSettings()
		{
			NaturalNeighborInterpolationSettings nnis = new NaturalNeighborInterpolationSettings();
			nnis.SetDefaultSettings();
			return nnis;
		}

		/// <summary>
		/// Runs the base class defaults first, then sets this class's own fields. It is private, so
		/// only the factory above reaches it.
		/// </summary>
		private void SetDefaultSettings()
		{
			base.SetDefaultSettings();
			this.MagX = 1.0f;
			this.MagY = 1.0f;
			this.MagZ = 1.0f;
			this.NoValue = 3.0f;
			this.Tautness_1 = 1.0f;
			this.Tautness_2 = 1.0f;
			this.UseGradient = true;
			this.AllowExtrapolation = true;
		}

		//properties
		/// <summary>
		/// Magnification factor in X direction.
		/// </summary>
		[ComponentProperty(false)]
		public float MagX
		{
			// Stores any float as given, including zero or negative values; the same holds for
			// every property below.
			get
			{
				return this.magX;
			}
			set
			{
				this.magX=value;
			}
		}

		/// <summary>
		/// Magnification factor in Y direction.
		/// </summary>
		[ComponentProperty(false)]
		public float MagY
		{ 
			get
			{
				return this.magY;
			}
			set
			{
				this.magY=value;
			}
			
		}

		/// <summary>
		/// Magnification factor in Z direction.
		/// </summary>
		[ComponentProperty(false)]
		public float MagZ
		{
			get
			{
				return this.magZ;
			}
			set
			{
				this.magZ=value;
			}
		}
		/// <summary>
		///No-data value.
		/// </summary>
		[ComponentProperty(false)]
		public float NoValue
		{
			get
			{
				return this.noValue;
			}
			set
			{
				this.noValue=value;
			}
		}
		/// <summary>
		///Allow/Deny Extrapolation.
		/// </summary>
		[ComponentProperty(false)]
		public bool AllowExtrapolation
		{
			get
			{
				return this.allowExtrapolation;
			}
			set
			{
				this.allowExtrapolation=value;
			}
		}
		/// <summary>
		///Use/Ignore Gradient.
		/// </summary>
		[ComponentProperty(false)]
		public bool UseGradient
		{
			get
			{
				return this.useGradient;
			}
			set
			{
				this.useGradient=value;
			}
		}
		/// <summary>
		///Tautness factor.
		/// </summary>
		[ComponentProperty(false)]
		public float Tautness_1
		{
			get
			{
				return this.tautness_1;
			}
			set
			{
				this.tautness_1=value;
			}
		}
		/// <summary>
		/// Tautness factor.
		/// </summary>
		[ComponentProperty(false)]
		public float Tautness_2
		{
			get
			{
				return this.tautness_2;
			}
			set
			{
				this.tautness_2=value;
			}
		}
	}
}
