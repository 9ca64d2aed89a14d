/*
 * Selects the Interpolator element whose Type is '3' after the base class parses either raw XML
 * text or an engine's current settings, so the shared properties edit the bilinear section; only
 * the first Interpolators element is searched.
 */
using System;
using System.Xml;

namespace telnetia.gwcontour.interpolation
{
	public class BilinearInterpolatorConfigurer:InterpolatorConfigurer
	{
		public BilinearInterpolatorConfigurer()
		{
			
		}
		
		public override void Load(string xmlDoc)
		{
			base.Load(xmlDoc);
			XmlNodeList interpolNodes = doc.GetElementsByTagName("Interpolators");
			Settings = interpolNodes[0].SelectSingleNode("descendant::Interpolator[@Type='3']");
		}
		
		public override void Load(IntFrm.IInterpol interpol)
		{
			base.Load(interpol);
			XmlNodeList interpolNodes = doc.GetElementsByTagName("Interpolators");
			Settings = interpolNodes[0].SelectSingleNode("descendant::Interpolator[@Type='3']");
		}
	}//end of BilinearInterpolatorConfigurer
}//end of namespace telnetia.gwcontour.interpolation
