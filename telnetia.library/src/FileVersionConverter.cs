/*
 * Base for upgrading saved XML files between versions. Convert is virtual and empty here, so an
 * override supplies the actual rewriting of the base object node. The CreateNode overloads and
 * CreateAttribute build new elements in the given document and its namespace, with attributes and
 * either existing child nodes or markup as content.
 */
using System;
using System.Xml;

namespace telnetia.library
{
	/// <summary>
	/// Summary description for FileVersionConverter.
	/// </summary>
	public class FileVersionConverter: IFileVersionConverter
	{

		public FileVersionConverter()
		{
		}

		public virtual void Convert(XmlNode baseObject, XmlNode assemblyNames, string curVersion, string fileVersion)
		{
		}

		//cria um elemento novo em xmlDoc com as características passadas por parâmetro
		public XmlNode CreateNode(XmlDocument xmlDoc, string nodeName, string[][] attributes, XmlNodeList nodes)
		{
			// A null document, or a null or empty name, yields null instead of a node.
			if(xmlDoc == null || nodeName == null || nodeName.Equals(""))
				return null;

			XmlNode newNode = xmlDoc.CreateNode(XmlNodeType.Element, nodeName, xmlDoc.NamespaceURI);

			if(attributes != null)
				for(int j = 0; j < attributes.Length; j++)
					newNode.Attributes.Append(CreateAttribute(xmlDoc, attributes[j][0], attributes[j][1]));
			
			foreach(XmlNode xn in nodes)
				newNode.AppendChild(xn);
			return newNode;
		}

		//cria um elemento novo em xmlDoc com as características passadas por parâmetro
		public XmlNode CreateNode(XmlDocument xmlDoc, string nodeName, string[][] attributes, string innerXml)
		{
			if(xmlDoc == null || nodeName == null || nodeName.Equals(""))
				return null;

			XmlNode newNode = xmlDoc.CreateNode(XmlNodeType.Element, nodeName, xmlDoc.NamespaceURI);

			if(attributes != null)
				for(int j = 0; j < attributes.Length; j++)
					newNode.Attributes.Append(CreateAttribute(xmlDoc, attributes[j][0], attributes[j][1]));

			// An empty string leaves the element with no content; any other text is parsed as XML
			// markup.
			if(!innerXml.Equals(""))
				newNode.InnerXml = innerXml;
			
			return newNode;
		}

		public XmlAttribute CreateAttribute(XmlDocument xmlDoc, string attrName, string attrValue)
		{
			XmlAttribute attr = xmlDoc.CreateAttribute(attrName);
			attr.Value = attrValue;
			return attr;
		}
	}
}
