/*
 * Stand-in for the csUnit test framework, which no package registry serves: the attributes and
 * Assert members the project's tests use, and a console runner (Runner.cs).
 */
using System;

namespace csUnit
{
	[AttributeUsage(AttributeTargets.Class)]
	public class TestFixtureAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.Method)]
	public class TestAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.Method)]
	public class SetUpAttribute : Attribute {}

	[AttributeUsage(AttributeTargets.Method)]
	public class TearDownAttribute : Attribute {}

	public class AssertionException : Exception
	{
		public AssertionException(string message) : base(message) {}
	}

	public class Assert
	{
		/// <summary>Fails unless expected and actual are equal (hides object.Equals).</summary>
		public static new void Equals(object expected, object actual)
		{
			if (!object.Equals(expected, actual))
				throw new AssertionException("expected <" + expected + "> but was <" + actual + ">");
		}

		public static void NotNull(object value)
		{
			NotNull(value, "value is null");
		}

		public static void NotNull(object value, string message)
		{
			if (value == null) throw new AssertionException(message);
		}
	}
}
