using System;
using csUnit;
using telnetia.gwcontour.infra;
using telnetia.gwcontour.infra.configuration;
using telnetia.library;

namespace infra.internationalization.test
{
	/// <summary>
	/// Test the string conversion to primitive types, using 
	/// class telnetia.library.TELNETIAConverter.
	/// </summary>
	[csUnit.TestFixture]
	public class TestConverter
	{
		[csUnit.Test]
		public void NegativeSignal()
		{
			string str = "-256";
			int converted = TELNETIAConverter.ToInt(str);
			Assert.Equals(-256, converted);
		}

		[csUnit.Test]
		public void PositiveSignal()
		{
			string str = "256";
			int converted = TELNETIAConverter.ToInt(str);
			Assert.Equals(256, converted);
		}
		
		[csUnit.Test]
		public void En_US_Decimal_Hundred()
		{
			// The text uses '.' as decimal separator and no group separator, as in the en-US
			// format named by the tests.
			string str = "256.65";
			double converted = TELNETIAConverter.ToDouble(str);
			Assert.Equals(256.65, converted);
		}

		[csUnit.Test()]
		public void En_US_Decimal_Thousand()
		{
			string str = "15256.65";
			double converted = TELNETIAConverter.ToDouble(str);
			Assert.Equals(15256.65, converted);
		}

		[csUnit.Test]
		public void En_US_Decimal_Thousand_Negative()
		{
			// Sign and fraction together: '-15256.65' must give -15256.65.
			string str = "-15256.65";
			double converted = TELNETIAConverter.ToDouble(str);
			Assert.Equals(-15256.65, converted);
		}
	}
}
