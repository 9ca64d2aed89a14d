/*
 * Exposes a shared instance that hands each project save or read to a new ProjectsStore, so no
 * state carries over between calls and failures surface as PersistenceException.
 */
using System;

using telnetia.gwcontour.model;


namespace telnetia.gwcontour.persistence
{
	/// <summary>
	/// Provides the connections between application objects.
	/// </summary>
	public class PersistenceController
	{
		/// <summary>
		/// Created eagerly, but the constructor is public, so separate instances can still be made.
		/// </summary>
		static private PersistenceController instance = new PersistenceController();
		static public PersistenceController Instance
		{
			get { return instance; }
		}

		public PersistenceController()
		{
		}


		public void saveProject(Project project, String path)
		{
			ProjectsStore ps = new ProjectsStore();
			ps.saveProject(project, path);
		}



		public Project ReadProject(String path)
		{
			ProjectsStore ps = new ProjectsStore();
			return ps.ReadProject(path);
        }
    }
}
