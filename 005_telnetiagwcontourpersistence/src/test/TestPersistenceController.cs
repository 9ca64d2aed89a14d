/*
 * Loads a sample project through the shared PersistenceController instance and asserts that its
 * default settings, each interpolation method's defaults and the default head and velocity units
 * are non-null.
 */
using csUnit;
using telnetia.library;
using telnetia.gwcontour.persistence;
using telnetia.gwcontour.model;



namespace telnetia.gwcontour.persistence.test
{
	[TestFixture]
	public class TestPersistenceController
	{
		public TestPersistenceController()
		{
		}

		[Test]
		public void ReadDefaultProject()
		{
			// The path is absolute, so the sample file must exist at exactly this location.
			Project project =  PersistenceController.Instance.ReadProject(@"C:\GWContour\Implementation\telnetia.gwcontour.root\TestData\Persistence\DefaultProject.gwc");

			Assert.NotNull(project.DefaultSettings);
			Assert.NotNull(project.DefaultSettings.BilinearDefaultSettings);
			Assert.NotNull(project.DefaultSettings.KrigingDefaultSettings);
			Assert.NotNull(project.DefaultSettings.NeighborDefaultSettings);
			Assert.NotNull(project.DefaultSettings.InvDistDefaultSettings);
			Assert.NotNull(project.DefaultSettings.DefaultHeadUnit);
			Assert.NotNull(project.DefaultSettings.DefaultVelocityUnit);

		}

	}
}
