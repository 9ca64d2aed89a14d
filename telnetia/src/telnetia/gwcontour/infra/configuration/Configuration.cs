/*
 * Keeps program settings in an XML file beside the executing assembly and returns them as string
 * arrays keyed by ConfigurationProperty. When the class initializes, its static initializers first
 * compute the file path and then call Load. Load creates the file from a built-in template when it
 * is missing, and rewrites it from the template when any of the three expected entries is absent.
 * Get reads one entry from the in-memory document. Set replaces an entry's children and saves the
 * whole document at once, so every Set is a file write.
 */
using System;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Text;

namespace telnetia.gwcontour.infra.configuration
{
	/// <summary>
	/// Used to take information from the config file.
	/// </summary>
	public class Configuration
	{
		/// <summary>
		/// Must stay above doc: static initializers run in textual order and Load reads this path,
		/// so if doc came first, Load would run with a null path.
		/// </summary>
		private static string configurationPath = INSTALLATION_FOLDER + "\\GWContour.conf";
	
		private static XmlDocument doc = Load();

		/// <summary>
		/// Folder containing the executing assembly: its full path is wrapped in a DirectoryInfo,
		/// whose Parent is the containing directory. It is recomputed on every read.
		/// </summary>
		public static string INSTALLATION_FOLDER
		{
			get
			{
				Assembly oAssembly = Assembly.GetExecutingAssembly();
				string execPath = Path.GetFullPath(oAssembly.Location);
				DirectoryInfo dir = new DirectoryInfo(execPath);
				return dir.Parent.FullName;
			}
		}

		/// <summary>
		/// If the config file dont exists, it is created and the XmlDocument of it is returned.
		/// </summary>
		/// <returns>The XmlDocument of the configuration file</returns>
		private static XmlDocument Load()
		{
			doc = new XmlDocument();
			// With no resolver, loading does not fetch external DTDs or entities that the file
			// refers to.
			doc.XmlResolver = null;
			string xmlConfig = "<?xml version=\"1.0\"?> " +
				"\n<!-- <?GWContour version=\"1.0.0.4_b5\"?> --> " +
				"\n<!-- GWContour's configuration file --> " +
				"\n<!-- Example Software, Inc. --> " +
				"\n<!-- Copyright (C) 2005 --> " +
				"\n<!-- This file is automatically created by the system by the first time that  --> " +
				"\n<!-- system is run. Manually changing this this file may cause bad functioning --> " +
				"\n<!-- in the system. Deleting it will cause the file to be created again.  --> " +
				"\n<RootObject> " +
				"\n  <Entry Key=\"DefaultProjectPath\"> " +
				"\n  </Entry> " +
				"\n  <Entry Key=\"LastProjects\"> " +
				"\n  </Entry> " +
				"\n  <Entry Key=\"DefaultUnits\"> " +
				"\n  </Entry> " +
				"\n</RootObject>";

			if (!File.Exists(configurationPath))
			{
				doc.LoadXml(xmlConfig);
				doc.Save(configurationPath);
			}
			else
			{
				doc.Load(configurationPath);
				// A rewrite from the template discards every stored value, including the values of
				// entries that were present.
				if (!CheckConfigurationEntries(doc))
				{
					doc.LoadXml(xmlConfig);
					doc.Save(configurationPath);
				}
			}
			return doc;
		}
		/// <summary>
		/// Returns false as soon as any of the three keys has no Entry element anywhere below the
		/// root. The keys come from ConvertToString, so a key renamed there must also be renamed in
		/// the template.
		/// </summary>
		private static bool CheckConfigurationEntries(XmlDocument doc)
		{
			if (doc != null)
			{
				XmlNode entryNode;
				entryNode = doc.DocumentElement.SelectSingleNode("descendant::Entry[@Key='" + ConvertToString(ConfigurationProperty.DefaultProjectPath) + "']");
				if (entryNode == null) 
				{
					return false;
				}
				entryNode = doc.DocumentElement.SelectSingleNode("descendant::Entry[@Key='" + ConvertToString(ConfigurationProperty.DefaultUnits) + "']");
				if (entryNode == null) 
				{
					return false;
				}
				entryNode = doc.DocumentElement.SelectSingleNode("descendant::Entry[@Key='" + ConvertToString(ConfigurationProperty.LastOpenFiles) + "']");
				if (entryNode == null) 
				{
					return false;
				}
				return true;
			}
			else
			{
				throw new InfraException(InfraException.InfraErrorCode.XmlDoc_Not_Loaded, "XmlDocument not loaded!");
			}
		}

