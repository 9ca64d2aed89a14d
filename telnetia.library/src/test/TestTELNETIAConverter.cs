using System;
using csUnit;

namespace telnetia.library.test
{
	/// <summary>
	/// Summary description for TestTELNETIAConverter.
	/// </summary>
	[TestFixture]
	public class TestTELNETIAConverter
	{

		[Test]
		public void TestExpPositiveString()
		{
			string str = "1.0E+29";
			double value = TELNETIAConverter.ToDouble(str);
			Assert.Equals(Math.Pow(10, 29), value);
		}

	}
}
