using System;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Text;//added for StringBuilder
using System.Drawing;
using System.Globalization;
using System.Threading;
using telnetia.library;

namespace telnetia.library
{
	/// <summary>
	/// Class that provides an easy way to store all objects from an application,
	/// through the substitution of the conventional binary serialization, by an 
	/// Xml serialization. The Xml stored can be edited and changed through 
	/// text edit, which helps during debugging. Also includes all a 
	/// localization framework for the serialization/deserialization proccess.
	/// Hash codes are used to help protecting against reference cycles.
	/// </summary>
	public class ObjectStorer
	{		
		private const string SysPack = "System.";

		//localization information
		private CultureInfo previousCulture;
		
		/// <summary>
		/// Variables internal to the class
		/// objectsCache used to protect against reference cycles. It holds
		/// an Hashtable of the objects in the current scope as keys(.NET will
		/// assing a hashcode for this objects automatically) and the number of 
		/// keys in the hash as value.
		/// xmlDoc is the xml document that is being serialized
		/// xmlAssemblyNames is a string holding a list of all classes serialized
		///  and their location(assembly name). This will enable deserialization 
		/// when the hash does not have the info about the object created in memory.
		/// </summary>
		private Hashtable objectsCache;
		private XmlDocument xmlDoc;
		private StringBuilder xmlAssemblyNames;
		private Hashtable assemblyNames;
		
		/// <summary>
		/// Constructor of the class.
		/// </summary>
		public ObjectStorer()
		{
			objectsCache = new Hashtable();
			xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
		}

		//LOCALIZATION methods
		/// <summary>
		/// Changes the actual culture of the thread to the specified by the
		/// parameter and stores the actual culture for reversion purposes
		/// </summary>
		/// <param name="locale">
		/// 		The original culture of the program that generated this
		///			file	
		/// </param>
		public void ChangeToTemporatyCulture(string locale)
		{
			//save previousCulture
			previousCulture = System.Threading.Thread.CurrentThread.CurrentCulture;

			//change to new culture - file culture
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(locale);
		}

		/// <summary>
		/// Changes the culture back to the actual thread culture, this method is used after
		/// a file is read
		/// </summary>
		public void BackToActualCulture()
		{
			//revert to old culture
			System.Threading.Thread.CurrentThread.CurrentCulture = previousCulture;
		}


		//serialization methods
		/// <summary>
		/// Deserializes a file and tries to bring an xml object to .Net objects in memory
		/// </summary>
		/// <param name="path">The file path location</param>
		/// <returns>The object instance that was serialized</returns>
		public object ReadObject(string path, IFileVersionConverter fConverter, string curVersion)
		{
			//makes sure the cache is clear
			objectsCache.Clear();
			
			//load
			xmlDoc.Load(path);
			XmlNode rootNode = xmlDoc.DocumentElement;

            string locale = "null";
			XmlNode tmp = rootNode.ChildNodes[0];
			if (tmp != null)
			{
				locale = tmp.InnerText;
			}
			ChangeToTemporatyCulture(locale);

			//create an object from the xmlFile
			object deserializedObject = null;
			try
			{
				int startIndex = 1;	//when root has version node, this startIndex will become 2
				string fileVersion = "v1.0.0.3";

				if(rootNode.ChildNodes[1].Name.Equals("Version"))
				{
					fileVersion = rootNode.ChildNodes[1].InnerText;
					startIndex = 2;
				}

				if(fConverter != null)
				{
					//this will convert all objects contained in the xmlFile to comply
					//with structure of the library it is being used by.
					fConverter.Convert(rootNode.ChildNodes[startIndex+1], rootNode.ChildNodes[startIndex], curVersion, fileVersion);
				}
				try 
				{
					assemblyNames = LoadAssemblyNames(rootNode.ChildNodes[startIndex]);
				} 
					catch (Exception e)
				{
					throw new FormatException("Error loading assembly names.", e);
				}

				try 
				{
					deserializedObject = readObject(rootNode.ChildNodes[startIndex+1]);
				} 
				catch (Exception e)
				{
					throw e;
				}
			}
			finally
			{
				//revert to actual culture to prevent unexpected behavior from program, also
				//when the file fails to read
				BackToActualCulture();
			}
			return deserializedObject;
		}

		/// <summary>
		/// Returns a hashtable containing the full assembly name to a given class,
		/// based on the hash code.
		/// </summary>
		/// <param name="names">The xml containing the class names and assembly names</param>
		/// <returns>The association containing the class and assembly.</returns>
		private Hashtable LoadAssemblyNames(XmlNode names)
		{
			Hashtable returnValues = new Hashtable();
			foreach(XmlNode child in names.ChildNodes)
			{
				returnValues.Add((child.Attributes[0] as XmlNode).Value, (child.Attributes[1] as XmlNode).Value);
			}
			return returnValues;
		}

