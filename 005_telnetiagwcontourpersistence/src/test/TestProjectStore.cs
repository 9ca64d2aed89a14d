/*
 * Reads a sample project directly through a new ProjectsStore and asserts that every data set and
 * every data interpretation entry is non-null.
 */
using System.Collections;

using csUnit;
using telnetia.library;
using telnetia.gwcontour;
using telnetia.gwcontour.persistence;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.persistence.test
{
	[TestFixture]
	public class TestProjectStore
	{
		public TestProjectStore()
		{
		}

		[Test]
		public void ReadTestProject()
		{
			ProjectsStore ps = new ProjectsStore();

			Project readProject = ps.ReadProject(@"..\..\..\TestData\Persistence\ProjectName.xml");


			foreach (DataSet dataSet in readProject.DataSets)
			{
				Assert.NotNull(dataSet);
			}

			foreach(DictionaryEntry entry in readProject.DataInterpretations)
			{
				// The key goes into the failure message so the entry that came back null can be
				// identified.
				Assert.NotNull(entry.Value, "Retrieving DataInterpretation with key " + entry.Key );
			}

		}

	}
}
