/*
 * Reads a sample project directly through a new ProjectsStore and asserts that every data set and
 * every data interpretation entry is non-null.
 */
using System.Collections;
using System.IO;

using csUnit;
using telnetia.library;
using telnetia.gwcontour;
using telnetia.gwcontour.persistence;
using telnetia.gwcontour.model;
using telnetia.gwcontour.model.test;

namespace telnetia.gwcontour.persistence.test
{
	[TestFixture]
	public class TestProjectStore
	{
		public TestProjectStore()
		{
		}

		/// <summary>
		/// The path is in the system temp folder and each SetUp run overwrites it, so
		/// ReadTestProject reads back what WriteTestProject saved just before.
		/// </summary>
		private string file = Path.Combine(Path.GetTempPath(), "ProjectName.xml");

		[SetUp]
		public void WriteTestProject()
		{
			Project project = Project.getDefaultProject();
			DataSet dataSet = TestModelHelper.generateHeadDataSet();
			project.AddDataSet(dataSet);
			// The interpretation is built from the same data set added above, so both are saved
			// together in one project.
			project.AddDataInterpretation(TestModelHelper.generateDataInterpretation(dataSet));
			new ProjectsStore().saveProject(project, file);
		}

		[Test]
		public void ReadTestProject()
		{
			ProjectsStore ps = new ProjectsStore();

			Project readProject = ps.ReadProject(file);


			// This loop only asserts that each stored entry is non-null; an empty DataSets
			// collection passes it unchecked.
			foreach (DataSet dataSet in readProject.DataSets)
			{
				Assert.NotNull(dataSet);
			}

			Assert.Equals(1, readProject.DataInterpretations.Count);
			foreach(DataInterpretation di in readProject.DataInterpretations)
			{
				Assert.NotNull(di, "Retrieving DataInterpretation");
			}

		}

	}
}
