/*
 * Deep-copies an object graph by recursion. Fonts are rebuilt, ICloneable types use their own
 * Clone, and primitives and strings are returned as they are. Lists, dictionaries and one- or
 * two-dimensional arrays are copied element by element. Any other object is created through its
 * parameterless constructor, and every instance field, including inherited ones, is filled with a
 * clone of the original's value; an object met again in the same graph gets the copy already made.
 * The type tests look interfaces up by name, and
 * getFieldsFromAllHierarchy walks the base-type chain to collect the fields.
 */
using System;

using System.Collections;
using System.Reflection;
using System.Drawing;

namespace telnetia.library
{
	public class Clonner
	{
		public Clonner(){}

		/// <summary>
		/// Appended to the construction error so that the message names the type that lacks a
		/// parameterless constructor.
		/// </summary>
		private static string PARAMETERLESS_MESSAGE = "\nPlease, define a parameterless constructor for class: ";
        
		//realiza a clonagem de um objeto
		public static Object clone(Object root)
		{
			return clone(root, new Hashtable(new IdentityComparer()));
		}

		/// <summary>
		/// copies maps each object already met in this clone to its copy, so an object reached
		/// again, such as a parent that its child points back to, gets that same copy.
		/// </summary>
		private static Object clone(Object root, Hashtable copies)
		{
			// Null yields null, which also ends the recursion for null fields and null elements.
			if(root == null) return null;
		
			//manipula os tipos básicos e o tipo ICloneable
			Type rootType = root.GetType();

			//se for uma fonte, deve ser clonada de modo diferente, para evitar 
			//problemas por causa do ponteiro interno
			if(root is Font)
			{
				Font c = null;
				try
				{
					// A new Font built from family, size and style is a separate instance from the
					// original.
					c = new Font(((Font)root).FontFamily, ((Font)root).Size, ((Font)root).Style);
				}
				catch(Exception)
				{
					//font com problemas, retorna uma font padrão
					c = new Font(FontFamily.GenericSansSerif, 8.0f);
				}
				return c;
			}

			else if(isIClonable(rootType) && !isIEnumerable(rootType))
			{
				// Lists, dictionaries and arrays are ICloneable too, but their Clone is shallow,
				// so they are left to the collection branches below, which copy their elements.
				ICloneable c_root = (ICloneable)root;
				return c_root.Clone();
			}

			//se for primitiva ou string, pode retorná-la diretamente
			else if(rootType.IsPrimitive || root is String)
				return root;
			
			//manipulando as estruturas de dados conhecidas pelo framework			
			//neste caso, elas nao necessitam implementar IClonable, e nao necessitam de construtores 
			//parameterless. Alem disso, atributos também nao são clonados. Foi visto que o .net utiliza
			//campos do tipo implicit para guardar informações sobre os índices dos elementos das 
			//estruturas de dados. Por isso que essas estruturas de dados são clonadas de modo diferente.
			else if(isIEnumerable(rootType))
			{	
				IEnumerable root_container = (IEnumerable)root;
				// Lists and dictionaries are rebuilt through the type's parameterless constructor
				// and filled with clones; for a dictionary both the key and the value are cloned.
				if(isIList(rootType) && !rootType.IsArray)
				{
					//array list
					IList newArrayList = (IList)Activator.CreateInstance(rootType);
					foreach(Object obj in root_container)
						newArrayList.Add(clone(obj, copies));
					return newArrayList;
				}
				else if(isIDictionary(rootType))
				{
					//hashtable . A posição onde o objeto será posicionado não precisa ser a mesma.
					IDictionary newHashtable = (IDictionary)Activator.CreateInstance(rootType);
					//dictionaryentry
					// Enumerated as an IDictionary, a generic dictionary also yields DictionaryEntry.
					foreach(DictionaryEntry entry in (IDictionary)root)
						newHashtable.Add(clone(entry.Key, copies), clone(entry.Value, copies));
					return newHashtable;
				}
				else if(rootType.IsArray)
				{
					//aceita apenas arrays de uma ou duas dimensões
					Array rootArray = (Array)root;
					// The shallow copy gives the same shape and element type, and each element is
					// then replaced by its clone; ranks other than 1 and 2 keep the shallow copy.
					Array newArray = (Array)rootArray.Clone();
					if(rootArray.Rank == 1)
					{
						for(int i = 0; i < rootArray.Length; i++)
							newArray.SetValue(clone(rootArray.GetValue(i), copies), i);
					}
					else if(rootArray.Rank == 2)
					{
						for(int i = 0; i < rootArray.GetLength(0); i++)
						{
							for(int j = 0; j < rootArray.GetLength(1); j++)
								newArray.SetValue(clone(rootArray.GetValue(i, j), copies), i, j);
						}
					}
					return newArray;
				}
				// An enumerable that is not a list, dictionary or array is refused.
				throw new NotImplementedException("Problems with type: " + rootType.FullName);
			}
			//se nao for nenhum tipo especial, cria o objeto com o construtor sem parâmetros
			//e copia clones de todos os seus campos
            Object root_copy = copies[root];
			if(root_copy != null) return root_copy;
			try
			{
				root_copy = Activator.CreateInstance(rootType); 
			}
			catch(Exception ex)
			{
				string message = ex.Message + PARAMETERLESS_MESSAGE + rootType.FullName;
				// The original exception is kept as the inner exception, and the message adds the
				// type name.
				throw new Exception(message, ex);
			}
			copies[root] = root_copy;
            
			//depois de criado o root_copy, pegar os fields do root e root_copy
			//e atribuir em root_copy os elementos de root que foram clonados
			FieldInfo[] root_copyFields = getFieldsFromAllHierarchy(root_copy);
            
			// Both arrays come from the same runtime type with the same flags, so fields are
			// paired by position: index i names the same field in each.
			FieldInfo[] rootFields = getFieldsFromAllHierarchy(root);

			for(int i = 0; i < rootFields.Length; i++)
			{
				FieldInfo root_field = (FieldInfo)rootFields[i];
				//fields estão dentro do objeto, irei apenas mudar os seus valores
				root_copyFields[i].SetValue(root_copy, clone(root_field.GetValue(root), copies));
			}
			return root_copy;
		}
		