		/// <summary>
		/// Because bitmap was added as a somewhat hard-coded into the framework, this method directly
		/// read a bitmap xml representation.
		/// </summary>
		/// <param name="node">The node to deserialize as Bitmap</param>
		/// <returns>A new Bitmap</returns>
		private Bitmap ReadBitmap(XmlNode node)
		{
			Bitmap bmp;
			MemoryStream ms = (MemoryStream)readObject(node.FirstChild);

			bmp = new Bitmap(ms);
			return bmp;
		}

		/// <summary>
		/// Reads an object from a given node
		/// </summary>
		/// <param name="node">The node to create a managed object from</param>
		/// <returns>A managed object with the data from a node</returns>
		private object readObject(XmlNode node)
		{
			object result = null;

			if(node.Name.Equals("telnetia.gwcontour.model.WellData"))
			{
				result = ReadWellData(node);
			}
			else if (node.Name.Equals("InternalRef"))
			{
				result = objectsCache[(node.Attributes[2] as XmlNode).Value];
			}
			// A null list or array element is written as a bare null node and reads as null.
			else if(!node.Name.Equals("null") && !(node.Attributes[0] as XmlNode).Value.Equals("null"))
			{
				string type = node.Name;
				//special case for Bitmap and Font since they don't have a default constructor
				if( type.Equals("System.Drawing.Font"))
				{
					result = ReadFontMembers(node.ChildNodes);
				}
				else if (type.Equals("System.Drawing.Bitmap"))
				{
					result = ReadBitmap(node);
				}
				else
				{
					if (type.Equals("System.Drawing.Printing.PaperSize"))
						result = ReadPaperSize(node);
					else
						result = Activator.CreateInstance((string) assemblyNames[type], parseTypeNameToActivate(type)).Unwrap();

					//cached before its members are read, so a member that refers back to it finds it
					objectsCache.Add((node.Attributes[0] as XmlNode).Value, result);
					FieldInfo[] fInfo = Clonner.getFieldsFromAllHierarchy(result);
					XmlNodeList nodeList = node.ChildNodes;
					ReadObjectMembers(nodeList, fInfo, result);
				}
				
				//to help preventing reference cycles
				objectsCache[(node.Attributes[0] as XmlNode).Value] = result;
			}
			return result;
		}

		private object ReadWellData(XmlNode node)
		{
			object result = Activator.CreateInstance("Model, Version=1.0.1783.31348, Culture=neutral, PublicKeyToken=null", 
									"telnetia.gwcontour.model.WellData").Unwrap();

			FieldInfo[] fInfo = Clonner.getFieldsFromAllHierarchy(result);
			XmlNodeList nodeList = node.ChildNodes;

			//set read Well Data
			fInfo[0].SetValue(result, ReadPrimitive(nodeList[0]));	//Well Name.ToString()
			fInfo[1].SetValue(result, ReadPrimitive(nodeList[1])); //Well Type.ToString()

			ArrayList list = new ArrayList();

			for(int i=2; i< nodeList.Count; i++)
				list.Add(ReadPrimitive(nodeList[ i ]));

			fInfo[2].SetValue(result, list);

			return result;
		}

		/// <summary>
		/// Special case when reading a Font type in serialized form
		/// (XmlNode.ChildNodes[]).
		/// </summary>
		/// <param name="childs"></param>
		/// <returns></returns>
		private Font ReadFontMembers(XmlNodeList childs)
		{
			FontFamily family = new FontFamily((childs[0].Attributes[2] as XmlNode).Value);
			float size = 10;
			try
			{
				size = TELNETIAConverter.ToFloat((childs[1].Attributes[2] as XmlNode).Value);
			}
				catch (System.Exception )
			{
				size = 8;
			}
			FontStyle style = (FontStyle) TELNETIAConverter.ToInt((childs[2].Attributes[2] as XmlNode).Value);

			return new Font(family, size, style);
		}

		private System.Drawing.Printing.PaperSize ReadPaperSize(XmlNode node)
		{
			System.Drawing.Printing.PaperSize ppSize = new System.Drawing.Printing.PaperSize("", 0, 0);
			return ppSize;
		}

