/*
 * Marks a property, at most once, with a recursive flag and an optional parent property name, both
 * read back through the getters. The one-argument constructor leaves HasParentProperty false and
 * ParentProperty null; only the two-argument form sets both.
 */
using System;

namespace telnetia.gwcontour.model
{
	[AttributeUsage(AttributeTargets.Property,AllowMultiple=false)]
	public class ComponentPropertyAttribute: Attribute
	{
		private String parentProperty;		
		private bool hasParentProperty;
		private bool recursiveProperty;

		public String ParentProperty
		{
			get
			{
				return this.parentProperty;
			}
		}
		
		public bool HasParentProperty
		{
			get
			{
				return this.hasParentProperty;
			}
		}
		
		public bool RecursiveProperty
		{
			get
			{
				return this.recursiveProperty;
			}
		}
		
		public ComponentPropertyAttribute(bool recursiveProperty, String parentProperty)
		{
			this.recursiveProperty = recursiveProperty;
			this.parentProperty = parentProperty;
			this.hasParentProperty = true;
		}

		public ComponentPropertyAttribute(bool recursiveProperty) 
		{
			this.recursiveProperty=recursiveProperty;
			this.hasParentProperty = false;
		}
	}
}
