/*
 * Exposes the protected Dictionary of DictionaryBase through a public indexer, Keys, Values, Add,
 * Contains and Remove, each forwarding one call, so any OnValidate, OnInsert or OnRemove hooks a
 * subclass adds still run.
 */
using System;
using System.Collections;

namespace telnetia.gwcontour.model
{
    /// <summary>
    /// a TELNETIA dictionary base,
    /// wrapper for the .Net DictionaryBase class
    /// </summary>
    public class TELNETIADictionaryBase : DictionaryBase
    {
        /// <summary>
        /// Gets or sets the value associated with a key in the Dictionary
        /// </summary>
        /// <param name="key">objeto key for searching a value in dictionary</param>
        public object this[object key]
        {
            // Reading a missing key returns null instead of throwing; writing adds the key or
            // replaces its value.
            get {return Dictionary[key];}
            set {Dictionary[key] = value;}
        }
        
		/// <summary>
		/// Property Keys. get an ICollection containing the keys of the IDictionary.
		/// </summary>
		public ICollection Keys
        {
            get { return Dictionary.Keys; }
        }
        
        /// <summary>
		/// Property Values. get an ICollection containing the values of the IDictionary.
		/// </summary>
        public ICollection Values
        {
            get { return Dictionary.Values ; }
        }

        /// <summary>
		/// Method Adds an element with the specified key and value into the System.Collections.IDictionary.
		/// </summary>
		/// <param name="key">The System.Object to use as the key of the element to add.</param>
		/// <param name="value">The System.Object to use as the value of the element to add.</param>
        public void Add(object key, object value)
        {
            // Throws ArgumentException if the key already exists and ArgumentNullException for a
            // null key, unlike the indexer setter, which overwrites.
            Dictionary.Add(key, value);
        }

        /// <summary>
		/// Method Determines whether the System.Collections.IDictionary contains an element with the specified key.
		/// </summary>
		/// <param name="key">The key to locate in the System.Collections.IDictionary.</param>
        public bool Contains(object key)
        {
            // A null key throws ArgumentNullException rather than returning false.
            return Dictionary.Contains(key);
        }

        /// <summary>
		/// Method Removes the element with the specified key from the System.Collections.IDictionary.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
        public void Remove(object key)
        {
            // Removing a key that is not present does nothing.
            Dictionary.Remove(key);
        }
    }
}