		/// <summary>
		/// Support for reading obcject members. This method will read the members from field[i] 
		/// and set the values to parent
		/// </summary>
		/// <param name="childs">The nodelist to read members from</param>
		/// <param name="objFields">The querying object, (to determine where to place the values)</param>
		/// <param name="parent">The object to place the values in</param>
		private void ReadObjectMembers(XmlNodeList childs, FieldInfo[] objFields, object parent)
		{
			for(int i=0; i<objFields.Length; i++)
			{
				object value = null;

				if (childs[i].Name.Equals("InternalRef"))
				{
					object objCache = (childs[i].Attributes[2] as XmlNode).Value;
					value = objectsCache[objCache];
				}
				else if (IsPrimitiveNode(childs[i]))
				{
					value = ReadPrimitive(childs[i]);
				}
				else if (childs[i].Name.Equals("System.Array"))
				{
					value = ReadArray(childs[i]);
				}
				else if(!(childs[i].Attributes[0] as XmlNode).Value.Equals("null"))
				{
					if(!childs[i].Name.Equals("System.Drawing.Bitmap") &&
						!childs[i].Name.Equals("System.Drawing.Printing.PaperSize") &&
						!childs[i].Name.Equals("System.Drawing.Font") &&
						!childs[i].Name.Equals("System.Drawing.FontFamily"))
						value = Activator.CreateInstance((string) assemblyNames[childs[i].Name], parseTypeNameToActivate(childs[i].Name)).Unwrap();

					if(value != null && Clonner.isIEnumerable(value.GetType()))
					{
						ReadCollection(childs[i], (IEnumerable)value);
					}
					else
					{
						value = readObject(childs[i]); //this means that value is supposed to take on the custom type
					}						//need to do this in order to keep the case of value being a string.
				}
                
				//sets the corresponging value into the object it pertains to 
				try
				{
					objFields[i].SetValue(parent, value);
				}
				catch (Exception e)
				{
					throw e;
				}
			}
		}

		/// <summary>
		/// Special case for reading a Array type from serialized form
		/// (XmlNode.ChildNodes[]).
		/// </summary>
		/// <param name="arraynode">The node to read as an array</param>
		/// <returns>An actual System.Array instance</returns>
		private Array ReadArray(XmlNode arraynode)
		{
			if(((XmlNode)arraynode.Attributes[0]).Value == "null")
			{
				return null;
			}
			else
			{
				//get the rank of the array
				int rank = TELNETIAConverter.ToInt( (((XmlNode)arraynode.Attributes[2]).Value) );
				
				int[] lengths = new int[rank];
				
				//get the lengths of each dimension of the array
				for(int i=2; i< 2+rank; i++)
				{
					lengths[i-2] = TELNETIAConverter.ToInt(( (XmlNode) arraynode.Attributes[i+1]).Value );
				}

				Type arrayType;
                //creates the class of objects the array will hold
				if((((XmlNode)arraynode.Attributes[1]).Value) == "System.String")
				{
					arrayType = typeof(string);
				}
				else if(IsPrimitive(((XmlNode)arraynode.Attributes[1]).Value))
				{
					arrayType = Activator.CreateInstance("mscorlib",
						( (XmlNode) arraynode.Attributes[1]).Value).Unwrap().GetType();
				}
				else
				{
					arrayType = Activator.CreateInstance(
						(string) assemblyNames[((XmlNode) arraynode.Attributes[1]).Value],
						((XmlNode)arraynode.Attributes[1]).Value).Unwrap().GetType();
				}

                //creates the array in memory
				Array returnArray = Array.CreateInstance(arrayType, lengths);
                
				//an empty array is written without its values node
				string arrayValues = arraynode.FirstChild == null ? "" : ((XmlNode)arraynode.FirstChild.Attributes[0]).Value.ToString();
				//handles the case for array of primitives
				string[] valueStrings = arrayValues.Split(' ');
				if(arrayType == typeof(string))
					valueStrings = Array.ConvertAll(valueStrings, Uri.UnescapeDataString);

                if(IsPrimitive( ((XmlNode) arraynode.Attributes[1]).Value ) && rank == 1)
				{
					for(int i=0; i < lengths[0] ; i++)
					{
						returnArray.SetValue(ReadPrimitive(arrayType, valueStrings[i]), i);
					}
				}
				else if(IsPrimitive(((XmlNode) arraynode.Attributes[1]).Value))
				{
                    int j = 0;
					for(int i=0; i < lengths[0] ; i++)
					{
						for(int k=0; k < lengths[1]; k++)
						{
							returnArray.SetValue(ReadPrimitive(arrayType, valueStrings[j]), i, k);
							j++;
						}
					}
				}
				else
				{
					//handles the case for an array of objects
					int i=0;
					if(rank == 1)
					{           
						for(int row=0; row < returnArray.GetLength(0); row++)
						{
							returnArray.SetValue(readObject(arraynode.ChildNodes[i]), row);
							i++;
						}
					}
					else if(rank == 2)
					{
						for(int row=0; row < returnArray.GetLength(0); row++)
						{
							for(int col=0; col < returnArray.GetLength(1); col++)
							{
								returnArray.SetValue(readObject(arraynode.ChildNodes[i]), row, col);
								i++;
							}
						}
					}
				}
				return returnArray;
			}
		}

