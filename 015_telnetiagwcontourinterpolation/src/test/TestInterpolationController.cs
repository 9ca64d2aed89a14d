/*
 * Smoke tests that build a DataInterpretation from TestModelHelper data and push it through one
 * interpolation method of the shared controller; a test passes when no exception escapes.
 */
using telnetia.gwcontour.model;
using telnetia.gwcontour.model.test;
using csUnit;
using telnetia.gwcontour.model;
using telnetia.gwcontour.interpolation;

namespace telnetia.gwcontour.interpolation.test
{
	[TestFixture]
	public class TestInterpolationController
	{
		/// <summary>
		/// Instance is created on first access, which reads vmod.xml from the installation folder,
		/// so the fixture cannot be constructed without that file.
		/// </summary>
		InterpolationController controller = InterpolationController.Instance;
		
		
		[Test]
		public void InterpolateWithKriging()
		{		
			DataInterpretation d = TestModelHelper.generateDataInterpretation(TestModelHelper.generateHeadDataSet());
			
			controller.interpolateWithKriging(d);
			
		}
		public void InterpolateWithInverseDistance()
		{		
			DataInterpretation d = TestModelHelper.generateDataInterpretation(TestModelHelper.Inverse_Distance_generateHeadDataSet());
			
			controller.interpolateWithInverseDistance(d);
			
		}
		
	} //TestInterpolationController
}
