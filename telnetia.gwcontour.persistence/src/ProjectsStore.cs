/*
 * Reads and writes a Project through ObjectStorer and turns every exception into a
 * PersistenceException whose code reflects the kind of failure, keeping the path and the original
 * exception.
 */
using System;

using System.Xml;

using telnetia.library;

using telnetia.gwcontour.model;
using infra.util;


namespace telnetia.gwcontour.persistence
{
	public class ProjectsStore
	{

		public Project ReadProject(String path)
		{
			try
			{
				ObjectStorer os = new ObjectStorer();
				FileVersionConverter fvc = new FileVersionConverter();
				// The result is cast to Project, so a file holding another type throws
				// InvalidCastException, which falls through to the general catch as Read_GenErr.
				return (Project)os.ReadObject(path, fvc, "v1.0.0.4_b2");
			}
			catch (ArgumentException e)
			{
				// The catch clauses run from most specific to most general, so subclasses such as
				// ArgumentNullException also end up here.
				throw new PersistenceException(PersistenceException.PersistenceErrorCode.Read_InvArg, path, null, e);
			}
			catch (FormatException e)
			{
				throw new PersistenceException(PersistenceException.PersistenceErrorCode.Read_InvPrim, path, null, e);
			}
			catch (XmlException e)
			{
				throw new PersistenceException(PersistenceException.PersistenceErrorCode.Read_InvXML, path, null, e);
			}
			catch (Exception e)
			{
				throw new PersistenceException(PersistenceException.PersistenceErrorCode.Read_GenErr, path, null, e);
			}
		}

		public void saveProject(Project project, String path)
		{
			try
			{
				ObjectStorer os = new ObjectStorer();
                os.Save(project, path, "GW Contour", "v1.0.0.4_b5");
            }
			catch (Exception e)
			{
				throw new PersistenceException(PersistenceException.PersistenceErrorCode.Save_Err, path, project, e);
			}
		}

	}
}