		/// <summary>
		/// A collection can have multiple representations in .NET at the end
		/// one has to create the actual Collection and add the items being deserialized. This
		/// method is applicable to the cases when collection.IsArray == false 
		/// </summary>
		/// <param name="enumNode"></param>
		/// <param name="childObj"></param>
		private void ReadCollection(XmlNode enumNode, IEnumerable childObj)
		{
			if(Clonner.isIList(childObj.GetType()))
			{
				IList list = (IList)childObj;
				for(int i =0; i < enumNode.ChildNodes.Count; i++)
				{
					if(IsPrimitiveNode(enumNode.ChildNodes[i]))
						list.Add(ReadPrimitive(enumNode.ChildNodes[i]));
					else
						list.Add(readObject(enumNode.ChildNodes[i]));
				}
			}
			else if(Clonner.isIDictionary(childObj.GetType()))
			{
				IDictionary dictionary = (IDictionary) childObj;
				for(int i=0; i < enumNode.ChildNodes.Count; i++)
				{
					DictionaryEntry de = (DictionaryEntry)readObject(enumNode.ChildNodes[i]);
					dictionary.Add(de.Key, de.Value);
				}
			}
		}

        //serialization support methods
		private object ReadPrimitive(Type t, string val)
		{
			if(t.Equals(typeof(string)))
			{
				return val;
			}
			if(t.Equals(typeof(bool)))
			{
				return TELNETIAConverter.ToBoolean(val);
			}
			if(t.Equals(typeof(Int16)))
			{
				return TELNETIAConverter.ToInt16(val);
			}
			if(t.Equals(typeof(Int32)))
			{
				return TELNETIAConverter.ToInt32(val);
			}
			if(t.Equals(typeof(Int64)))
			{
				return TELNETIAConverter.ToInt64(val);
			}
			if(t.Equals(typeof(double)))
			{
				return TELNETIAConverter.ToDouble(val);
			}
			if(t.Equals(typeof(float)))
			{
				return Convert.ToSingle(val);
			}
			if(t.Equals(typeof(IntPtr)))
			{
				return new IntPtr(Convert.ToInt32(val));
			}
			if(t.Equals(typeof(byte)))
			{
				return Convert.ToByte(val);
			}
			if(t.Equals(typeof(char)) || t.Equals(typeof(sbyte)) || t.Equals(typeof(UInt16)) || t.Equals(typeof(UInt32)) || t.Equals(typeof(UInt64)))
			{
				return Convert.ChangeType(val, t);
			}
			throw new FormatException("Unexpected primitive type during conversion");
		}

		/// <summary>
		/// Calls the ReadPrimitive(System.Type t, string val) by getting it's type from the name of the
		/// xml node, or from the Type and Value attributes of a Primitive node.
		/// </summary>
		/// <param name="node">The primitve node to read</param>
		/// <returns>The datatype witht he desired values.</returns>
		private object ReadPrimitive(XmlNode node)
		{
			Type t = null;
			
			if(node.Name.Equals("Primitive"))
			{
				return ReadPrimitive(Type.GetType((node.Attributes[1] as XmlNode).Value), (node.Attributes[2] as XmlNode).Value);
			}
			else if(node.Name.Equals("String"))
			{
				t = typeof(string);
			}
			else
			{
				t = (Activator.CreateInstance("mscorlib", SysPack+node.Name).Unwrap()).GetType();
			}
			return ReadPrimitive(t, node.InnerText);
		}

		/// <summary>
		/// True for the nodes ReadPrimitive(XmlNode) reads: a type-named primitive or a Primitive node.
		/// </summary>
		private bool IsPrimitiveNode(XmlNode node)
		{
			return node.Name.Equals("Primitive") || IsPrimitive(SysPack + node.Name);
		}

		private string parseTypeNameToActivate(string type)
		{
			return type.Replace(".NestedType.", "+");
		}

