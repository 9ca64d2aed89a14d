/*
 * Maps kriging settings between typed properties and text items held under the Interpolator
 * element whose Type attribute is 1. Either Load overload first lets the base class load its XML
 * document, then points Settings at that element, so a Load call must run before any property is
 * used. Each property reads or writes one item through the inherited getItem and setItem. Floating
 * values use the invariant format, flags are stored as the text true or false, and enums are
 * stored as digit codes. VariogramModel packs up to ten variogram slots, each a flag item plus
 * seven suffixed sub-items, and uses the two private converters for the model code.
 */
using System;
using System.Xml;
using System.Globalization;

namespace telnetia.gwcontour.interpolation
{
	/// <summary>
	/// Holds no setting values of its own; everything lives in the XML document inherited from the
	/// base class, reached through the node that Load stores in Settings.
	/// </summary>
	public class KrigingInterpolatorConfigurer : InterpolatorConfigurer
	{
        /// <summary>
        /// Invariant number format for every floating value, so 2.5 is written and read as "2.5"
        /// whatever the machine culture; without it a comma-decimal culture would write "2,5".
        /// </summary>
        NumberFormatInfo format = NumberFormatInfo.InvariantInfo;

        public KrigingInterpolatorConfigurer():base()
        {			
		}
        /// <summary>
        /// Expects at least one Interpolators element and searches only the first one; if it holds
        /// no Type 1 Interpolator, SelectSingleNode yields null and Settings becomes null.
        /// </summary>
        public override void Load(string xmlDoc)
        {
            // Must come first: doc is searched only after the base class has loaded it.
            base.Load(xmlDoc);
            XmlNodeList interpolatorNodes = doc.GetElementsByTagName("Interpolators");
            // The descendant axis finds the element at any depth below Interpolators, and only the
            // first match in document order is kept.
            this.Settings = interpolatorNodes[0].SelectSingleNode("descendant::Interpolator[@Type='1']");


        }
        public override void Load( IntFrm.IInterpol interpol)
        {
            // Same selection as the string overload, but the base class loads from the given
            // IInterpol instead of a string.
            base.Load(interpol);
            XmlNodeList interpolatorNodes = doc.GetElementsByTagName("Interpolators");
            this.Settings = interpolatorNodes[0].SelectSingleNode("descendant::Interpolator[@Type='1']");


        }
        /// <summary>
        /// gets or sets the name/path of the parameter file
        /// </summary>
        public string ParameterFile
        {
            get
            {
                return this.getItem("00221");
                
            }
            set
            {
                this.setItem(value, "00221");
            }
        }

        /// <summary>
        /// gets or set the name/path of debugging file
        /// </summary>
        public string DebuggingFile
        {
            get
            {
                return this.getItem("0023");
                
            }
            set
            {
                this.setItem(value, "0023");
               

            }
        }

        /// <summary>
        /// gets or sets the name/path of output file
        /// </summary>
        public string OutputFile
        {
            get
            {
                return this.getItem("0024");
                
            }
            set
            {
               this.setItem(value, "0024");
                
                
            }
        }

        /// <summary>
        /// gets or sets the number of points per block along x axis
        /// </summary>
        public int PointsPerBlockAlongX
        {
            get
            {
                // Convert.ToInt32 throws FormatException on text that is not an integer, and a
                // null item gives 0.
                return Convert.ToInt32(getItem("0028"));
               
            }
            set
            {
                this.setItem(value.ToString(), "0028");
                
            }
        }

        /// <summary>
        /// gets or sets the number of points per block along y
        /// </summary>
        public int PointsPerBlockAlongY
        {
            get
            {
                return Convert.ToInt32(getItem("0029"));
               
            }
            set
            {
                this.setItem(value.ToString(), "0029");
                

            }
        }
        /// <summary>
        /// gets of sets the min points for block kriging
        /// </summary>
        public int MinPointsForBlockKriging
        {
            get
            {
                return Convert.ToInt32(getItem("0031"));
                
            }
            set
            {
                this.setItem(value.ToString(), "0031");
                

            }
        }

        /// <summary>
        /// gets or sets the max points for block kriging
        /// </summary>
        public int MaxPointsForBlockKriging
        {
            get
            {
                return Convert.ToInt32(getItem("0032"));
                
            }
            set
            {
                this.setItem(value.ToString(), "0032");
                
            }
        }

