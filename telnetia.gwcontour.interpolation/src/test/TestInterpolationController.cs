/*
 * Smoke tests that build a DataInterpretation from TestModelHelper data and push it through one
 * interpolation method of the shared controller, and check the grid's node counts and extent.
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
		
		
		/// <summary>
		/// Gives the interpretation settings of the method's own type, with the helper's window and
		/// node counts, a name and the files the engine reads and writes.
		/// </summary>
		private static DataInterpretation Prepare(DataInterpretation d, InterpolationSettings settings)
		{
			settings.MinX = d.InterpolationSetting.MinX;
			settings.MaxX = d.InterpolationSetting.MaxX;
			settings.MinY = d.InterpolationSetting.MinY;
			settings.MaxY = d.InterpolationSetting.MaxY;
			settings.XNodes = d.InterpolationSetting.XNodes;
			settings.YNodes = d.InterpolationSetting.YNodes;
			settings.InputFile = System.IO.Path.GetTempFileName();
			settings.OutputFile = System.IO.Path.GetTempFileName();
			d.InterpolationSetting = settings;
			d.Name = settings.GetType().Name;
			return d;
		}

		private static void CheckGrid(DataInterpretation d, DataGrid grid)
		{
			Assert.Equals(d.InterpolationSetting.XNodes, grid.NumColumns);
			Assert.Equals(d.InterpolationSetting.YNodes, grid.NumRows);
			Assert.Equals(d.InterpolationSetting.MaxX, grid.MaxX);
			Assert.Equals(d.InterpolationSetting.MinY, grid.MinY);
		}

		[Test]
		public void InterpolateWithKriging()
		{		
			DataInterpretation d = Prepare(TestModelHelper.generateDataInterpretation(TestModelHelper.generateHeadDataSet()),
				KrigingInterpolationSettings.getDefaultInterpolationSettings());
			
			CheckGrid(d, controller.interpolateWithKriging(d));
			
		}
		[Test]
		public void InterpolateWithInverseDistance()
		{		
			DataInterpretation d = Prepare(TestModelHelper.generateDataInterpretation(TestModelHelper.Inverse_Distance_generateHeadDataSet()),
				InverseDistanceInterpolationSettings.getDefaultInterpolationSettings());
			
			CheckGrid(d, controller.interpolateWithInverseDistance(d));
			
		}
		
	} //TestInterpolationController
}
