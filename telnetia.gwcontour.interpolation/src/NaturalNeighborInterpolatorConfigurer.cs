using System;
using System.Xml;

namespace telnetia.gwcontour.interpolation
{
	public class NaturalNeighborInterpolatorConfigurer : InterpolatorConfigurer
	{
        public NaturalNeighborInterpolatorConfigurer()
        {
           
		}
        /// <summary>
        /// Searches only the first Interpolators element, which must exist; if it holds no Type 2
        /// Interpolator, Settings becomes null.
        /// </summary>
        public override void Load(string xmlDoc)
        {
            // Must run before the search, since doc is loaded by the base class.
            base.Load(xmlDoc);
            XmlNodeList interpolatorNodes = doc.GetElementsByTagName("Interpolators");
            this.Settings = interpolatorNodes[0].SelectSingleNode("descendant::Interpolator[@Type='2']");

            
        }
        public override void Load(IntFrm.IInterpol interpol)
        {
            // Same selection as the string overload, after the base class has loaded from the
            // given IInterpol.
            base.Load(interpol);
            XmlNodeList interpolatorNodes = doc.GetElementsByTagName("Interpolators");
            this.Settings = interpolatorNodes[0].SelectSingleNode("descendant::Interpolator[@Type='2']");


        }
        /// <summary>
        /// gets or sets tghe x magnifyig factor
        /// </summary>
        public float MagX
        {
            get
            {
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("0008"));
                
            }
            set
            {
                // Formats with float.ToString and the current culture; no invariant format is
                // passed here.
                this.setItem(value.ToString(), "0008");
                
            }
        }

        /// <summary>
        /// gets or sets the y magnifying factor
        /// </summary>
        public float MagY
        {
            get
            {
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("0009"));
                
            }
            set
            {
                this.setItem(value.ToString(), "0009");
                
            }
        }

        /// <summary>
        /// gets or sets the z magnifying factor
        /// </summary>
        public float MagZ
        {
            get
            {
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("0010"));
                
            }
            set
            {
                this.setItem(value.ToString(), "0010");
                
            }
        }

        /// <summary>
        /// gets or sets the no value
        /// </summary>
        public float NoValue
        {
            get
            {
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("0011"));
                
            }
            set
            {
                this.setItem(value.ToString(), "0011");
                
            }
        }

        /// <summary>
        /// gets or sets if allow extrapolation
        /// </summary>
        public bool AllowExtrapolation
        {
            get
            {
                // These flag items use named ids instead of numeric codes. Only the exact text
                // "false" reads as false, so an empty or differently cased item reads as true.
                if (this.getItem("Allow_Extrapolation") == "false")
                    return false;
                else
                    return true;
                
            }
            set
            {
                if (value)
                    this.setItem("true", "Allow_Extrapolation");
                else
                    this.setItem("false", "Allow_Extrapolation");
                
            }
        }

        /// <summary>
        /// gets or sets if use gradient
        /// </summary>
        public bool UseGradient
        {
            get
            {
                // Same rule as AllowExtrapolation: anything but the exact text "false" is true.
                if (this.getItem("Use_Gradient") == "false")
                    return false;
                else
                    return true;
                
            }
            set
            {
                if (value)
                    this.setItem("true", "Use_Gradient");
                else
                    this.setItem("false", "Use_Gradient");
                
            }
        }
        /// <summary>
        /// gets or sets tatuness1
        /// </summary>
        public float Tautness_1
        {
            get
            {
                // Same conversion as MagX: parsed by TELNETIAConverter, then cast to float.
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("Tautness_1"));
                
            }
            set
            {
                this.setItem(value.ToString(), "Tautness_1");
                
            }
        }

        /// <summary>
        /// gets or sest tautness_2
        /// </summary>
        public float Tautness_2
        {
            get
            {
                return (float)telnetia.library.TELNETIAConverter.ToDouble(this.getItem("Tautness_2"));
                
            }
            set
            {
                this.setItem(value.ToString(), "Tautness_2");
                
            }
        }
	}
}
