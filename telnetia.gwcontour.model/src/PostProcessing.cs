/*
 * Collects the state of one post-processing run. That state covers the particle points, data
 * interpretations for head, porosity and conductivity, flags and averages for porosity and
 * conductivity, the vector, pathline and interpolation settings, a velocity vectors map, and
 * visibility and progress flags. The constructor creates only the particle list, so every other
 * reference stays null until a caller assigns it. The two average setters enforce their ranges by
 * throwing GWException with a message key. All other properties store whatever they are given.
 */
using System;
using System.Collections;

using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	/// <summary>
	/// Description of PostProcessing.
	/// </summary>
	public class PostProcessing : DataComponent
	{
		//pPOINTS
		ArrayList pPointsList;

		//em calculo
		bool isPorosityDIAnAvererage=true;
		/// <summary>
		/// Both average flags default to true.
		/// </summary>
		bool isConductivtyDIAnAverage=true;

		//data interpretation
		private DataInterpretation headDI;
		private DataInterpretation porosityDI;
		private DataInterpretation conductivtyDI;

		//Velocity vectors settings
		private VelocityVectorsSettings vvs;

		// Pathlines Settings
		private PathLineSettings pls;

		//InterPolation Settings
		private InterpolationSettings interpolationSettings;

		/// <summary>
		/// Both averages start at 0, which their setters reject, so 0 means no average has been
		/// entered.
		/// </summary>
		private float porosityAverage;
		private float conductivityAverage;

		private VelocityVectorsMap[] velocityVectorsMap;

		private PPType type;

		//a serie do ppoints tem visibilidade quando esta com TRUE
		//considera-se que a serie esta visivel ´e apenas quando esta propriedade esta a TRUE
		private bool postProcessingSerieVisibility=true;
		/// <summary>
		/// Defaults: the series is visible and live update is on. Vectors are hidden, and the
		/// pathlines drawn, points plotted and pathline calculation flags are all off.
		/// </summary>
		private bool velocityVectorsVisibility=false;
		private bool pathlinesDrawed=false;
		private bool pPointsPlotted=false;
		private bool liveUpdate=true;
		private bool calculatePathlines=false;

		public PostProcessing() 
		{
			// Only the particle list is created here; the settings, interpretations and vectors
			// map remain null.
			pPointsList=new ArrayList();
		}

		public VelocityVectorsMap[] VelocityVectorsMap
		{
			get
			{
				return this.velocityVectorsMap;
			}
			set
			{
				this.velocityVectorsMap=value;
			}
		}
		public bool HasVelocityVectorsMap
		{
			get
			{
				// Checks only for null, so an empty array still counts as a map.
				if(this.velocityVectorsMap==null)
				{
					return false;
				}
				return true;
			}
		}

		public InterpolationSettings InterpolationSettings
		{
			get
			{
				return this.interpolationSettings;
			}
			set
			{
				this.interpolationSettings=value;
			}
		}

		public bool PostProcessingSerieVisibility
		{
			get
			{
				return this.postProcessingSerieVisibility;
			}
			set
			{
				this.postProcessingSerieVisibility=value;
			}
		}

		public PPType Type
		{
			get
			{	
				return type;
			}
			set
			{	
				type = value;
			}
		}

		public bool VelocityVectorsVisibility 
		{
			get
			{
				return this.velocityVectorsVisibility;
			}
			set
			{		
				this.velocityVectorsVisibility=value;
			}
		}

		public DataInterpretation HeadDI 
		{
			get
			{
				return headDI;
			}
			set
			{
				headDI = value;
			}
		}

		public DataInterpretation PorosityDI 
		{
			get
			{
				return porosityDI;
			}
			set
			{
				porosityDI = value;
			}
		}

		public bool IsConductivtyDIAnAverage 
		{
			get
			{
				return isConductivtyDIAnAverage;
			}
			set
			{
				isConductivtyDIAnAverage = value;
			}
		}

		public bool IsPorosityDIAnAvererage{
			get
			{
				return isPorosityDIAnAvererage;
			}
			set
			{
				isPorosityDIAnAvererage = value;
			}
		}

		public float PorosityAvererage 
		{
			get
			{
				return porosityAverage;
			}
			set
			{
				// Open interval: 0.3 is stored, while 0 and 1 both throw GWException with the
				// given key and leave the old value in place.
				if (value>0 && value<1) {
					porosityAverage = value;
				}
				else {
					throw new GWException("gui.desktop.wizard.PorosityAverage");
				}
			}
		}

		public float ConductivityAvererage 
		{
			get
			{
				return conductivityAverage;
			}
			set
			{
				// Any positive value is stored; zero or a negative value throws.
				if (value>0) {
					conductivityAverage = value;
				}
				else {
					throw new GWException("gui.desktop.wizard.ConductivityAverage");
				}
			}
		}

		public DataInterpretation ConductivtyDI 
		{
			get
			{
				return conductivtyDI;
			}
			set
			{
				conductivtyDI = value;
			}
		}

		public VelocityVectorsSettings VelocityVectorsSettings
		{
			get
			{				
				return this.vvs;
			}
			set
			{
				this.vvs=value;
			}
		}

		public PathLineSettings PathLineSettings
		{
			get
			{				
				return this.pls;
			}
			set
			{
				pls=value;
			}
		}
		public void AddParticlePoint(ParticlePoint pPoint) 
		{
			// ArrayList accepts duplicates and null, so the same point can be added twice.
			pPointsList.Add(pPoint);
		}

		public void RemoveParticlePoint(ParticlePoint pPoint) 
		{
			// Removes only the first match. ParticlePoint does not override Equals, so points
			// match by reference, and a point that is not in the list is ignored.
			pPointsList.Remove(pPoint);
		}

		public void RemoveAllParticlePoints() 
		{
			pPointsList.Clear();
		}

		public System.Collections.IList GetParticlePoints() 
		{			
			// Returns the internal list itself, so callers that add or remove through it change
			// this object's points.
			return pPointsList;
		}

		// v3.3
		public bool PathlinesDrawed 
		{
			get
			{return pathlinesDrawed;}
			set
			{pathlinesDrawed=value;}
		}

		// v3.3
		public bool ParticlePointsPlotted 
		{
			get
			{return pPointsPlotted;}
			set
			{pPointsPlotted=value;}
		}

		// v3.3
		public bool LiveUpdate 
		{
			get
			{return liveUpdate;}
			set
			{liveUpdate=value;}
		}
		// v3.3
		public bool CalculatePathlines 
		{
			get
			{return calculatePathlines;}
			set
			{calculatePathlines=value;}
		}
	}
}
