/*
 * Loads a sample project through the shared PersistenceController instance and asserts that its
 * default settings, each interpolation method's defaults and the default head and velocity units
 * are non-null.
 */
using System.IO;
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

		private string file = Path.Combine(Path.GetTempPath(), "DefaultProject.gwc");

		[SetUp]
		public void WriteDefaultProject()
		{
			PersistenceController.Instance.saveProject(Project.getDefaultProject(), file);
		}

		[Test]
		public void ReadDefaultProject()
		{
			Project project =  PersistenceController.Instance.ReadProject(file);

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
