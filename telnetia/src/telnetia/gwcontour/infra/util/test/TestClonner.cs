/*
 * Unit tests for Clonner.clone on a boxed int, a plain object, an object holding another object,
 * an int array and an array of objects. Each test compares the copy with the original through
 * Equals, so the helper classes below override Equals to compare field values rather than
 * references. Each result is cast back to the original type, so clone must return an object of the
 * same runtime type.
 */
using System;
using System.Collections;

using csUnit;
using telnetia.library;

namespace telnetia.gwcontour.infra.util.test
{
	/// <summary>
	/// Test the class that implements the deep copy method
	/// </summary>
	[csUnit.TestFixture]
	public class TestClonner
	{
		/// <summary>
		/// Test a primitive object (int) clonning. Test if it clones an int.
		/// </summary>
		[csUnit.Test]
		public void Primitive()
		{
			int originalObject = 10;
			// The int is boxed on the way in and unboxed by the cast, so values are compared.
			int clonnedObject = (int) Clonner.clone(originalObject);
			Assert.Equals(originalObject, clonnedObject);
		}
		
		/// <summary>
		/// Test a simple object clonning, ie a class without the instance of other objects.
		/// </summary>
		[csUnit.Test]
		public void SimpleObject()
		{
			SimpleAccount originalObject = new SimpleAccount("123", 25.50);
			SimpleAccount clonnedObject = (SimpleAccount) Clonner.clone(originalObject);
			Assert.Equals(originalObject, clonnedObject);
		}
		
		/// <summary>
		/// Hierarchy, its a object that has another object as its attribut.
		/// </summary>
		[csUnit.Test]
		public void Hierarchy()
		{
			// Account checks its own fields through SimpleAccount.Equals and then compares the
			// Customer by its number.
			Account originalObject = new Account("123", 25.50, new Customer("456"));
			Account clonnedObject = (Account) Clonner.clone(originalObject);
			Assert.Equals(originalObject, clonnedObject);
		}

		/// <summary>
		/// Array of primitive objects, in this case, int.
		/// </summary>
		[csUnit.Test]
		public void Array1()
		{
			int[] originalObject = {1, 2, 3, 4, 5, 6, 7, 8, 9}; 
			int[] clonnedObject = (int [])Clonner.clone(originalObject);
			// Only the first, third and last of the nine elements are compared.
			Assert.Equals(clonnedObject[8], originalObject[8]);
			Assert.Equals(clonnedObject[2], originalObject[2]);
			Assert.Equals(clonnedObject[0], originalObject[0]);
		}
		
		/// <summary>
		/// An array of objects.
		/// </summary>
		[csUnit.Test]
		public void Array2()
		{
			Customer[] originalObject = {new Customer("alice"), new Customer("brown")};
			Customer[] clonnedObject = (Customer[]) Clonner.clone(originalObject);
			Assert.Equals(clonnedObject[0], originalObject[0]);
			Assert.Equals(clonnedObject[1], originalObject[1]);
		}

		/// <summary>
		/// A child that points back to its parent, and a generic dictionary.
		/// </summary>
		[csUnit.Test]
		public void BackReferenceAndDictionary()
		{
			Node parent = new Node();
			parent.child = new Node();
			parent.child.parent = parent;
			Node clonnedObject = (Node) Clonner.clone(parent);
			Assert.Equals(true, object.ReferenceEquals(clonnedObject, clonnedObject.child.parent));
			Assert.Equals(false, object.ReferenceEquals(parent, clonnedObject));

			System.Collections.Generic.Dictionary<string, Customer> customers = new System.Collections.Generic.Dictionary<string, Customer>();
			customers["a"] = new Customer("alice");
			System.Collections.Generic.Dictionary<string, Customer> clonnedCustomers = (System.Collections.Generic.Dictionary<string, Customer>) Clonner.clone(customers);
			Assert.Equals(customers["a"], clonnedCustomers["a"]);
			Assert.Equals(false, object.ReferenceEquals(customers["a"], clonnedCustomers["a"]));
		}
	}

	public class Node
	{
		public Node parent;
		public Node child;
	}

	/// <summary>
	/// Both constructors fill list with the same two names, so any two instances agree on list
	/// count unless one is changed afterwards.
	/// </summary>
	public class SimpleAccount
	{
		private string number;
		private double balance;
		private IList list;
		
		public SimpleAccount()
		{
			list = new ArrayList();
			list.Add("Alice");
			list.Add("Brown");
		}

		public SimpleAccount (string n, double b) : this()
		{
			number = n;
			balance = b;
		}

		public override bool Equals(object other)
		{
			if ((other is SimpleAccount))
			{
				SimpleAccount one = (SimpleAccount) other;
				// Lists are compared by Count only, not by their items, so lists {"Alice","Brown"}
				// and {"x","y"} still count as equal.
				return (list.Count == one.list.Count) &&
					one.balance == balance &&
					one.number == number;
			}
			return false;
		}
	}

	public class Account : SimpleAccount
	{
		private Customer customer;

		public Account() {}

		public Account(string n, double b, Customer c) : base (n, b)
		{
			customer = c;
		}

		public override bool Equals(object other)
		{
			if ((other is Account))
			{
				Account one = (Account) other;
				// one.customer is dereferenced, so the compared Account needs a customer set.
				return base.Equals(other) && one.customer.Equals(customer);
			}

			return false;
		}
	}

	public class Customer
	{
		private string number;

		public Customer() {}

		public Customer(string n)
		{
			number = n;
		}

		public override bool Equals(object other)
		{
			if ((other is Customer))
			{
				Customer one = (Customer) other;
				// Customers are equal when their number strings are equal by value.
				return one.number == number;
			}
			return false;
		}
	}
}
