/*
 * Unit test for Util.MaxOf3 with all-negative inputs, where -10 is the largest of -10, -15 and
 * -12.
 */
using System;

using csUnit;
using telnetia.library;

namespace telnetia.gwcontour.infra.util.test
{
	/// <summary>
	/// Test the class that implements the elemental Util methods
	/// </summary>
	[csUnit.TestFixture]
	public class TestUtil
	{
		/// <summary>
		/// Test a elemental Util method (MaxOf3)
		/// </summary>
		[csUnit.Test]
		public void TestMaxOf3()
		{
			int result = Util.MaxOf3(-10, -15, -12);
			Assert.Equals(-10, result);
		}
	}
}