		/// <summary>
		/// This method is called to serialize an object to Xml two files will be generated
		/// behind the scenes..
		/// </summary>
		/// <param name="obj">The object to serialize</param>
		/// <param name="path">Location to store the object</param>    
		/// <param name="prodName">Name of the program generating the file</param>
		/// <param name="version">What version of prodName is serializing</param>    
		public void Save(object obj, string path, string prodName, string version)
		{
			StringBuilder mainSerialization = null;
			StringBuilder fileSerialization = null;

			assemblyNames = new Hashtable();
			//each file holds all its objects, not references to those of an earlier save
			objectsCache.Clear();
			try
			{
				string initString = "<?xml version=\"1.0\" ?> \n<!-- <?" + prodName + " version=\"" + version +
									"\"?> --> \n<!-- " + prodName + "'s file --> \n<!-- Sample Vendor Ltd. --> \n<!-- Copyright (C) 2004 --> \n";
				fileSerialization = new StringBuilder(initString);
				fileSerialization.Append("<RootObject>\n");
				fileSerialization.Append("\t<Locale>" + System.Threading.Thread.CurrentThread.CurrentCulture.Name + "</Locale>\n");
				fileSerialization.Append("\t<Version>" + version + "</Version>\n");
				xmlAssemblyNames = new StringBuilder();
				
				//LOAD xmlAssemblyNames
				xmlAssemblyNames.Append("\t<AssemblyNames>\n");
				mainSerialization = new StringBuilder();
				int counter = 0;
				string name = "";
				writeObject(obj, mainSerialization, name, counter, "");
				xmlAssemblyNames.Append("\t</AssemblyNames>\n");
				
				//generates the Xml representation of the object
				xmlAssemblyNames.Append(mainSerialization);
				fileSerialization.Append(xmlAssemblyNames + "</RootObject>");

				//Saves the Xml representation to harddrive at specified location.
				XmlDocument wDoc = new XmlDocument();
				wDoc.LoadXml(fileSerialization.ToString());
				wDoc.Save(path);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Writes the assembly name for each object serialized
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="assemblyName"></param>
		private void WriteAssemblyName(string obj, string assemblyName)
		{
			try
			{
				//only for a type that was not yet in the assemblyNames collection will this code execute.
				assemblyNames.Add(obj, assemblyName);
				string assemblyString = "\t\t<AssemblyName type=\"" + obj + "\" assembly=\"" + assemblyName + "\">\n\t\t</AssemblyName>\n";
				
				//apends the to the node that keeps track of assembly names
				xmlAssemblyNames.Append( assemblyString );
			}
			catch (ArgumentException) {}//this happens if the type was already in the hashtable.
		}
		
		/// <summary>
		/// This method has the generic structure necessary to create the correct Xml representation of obj.
		/// </summary>
		/// <param name="obj">The object to serialize</param>
		/// <param name="xmlString">The serialized obj</param>
		/// <param name="tabs">The offset, represents a number of inclosed objects </param>    
		/// <param name="counter">A simple counter to keep track of new objects</param>    
		/// <param name="objName">The field that holds the obj</param>    
		/// <returns>The status of the counter afterwards</returns>    
		public int writeObject(object obj, StringBuilder xmlString, string tabs, int counter, string objName)
		{
			// silly case to treat this class which is serialized as a special Xml object
			if(obj.GetType().ToString().Equals("telnetia.gwcontour.model.WellData"))
			{
				writeWellData(obj, tabs + "\t", xmlString);
				return counter;
			}
			
			//checks if the object was already serialized in the past, this uses the hashcode created
			//by .NET, and will call the obj.GetHashCode() method also existent on .NET
			object hashObjCode = objectsCache[obj];
			//if object was not serialized yet, this if will be true, and the xml generation will occur, if not the program
			//will create an internal reference.
			if(hashObjCode == null)
			{
				objectsCache.Add(obj, TELNETIAConverter.ToString(counter));//keeps track of information not serialized
				xmlString.Append(parseObjectStringBuilder(obj, obj.GetType(), objName, tabs, counter));
				
				if(obj is System.Drawing.Font)
				{
					writeFontMembers((Font)obj, tabs+"\t", xmlString);
					counter ++;
				}
				else if(obj is System.Drawing.Bitmap)
				{
					MemoryStream memory = new MemoryStream();
					(obj as Bitmap).Save(memory, System.Drawing.Imaging.ImageFormat.Gif);
					counter = writeObject(memory, xmlString, tabs+"\t", ++counter, "BitmapStream");
				}
				else
				{
					counter = writeObjectMembers(obj, tabs+"\t", xmlString, ++counter);
				}
				
				xmlString.Append( tabs + "</" + parseTypeNameToWrite(obj.GetType()) + "> \n");

			}
			//this was serialized in the past, create an Internal Reference
			else
			{
				xmlString.Append(tabs + "<InternalRef Name=\"" + objName + "\" Type=\"" + 
					parseTypeNameToWrite(obj.GetType()) + 
					"\" Reference=\"" +	hashObjCode + "\" /> \n");
			}
			return counter;
		}
		
		/// <summary>
		/// Special treatment for Font, since it doesn't have a default constructor in .NET
		/// </summary>
		/// <param name="font">The font to serialize</param>
		/// <param name="tabs">offset</param>
		/// <param name="xmlString">The serialized font</param>
		private void writeFontMembers(Font font, string tabs, StringBuilder xmlString)
		{
			string fontFamily = font.FontFamily.Name;
			float fontSize = font.SizeInPoints;
			int fontStyle = (int)font.Style;

			xmlString.Append(tabs + "<Primitive Name=\"fontFamily\" Type=\"" +
				fontFamily.GetType() + "\" Value=\"" +
				fontFamily + "\" /> \n");

			xmlString.Append(tabs + "<Primitive Name=\"fontSize\" Type=\"" +
				fontSize.GetType() + "\" Value=\"" +
				fontSize + "\" /> \n");

			xmlString.Append(tabs + "<Primitive Name=\"fontStyle\" Type=\"" +
				fontStyle.GetType() + "\" Value=\"" +
				fontStyle + "\" /> \n");
		}

		/// <summary>
		/// Method that needs to account for the many possibilities of igurations of an object. if it's null
		/// , if it is an array, if it's a class, etc.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="type"></param>
		/// <param name="attribName"></param>
		/// <param name="tabs"></param>
		/// <param name="counter"></param>
		/// <returns></returns>
		private string parseObjectStringBuilder(object obj, Type type, string attribName, string tabs, int counter)
		{
			string returnString;
			if (obj == null)
			{
				if(type == null)
				{
					throw new ArgumentNullException("type", "Programming error: null argument");
				}
				returnString = tabs + "<" + parseTypeNameToWrite(type) + " Object_key=\"null\" ";
				WriteAssemblyName(parseTypeNameToWrite(type), parseAssemblyName(type));
			}
			else
			{
				returnString = tabs + "<" + parseTypeNameToWrite(obj.GetType()) + " Object_key=\"" + counter + "\" ";
				WriteAssemblyName(parseTypeNameToWrite(obj.GetType()), parseAssemblyName(obj.GetType()));

				if(obj.GetType().IsArray )
				{
					Array objAsArray = (Array)obj;
					returnString = returnString + "Array_Type=\"" + parseArrayTypeString(objAsArray.GetType()) +
						"\" Rank=\"" + objAsArray.Rank + "\" ";

					if(!IsPrimitive(parseArrayTypeString(objAsArray.GetType())))
						WriteAssemblyName(parseArrayTypeString(objAsArray.GetType()), 
							objAsArray.GetType().Assembly.FullName);

					for(int i=0; i< objAsArray.Rank ; i++)
					{
						returnString = returnString + "Length" + i + "=\""
							+ objAsArray.GetLength(i) + "\" ";
					}
				}
			}
			return returnString + "> \n";
		}

		/// <summary>
		/// Strips the array version of the name of the type. Ex: Int32[,] becomes Int32 or System.Collections.ArrayList[] becomes ArrayList
		/// </summary>
		/// <param name="type">The object type as a string </param>
		/// <returns>The basic class type</returns>
		private string parseArrayTypeString(Type type)
		{
			if(type.IsArray)
			{
				string[] arrayToRemove = new string[2]{"[]","[,]"};
				string repTypeString = type.ToString();
				for(int i=0; i<2; i++)
				{
					repTypeString = repTypeString.Replace(arrayToRemove[i], "");
				}
				return repTypeString;
			}
			else
			{
				throw new ArgumentException("type", "Programming Error: Type Array Expected");
			}
		
		}

		/// <summary>
		/// Replaces the .NET language specific notation for class.SubClass. The Xml version that works is class.SubClass
		/// </summary>
		/// <param name="type">The type to be written on the serialized Xml as a System.Type</param>
		/// <returns>A sanitized version of the type</returns>
		private string parseTypeNameToWrite(Type type)
		{
		
			string val = type.ToString().Replace("+", ".NestedType.");
			
			if(val.Equals(string.Empty))
			{
				return string.Empty;
			}
			else
			{
				//this array will get cylced through and check for the case of multidimensional array or
				//uni-dimensional array, it is this split because the .Net framework for some reason
				//will create an object of type X[,] and another for X[] and there is no way to check the
				//rank without checking first the type
				string[] arrayToRemove = new string[2]{"[]","[,]"};
				for(int i=0; i<2; i++)
				{
					if(val.IndexOf(arrayToRemove[i]) != -1)
					{	
						//all array objects are marked as System.Arrays, since there is a lot of type
						//information stored in the attributes of the object
						return "System.Array";
					}
				}
				return val;
			}
		}

		/// <summary>
		/// Returns the assembly name as a string.
		/// </summary>
		/// <param name="type">The type to find the assembly from</param>
		/// <returns>The name of the assembly that Framework can find the class in.</returns>
		private string parseAssemblyName(Type type)
		{
			return type.Assembly.FullName;
		}

		private void WritePrimitiveType(string tabs, StringBuilder xmlString, Type type, object val)
		{
			//surpresce the "System" portion to save space
			if(type.Equals(typeof(string)))
			{
				xmlString.Append(tabs + "<" + type.ToString().Remove(0,7) + "><![CDATA[" + val + "]]>\r\n</" 
					+ type.ToString().Remove(0, 7) + ">\n");
			}
			else
			{
				xmlString.Append(tabs + "<" + type.ToString().Remove(0,7) + ">" + val + "</"
					+ type.ToString().Remove(0,7) + ">\n");
			}
		}

		/// <summary>
		/// Special case to deal with the new serialization format for WellData. It's a custom class that
		/// will serialize into a certain format of written specificly for recording purposes.
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="tabs"></param>
		/// <param name="xmlString"></param>
		private void writeWellData(object obj, string tabs, StringBuilder xmlString)
		{
			xmlString.Append(tabs + "<" +	obj.GetType() + ">\n");
			FieldInfo[] objFields = Clonner.getFieldsFromAllHierarchy(obj);

			WritePrimitiveType(tabs + "\t", xmlString, objFields[0].FieldType, objFields[0].GetValue(obj));
			WritePrimitiveType(tabs + "\t", xmlString, objFields[1].FieldType, objFields[1].GetValue(obj));

			ArrayList props = (ArrayList)objFields[2].GetValue(obj);

			for(int i = 0; i<props.Count; i++)
				WritePrimitiveType(tabs + "\t", xmlString, props[i].GetType(), props[i]);

			xmlString.Append(tabs + "</" + obj.GetType() + ">\n");
		}

		/// <summary>
		/// This is a recursive method that will cycle through each of the object's members
		/// and write the corresponding representation in Xml
		/// </summary>
		/// <param name="obj">The object to serialize</param>
		/// <param name="tabs">The offset</param>
		/// <param name="xmlString">The serialized Xml object</param>
		/// <param name="counter">A counter to keep track of new objects being added to the serialized Xml</param>
		/// <returns></returns>
		private int writeObjectMembers(object obj, string tabs, StringBuilder xmlString, int counter)
		{
			if(obj != null)
			{
				FieldInfo[] objFields = Clonner.getFieldsFromAllHierarchy(obj);
				
				//for each each fiel in the object's hierarchy
				for(int i = 0; i < objFields.Length ; i++)
				{
					//handle the case if the contents are just a primitive
					if(objFields[i].FieldType.IsPrimitive || objFields[i].FieldType.Equals(typeof(string)))
					{
						WritePrimitiveType(tabs, xmlString, objFields[i].FieldType, objFields[i].GetValue(obj));
					}
					//handle the case of the field is null
					else if (objFields[i].GetValue(obj) == null)
					{
						xmlString.Append(parseObjectStringBuilder(objFields[i].GetValue(obj), objFields[i].FieldType,
							objFields[i].Name, tabs, counter));
						xmlString.Append(tabs + "</" + parseTypeNameToWrite(objFields[i].FieldType) + ">\n");
					}
					else
					{
						if(objFields[i].GetValue(obj).GetType().Equals(typeof(string)))
						{
							xmlString.Append(tabs + "<Primitive Name=\"" + objFields[i].Name + "\" "
								+ "Type=\"" + objFields[i].GetValue(obj).GetType() + "\" Value=\""
								+ System.Security.SecurityElement.Escape((string)objFields[i].GetValue(obj)) + "\" />\n");
						}
						else
						{
							Type objType = (objFields[i].GetValue(obj)).GetType();
							//write the collectio, if it is being represented as multiple representations
							//in .Net
							if(isCollection(objType))
							{
								counter = writeCollectionMembers(obj, objFields[i], tabs, xmlString, counter);
							}
							//write the normal object if it's not a collection
							else
							{
								counter = writeObject(objFields[i].GetValue(obj), xmlString, tabs, counter, objFields[i].Name);
							}
						}
					}
				}
			}
			return counter;
		}
		/// <summary>
		/// Returns true if the given type is within one of the categories of collections supported
		/// in .NET
		/// </summary>
		/// <param name="type">The .NET type</param>
		/// <returns>True or False</returns>
		private bool isCollection(Type type)
		{
			return (Clonner.isIEnumerable(type) ||
					Clonner.isIList(type) || type.IsArray ||
					type.Equals(typeof(IList)));
		}

		private string ParseArrayElement(object elem)
		{
			if(elem == null)
				return "[null]";
			else if(elem.GetType().Equals(typeof(string)))
			{
				// Escaped, so that spaces do not split a string and quotes do not end the attribute.
				return Uri.EscapeDataString((string)elem);
			}
			else if(elem.GetType().IsPrimitive)
			{
				return elem.ToString();
			}
			else
				throw new ArgumentException("Invalid array element, not a primitive type!", "Elem");
		}

		/// <summary>
		/// Helper method that is used to check if a type is a primitive given as the class name 
		/// as a string
		/// </summary>
		/// <param name="type">The type as a string </param>
		/// <returns></returns>
		private bool IsPrimitive(string type)
		{
			switch(type)
			{
				case "System.Byte":
					return true;
				case "System.Int16":
					return true;
				case "System.Int32":
					return true;
				case "System.Int64":
					return true;
				case "System.IntPtr":
					return true;
				case "System.Single":
					return true;
				case "System.Double":
					return true;
				case "System.Boolean":
					return true;
				case "System.String":
					return true;
				case "System.Char":
				case "System.SByte":
				case "System.UInt16":
				case "System.UInt32":
				case "System.UInt64":
					return true;
			}
			return false;
		}

		/// <summary>
		/// This will return true when the array given is full of primitive objects or just Strings.
		/// </summary>
		/// <param name="array">An Array</param>
		/// <returns>True or False based if the array is only of type primitives or not</returns>	
		private bool IsArrayOfPrimitivesOrStrings(Array array)
		{
			//only works because the parseArrayTypeString(System.Type type) returns the full name
			//of the primitive type as in System.String
			string type = parseArrayTypeString(array.GetType());
			return IsPrimitive(type);
		}

		private int writeCollectionMembers(object obj, FieldInfo field, string tabs, StringBuilder xmlString, int counter)
		{
			//case 1: array
			// there are so many special cases for Arrays because getting it's dimensionallity on the fly
			// is not trivial
			// The value's own type decides, so a collection held in a field declared as object is
			// written too.
			Type valueType = field.GetValue(obj).GetType();
			if( Clonner.isIEnumerable(valueType))
			{
				xmlString.Append(parseObjectStringBuilder(field.GetValue(obj), field.GetValue(obj).GetType(), field.Name, tabs, counter));

				counter++;
				if(valueType.IsArray)
				{
					Array array = (Array)field.GetValue(obj);
					if(array.Rank == 1)
					{
						//array of primtive types
						if(IsArrayOfPrimitivesOrStrings(array))
						{	
							for(int i=0; i<array.GetLength(0); i++)
							{
								if(i == 0)
									xmlString.Append(tabs + "\t<Array Values =\"");

								xmlString.Append(ParseArrayElement(array.GetValue(i)));

								if(i == array.GetLength(0) - 1)
									xmlString.Append("\" />\n");
								else
								{
									xmlString.Append(" ");
								}
							}
						}
						else
						{
						//array of objects
							for(int i=0; i<array.GetLength(0); i++)
							{
								if(array.GetValue(i) == null)
								{
									xmlString.Append(tabs + "\t<null></null>\n");
								}
								else 
									counter = writeObject(array.GetValue(i), xmlString, tabs+"\t", counter, "");
							}
						}
					}
					//special attention for the 2 Dimensional array
					if(array.Rank == 2)
					{
						if(IsArrayOfPrimitivesOrStrings(array))
						{	
							for(int row=0; row < array.GetLength(0); row++)
							{
								for(int col=0; col < array.GetLength(1); col++)
								{
									if(row == 0 && col == 0)
										xmlString.Append(tabs + "\t<Array Values =\"");

									xmlString.Append(ParseArrayElement(array.GetValue(row, col)));
									
									if(row == array.GetLength(0) - 1 && col == array.GetLength(1) - 1 )
										xmlString.Append("\" />\n");
									else
									{
										xmlString.Append(" ");
									}
								}	
							}	
						}
						else
						{
							for(int row=0; row < array.GetLength(0); row++)
							{
								for(int col=0; col < array.GetLength(1); col++)
								{
									if(array.GetValue(row, col) == null)
									{
										xmlString.Append(tabs + "\t<null></null>\n");
									}
									else
										counter = writeObject(array.GetValue(row, col), xmlString, tabs + "\t", counter, "");
								}
							}
						}
					}
				}
				else
				{
					IEnumerable enumera = (IEnumerable)field.GetValue(obj);
					//IList case, ArrayList is an example of an IList
					if(Clonner.isIList(valueType) || field.FieldType.Equals(typeof(IList)))
					{
						foreach(object enumObj in enumera)
						{
							if(enumObj == null)
							{
								xmlString.Append(tabs + "<null></null>\n");
							}
							else if(enumObj.GetType().IsPrimitive || enumObj.GetType().Equals(typeof(string)))
							{
								WritePrimitiveType(tabs, xmlString, enumObj.GetType(), enumObj);
							}
							else
							{
								counter = writeObject(enumObj, xmlString, tabs + "\t", counter, "");
							}
						}
					}
					else if(Clonner.isIDictionary(valueType))
					{
						foreach(object dObj in enumera)
						{
							counter = writeObject(dObj, xmlString, tabs + "\t", counter, "");
						}
					}
				}
				xmlString.Append( tabs + "</" + parseTypeNameToWrite(field.GetValue(obj).GetType())
					+ "> \n");
			}
			return counter;
		}
	}
}