        /// <summary>
        /// gets or sets the max radius for block kriging
        /// </summary>
        public double MaxRadius
        {
            get
            {
                // Parsed with the same invariant format that the setter writes, so stored text
                // such as "150.5" reads back as 150.5 on any culture.
                return Convert.ToDouble(getItem("0034"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0034");
                
            }
        }

        /// <summary>
        /// gets or sets the min radius for block kriging
        /// </summary>
        public double MinRadius
        {
            get
            {
                return Convert.ToDouble(getItem("0035"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0035");
                
            }
        }

        /// <summary>
        /// gets or sets the first angle for anysotropy
        /// </summary>
        public float AngleOne
        {
            get
            {
                // Parsed as a double with the invariant format, then narrowed to float.
                return (float)Convert.ToDouble(getItem("0037"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0037");
                
            }
        }

        /// <summary>
        /// gets or sets the second angle for anisotropy
        /// </summary>
        public float AngleTwo
        {
            get
            {
                return (float)Convert.ToDouble(getItem("0038"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0038");
                
            }
        }

        /// <summary>
        /// gets orsets the kriging type
        /// </summary>
        public telnetia.gwcontour.model.KrigingTypes KrigingType
        {
            get
            {
                // Codes "0" to "3" map to the four types in the order listed. Any other text,
                // including an empty item, throws ArgumentOutOfRangeException on read.
                switch (this.getItem("0040"))
                {
                    case "0":
                        return telnetia.gwcontour.model.KrigingTypes.Ordinary;
                        
                    case "1":
                        return telnetia.gwcontour.model.KrigingTypes.Stationary;
                    case "2":
                        return telnetia.gwcontour.model.KrigingTypes.Nonstationary;
                    case "3":
                        return telnetia.gwcontour.model.KrigingTypes.ExternalDrift;
                        
                    default:
                        throw new ArgumentOutOfRangeException("kriging type", "Invalid kriging type on paramenter file!");
                        
                }
                
            }
            set
            {
                // Writes the same codes the getter reads, so each listed type round-trips; a value
                // outside these four members leaves the item unchanged.
                switch (value)
                {
                    case telnetia.gwcontour.model.KrigingTypes.Ordinary:
                        this.setItem("0", "0040");
                        break;
                    case telnetia.gwcontour.model.KrigingTypes.Stationary:
                        this.setItem("1", "0040");
                        break;
                    case telnetia.gwcontour.model.KrigingTypes.Nonstationary:
                        this.setItem("2", "0040");
                        break;
                    case telnetia.gwcontour.model.KrigingTypes.ExternalDrift:
                        this.setItem("3", "0040");
                        break;
                        
                        
                }
                
            }
        }
        /// <summary>
        /// gets or set mean for simple kriging types
        /// </summary>
        public float SKMean
        {
            get
            {
                return (float)Convert.ToDouble(getItem("00401"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "00401");
            }
        }

        /// <summary>
        /// Gets or sets linear drift for x
        /// </summary>
        public bool LDriftX
        {
            get
            {
                // Only the exact text "false" reads as false; anything else, such as "False", "0"
                // or an empty item, reads as true. The setter writes only lowercase true or false,
                // so values it writes round-trip.
                if (this.getItem("000411") == "false")
                    return false;
                else
                    return true;
                
            }
            set
            {
                if (value)
                    this.setItem("true", "000411");
                else
                    this.setItem("false", "000411");
                
                
            }
        }

        /// <summary>
        /// gets or sets linear drift for y
        /// </summary>
        public bool LDriftY
        {
            get
            {
                // Same rule as LDriftX: anything but the exact text "false" is true.
                if (this.getItem("000412") == "false")
                    return false;
                else
                    return true;
                
            }
            set
            {
                if (value)
                    this.setItem("true", "000412");
                else
                    this.setItem("false", "000412");
                
                
            }
        }

        /// <summary>
        /// gets or sets quadratic drift for x
        /// </summary>
        public bool QDriftX
        {
            get
            {
                if (this.getItem("000415") == "false")
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    this.setItem("true", "000415");
                else
                    this.setItem("false", "000415");
                
            }
        }

        /// <summary>
        /// gets or sets the quadratic drift for y
        /// </summary>
        public bool QDriftY
        {
            get
            {
                if (this.getItem("000416") == "false")
                    return false;
                else
                    return true;
            }
            set
            {
                if (value)
                    this.setItem("true", "000416");
                else
                    this.setItem("false", "000416");
                
            }
        }
        /// <summary>
        /// gets or sets bilineard drift for xy
        /// </summary>
        public bool BilinearDriftXY
        {
            get
            {
                if (this.getItem("000417") == "false")
                    return false;
                else
                    return true;
            }
            set
            {
                
                if (value)
                    this.setItem("true", "000417");
                else
                    this.setItem("false", "000417");
                
            }
        }

        /// <summary>
        /// gets or sets the estimete type 
        /// </summary>
        public telnetia.gwcontour.model.KrigingEstimateTypes EstimateType
        {
            get
            {
                // "0" is variable and "1" is trend; any other text throws.
                switch (this.getItem("0042"))
                {
                    case "0":
                        return telnetia.gwcontour.model.KrigingEstimateTypes.variable;
                        
                    case "1":
                        return telnetia.gwcontour.model.KrigingEstimateTypes.trend;
                        
                    default:
                        throw new ArgumentOutOfRangeException("krigingEstimeteType", "Invalid kriging estimate type read from paramenter file!");
                        
                }
                
            }
            set
            {
                // A value other than the two listed members writes nothing.
                switch (value)
                {
                    case telnetia.gwcontour.model.KrigingEstimateTypes.variable:
                        
                        this.setItem("0", "0042");
                        break;
                    case telnetia.gwcontour.model.KrigingEstimateTypes.trend:
                        this.setItem("1", "0042");
                        break;
                        
                        
                }
                
            }
        }

        /// <summary>
        /// gets or sets the number semi variogram model to use (up to 10)
        /// </summary>
        public int NumberOfVariogram
        {
            get
            {
                // Only the count item is stored here; the VariogramModel getter still reads all
                // ten slots, whatever this count says.
                return Convert.ToInt32(getItem("0045"));
                
            }
            set
            {
                this.setItem(value.ToString(format), "0045");
                
            }
        }
        
        /// <summary>
        /// gets or sets the nugget effect constant
        /// </summary>
        public double NuggetCte
        {
            get
            {
                return Convert.ToDouble(getItem("0046"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0046");
                
            }
        }

        /// <summary>
        /// gets or sets the min trimming limit
        /// </summary>
        public float MinTrimmingLimit
        {
            get
            {
                return (float)Convert.ToDouble(getItem("0013"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0013");
                
            }
        }

        /// <summary>
        /// gets or sets the max trimming limit
        /// </summary>
        public float MaxTrimmingLimit
        {
            get
            {
                return (float)Convert.ToDouble(getItem("0014"), format);
                
            }
            set
            {
                this.setItem(value.ToString(format), "0014");
                
            }
        }

        /// <summary>
        /// converts a variogram model to its code in the parameter file
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string convertFromVariogramModelToString(telnetia.gwcontour.model.Variogram.VariogramModels model)
        {
            // These codes must match the ones convertFromStringToVariogramModel accepts, since
            // VariogramModel writes with one converter and reads with the other.
            switch (model)
            {
                case telnetia.gwcontour.model.Variogram.VariogramModels.Spherical:
                    return "1";

                case telnetia.gwcontour.model.Variogram.VariogramModels.Exponential:
                    return "2";

                case telnetia.gwcontour.model.Variogram.VariogramModels.Power:
                    return "3";

                case telnetia.gwcontour.model.Variogram.VariogramModels.HoleEffect:
                    return "4";

                case telnetia.gwcontour.model.Variogram.VariogramModels.Gaussian:
                    return "5";

                default:
                    throw new ArgumentOutOfRangeException("VariogramModel", "Invalid semi variogram model to be written to parameter file!");
                    


            }
        }

        /// <summary>
        /// converts a string to variogram model
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private telnetia.gwcontour.model.Variogram.VariogramModels convertFromStringToVariogramModel(string model)
        {

            // Matches the exact text only, so an empty item or a code with surrounding spaces
            // throws.
            switch (model)
            {
                case "1":
                    return telnetia.gwcontour.model.Variogram.VariogramModels.Spherical;

                case "2":
                    return telnetia.gwcontour.model.Variogram.VariogramModels.Exponential;

                case "3":
                    return telnetia.gwcontour.model.Variogram.VariogramModels.Power;

                case "4":
                    return telnetia.gwcontour.model.Variogram.VariogramModels.HoleEffect;
                case "5":
                    return telnetia.gwcontour.model.Variogram.VariogramModels.Gaussian;
                default:
                    throw new ArgumentOutOfRangeException("VariogramModel", "Invalid semi variogram model numbger to be converted");
                    
            }




        }

        /// <summary>
        /// gets or sets an arraylist with the variogram model parameters of type VariogramModel
        /// </summary>
        public System.Collections.ArrayList VariogramModel
        {
            get
            {
                // Builds a new list on every read, so changes made to its entries are stored only
                // when a list is assigned back through the setter.
                System.Collections.ArrayList variograms = new System.Collections.ArrayList();

                // Always walks all ten slots and returns ten entries. It parses every slot even
                // when the slot's flag is false, so each slot needs a valid model code and numeric
                // fields or the read throws.
                for (int i = 1; i <= 10; i++)
                {
                    string itemId;

                    // For i = 3 the base id is "0046" + "3" + "1" = "004631". Slot 10 cannot
                    // follow that pattern, because "0046101" would be one digit longer, so it uses
                    // "004701".
                    if (i < 10)
                        itemId = "0046" + i.ToString() + "1";
                    else if (i == 10)
                        itemId = "004701";
                    else
                        return variograms;



                    telnetia.gwcontour.model.Variogram vario = new telnetia.gwcontour.model.Variogram();

                    // Only the exact text "true" enables a slot. This is the reverse of the drift
                    // flags, where anything but "false" reads as true.
                    if (this.getItem(itemId).Equals("true"))
                        vario.UseVariogram = true;
                    else
                        vario.UseVariogram = false;


                    // Sub-items are the base id plus suffix 1 to 4 or 6 to 8; suffix 5 is neither
                    // read nor written. For slot 3 the model code is at "0046311" and the vertical
                    // range at "0046318".
                    vario.VariogramModel = this.convertFromStringToVariogramModel(this.getItem(itemId + "1"));
                    // Convert.ToSingle with the invariant format matches the way the setter writes
                    // these fields.
                    vario.CParameter = Convert.ToSingle(this.getItem(itemId + "2"), format);
                    vario.AngleOne = Convert.ToSingle(this.getItem(itemId + "3"), format);
                    vario.AngleTwo = Convert.ToSingle(this.getItem(itemId + "4"), format);
                    vario.MaxHorizontalRange = Convert.ToSingle(this.getItem(itemId + "6"), format);
                    vario.MinHorizontalRange = Convert.ToSingle(this.getItem(itemId + "7"), format);
                    vario.VerticalRange = Convert.ToSingle(this.getItem(itemId + "8"), format);

                    variograms.Add(vario);

                }
                return variograms;


            }
            set
            {
                // Counts slots as they are written, so after the loop it holds the first slot not
                // filled from value.
                int i = 1;

                string itemId;

                // Every element must be a Variogram; any other element type makes the foreach cast
                // throw InvalidCastException.
                foreach (telnetia.gwcontour.model.Variogram vario in value)
                {
                    // An eleventh entry makes the setter return at once, so entries past ten are
                    // dropped and the clearing loop below does not run.
                    if (i < 10)
                        itemId = "0046" + i.ToString() + "1";
                    else if (i == 10)
                        itemId = "004701";
                    else
                        return;

                    if (vario.UseVariogram)
                        this.setItem("true", itemId);
                    else
                        this.setItem("false", itemId);

                    // Throws for a model outside the five listed, after this slot's flag has been
                    // written, so a failed assignment leaves earlier slots and this flag already
                    // changed.
                    this.setItem(this.convertFromVariogramModelToString(vario.VariogramModel), itemId + "1");
                    this.setItem(vario.CParameter.ToString(format), itemId + "2");
                    this.setItem(vario.AngleOne.ToString(format), itemId + "3");
                    this.setItem(vario.AngleTwo.ToString(format), itemId + "4");
                    this.setItem(vario.MaxHorizontalRange.ToString(format), itemId + "6");
                    this.setItem(vario.MinHorizontalRange.ToString(format), itemId + "7");
                    this.setItem(vario.VerticalRange.ToString(format), itemId + "8");
                    i++;
                }

                // Turns off every slot not covered by value. For a list of 3 entries, i is 4 here,
                // so the flags of slots 4 to 10 become false; their other sub-items keep their old
                // text, which the getter still parses.
                for(;i<=10;i++)
                {
                    if (i < 10)
                        itemId = "0046" + i.ToString() + "1";
                    else 
                        itemId = "004701";

                    this.setItem("false", itemId);
                }



            }
        }







    }
}