		/// <summary>
		/// Maps each property to the Key attribute used in the file; LastOpenFiles is stored under
		/// the key LastProjects.
		/// </summary>
		private static string ConvertToString(ConfigurationProperty entry)
		{
			switch (entry)
			{
				case ConfigurationProperty.DefaultProjectPath:
					return "DefaultProjectPath";
				case ConfigurationProperty.LastOpenFiles:
					return "LastProjects";
				case ConfigurationProperty.DefaultUnits:
					return "DefaultUnits";
				default:
					throw new InfraException(InfraException.InfraErrorCode.Inv_Config_Prop, "Program error: invalid configuration property");
			}
		}
		
		/// <summary>
		/// Takes the value of a especify entry of the configuration file.
		/// </summary>
		/// <param name="property">The especify entry of the configuration file that will be searched.</param>
		/// <returns>string values stored in the configuration file for the specified property</returns>
		public static string[] Get(ConfigurationProperty property)
		{	
			if (doc != null)
			{				
				// The result holds one string per child node of the matching Entry, in document
				// order, taken from its InnerText. Because Set writes one String element per
				// value, Get after Set(p, {"a","b"}) yields {"a","b"}.
				XmlNode node = doc.DocumentElement.SelectSingleNode("descendant::Entry[@Key='"+ ConvertToString(property)  +"']");
				if (node != null)
				{
					string[] values = new string[node.ChildNodes.Count];
					int i = 0;
					foreach(XmlNode childNode in node.ChildNodes)
					{
						values[i] = childNode.InnerText;
							i++;
					}
					return values;
				}
				else
				{
					throw new InfraException(InfraException.InfraErrorCode.Config_Prop_Not_Found, "Configuration entry not found!");
				}
			}
			else
			{
				throw new InfraException(InfraException.InfraErrorCode.XmlDoc_Not_Loaded, "XmlDocument not loaded!");
			}
		}
		
		/// <summary>
		/// Writng the especify value in the configuration file.
		/// </summary>
		/// <param name="property">The entry in configuration file that the values will be wrote.</param>
		/// <param name="values">values that will be wrote in the configuration file</param>
		public static void Set(ConfigurationProperty property, string[] values)
		{	
			if (doc != null)
			{				
				XmlNode node = doc.DocumentElement.SelectSingleNode("descendant::Entry[@Key='"+ ConvertToString(property) +"']");
				if (node != null)
				{
					StringBuilder innerXml = new StringBuilder("");
					// values must not be null, since its Length is read. An empty array leaves the
					// entry with no children, and each value is wrapped in CDATA so characters
					// such as < and & are kept as text.
					for (int i=0; i<values.Length; i++)
					{
						innerXml.Append("<String><![CDATA[" + values[i]+ "]]></String>");
					}
					node.InnerXml = innerXml.ToString();
					// Saves at once, rewriting the whole file on every call.
					doc.Save(configurationPath);
				}
				else
				{
					throw new InfraException(InfraException.InfraErrorCode.Config_Prop_Not_Found, "Configuration entry not found!");
				}
			}
			else
			{
				throw new InfraException(InfraException.InfraErrorCode.XmlDoc_Not_Loaded, "XmlDocument not loaded!");
			}
		}
	}
}