		//verifica se o objeto pode ser clonado
		public static bool isIClonable(Type type)
		{
			// The search ignores case and matches any interface with that simple name.
			return type.GetInterface("ICloneable", true) != null;
		}

		//identifica se o tipo é do tipo Collection
		public static bool isIEnumerable(Type type)
		{
			// Arrays are accepted explicitly as well as by their interface.
			return type.GetInterface("IEnumerable", true) != null || type.IsArray;
		}

		//identifica se o tipo é uma ArrayList
		public static bool isIList(Type type)
		{
			return type.GetInterface("IList", true) != null;
		}

		//identifica se é uma Hashtable ou um EventsMap
		public static bool isIDictionary(Type type)
		{
			return type.GetInterface("IDictionary", true) != null;
		}
		
		//pegar todos os atributos de uma classe, considerando inclusive a hierarquia de sua classe mãe
		public static FieldInfo[] getFieldsFromAllHierarchy(Object root)
		{
			FieldInfo[] fields = new FieldInfo[0];
			BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | 
							     BindingFlags.Instance;

			Type typeToBeSearched = root.GetType();
			// For a derived class its fields come first, then those of each base type, ending at
			// Object. A field inherited as public or protected can appear more than once, and it
			// is then set once for each time it appears.
			do
			{				
				FieldInfo[] currentFields = typeToBeSearched.GetFields(flags);
				fields = (FieldInfo[])ConcatenateArrays(fields, currentFields);
				typeToBeSearched = typeToBeSearched.BaseType;
			}while(typeToBeSearched != null);
			return fields;
		}

		protected static FieldInfo[] ConcatenateArrays(FieldInfo[] firstArray, FieldInfo[] secondArray)
		{
			// The first array's items are placed first, then the second's, in a new array of the
			// combined length; neither input is changed.
			FieldInfo[] result = new FieldInfo[firstArray.Length + secondArray.Length];
			int index = 0;
			for(int i = 0; i < firstArray.Length; i++)
			{
				result[index] = firstArray[i];
				index++;
			}
			for(int i = 0; i < secondArray.Length; i++)
			{
				result[index] = secondArray[i];
				index++;
			}
			return result;
		}

		/// <summary>Matches an object only with itself, whatever its Equals says.</summary>
		private class IdentityComparer : IEqualityComparer
		{
			public new bool Equals(Object x, Object y)
			{
				return x == y;
			}

			public int GetHashCode(Object obj)
			{
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}
	}
}
