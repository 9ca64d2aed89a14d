/*
 * Hook that ObjectStorer.ReadObject calls to adjust a loaded file's XML nodes before deserializing
 * them.
 */
using System;
using System.Xml;

namespace telnetia.library
{
	public interface IFileVersionConverter
	{

		void Convert(XmlNode baseObject, XmlNode assemblyNames, string curVersion, string fileVersion);
	}
}
