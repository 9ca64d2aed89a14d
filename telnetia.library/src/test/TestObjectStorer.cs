/*
 * Checks that an object saved while the thread culture is pt-BR, whose decimal separator is a
 * comma, reads back equal after the culture is switched to en-US.
 */
using System;
using csUnit;
using System.IO;
using System.Threading;

namespace telnetia.library.test
{
	/// <summary>
	/// Summary description for TestObjectStorer.
	/// </summary>
	[TestFixture]
	public class TestObjectStorer
	{

		[Test]
		public void TestLocale()
		{
			ObjectStorer os = new ObjectStorer();
			Customer customer = GetCustomer();
			string file = Path.GetTempFileName();
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			os.Save(customer, file, "telnetia library", "1.0.0");
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			object readCustomer = os.ReadObject(file, null, "1.0.0");
			File.Delete(file);
			Assert.Equals(customer, readCustomer);
		}

		private Customer GetCustomer()
		{
			Customer c = new Customer();
			c.name = "Ana Souza";
			c.age = 25;
			// A fractional weight makes the culture switch matter, because pt-BR formats it as
			// 42,69 and en-US as 42.69.
			c.weight = 42.69;
			return c;
		}

	}
}
