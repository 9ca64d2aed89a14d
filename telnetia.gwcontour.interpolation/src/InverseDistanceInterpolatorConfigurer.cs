/*
 * Configures the Interpolator element of Type '0' within the first Interpolators element, and adds
 * Num_Neighbors, which unlike the shared items is stored under the literal Item key
 * "Num_Neighbors" rather than a numeric key.
 */
using System;
using System.Xml;
using telnetia.library;

namespace telnetia.gwcontour.interpolation
{
	public class InverseDistanceInterpolatorConfigurer:InterpolatorConfigurer
	{
		public InverseDistanceInterpolatorConfigurer ()
		{
		}

		public override void Load(string xmlDoc)
		{
			base.Load(xmlDoc);
			XmlNodeList interpolNodes = doc.GetElementsByTagName("Interpolators");
			Settings = interpolNodes[0].SelectSingleNode("descendant::Interpolator[@Type='0']");
		}
		
		public override void Load(IntFrm.IInterpol interpol)
		{
			base.Load(interpol);
			XmlNodeList interpolNodes = doc.GetElementsByTagName("Interpolators");
			Settings = interpolNodes[0].SelectSingleNode("descendant::Interpolator[@Type='0']");
		}

		public int Num_Neighbors
		{
			get{ return TELNETIAConverter.ToInt(getItem("Num_Neighbors"));}
			set{setItem(value.ToString(),"Num_Neighbors");}

		}


	}
}
