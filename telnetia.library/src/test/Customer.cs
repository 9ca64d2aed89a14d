/*
 * A plain data holder with public fields and an Equals that compares name, age and weight, used by
 * the tests to check a read-back object.
 */
using System;


namespace telnetia.library.test
{
	/// <summary>
	/// Summary description for Customer.
	/// </summary>
	public class Customer
	{
		public string name;
		public int age;
		public double weight;
		
		public override bool Equals(object other)
		{
			bool result = true;
			if(other is Customer)
			{
				Customer sameCustomer = (Customer)other;
				// Any non-Customer argument gives false; for a Customer all three fields must
				// match exactly.
				result = result && sameCustomer.name.Equals(this.name);
				result = result && sameCustomer.age == this.age;
				result = result && sameCustomer.weight == this.weight;
			}
			else result = false;
			return result;
		}
	}
}
