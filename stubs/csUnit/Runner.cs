/*
 * Console runner of the csUnit stand-in: loads the test assemblies named on the command line, runs
 * every [Test] method of every [TestFixture] class between its SetUp and TearDown, prints each
 * failure and ends with "N passed, N failed". Exits 1 when a test failed.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace csUnit
{
	public class Runner
	{
		public static int Main(string[] args)
		{
			int passed = 0, failed = 0;
			foreach (string file in args)
			{
				foreach (Type type in Assembly.LoadFrom(file).GetTypes())
				{
					if (!type.IsDefined(typeof(TestFixtureAttribute), false)) continue;
					foreach (MethodInfo test in type.GetMethods())
					{
						if (!test.IsDefined(typeof(TestAttribute), false)) continue;
						Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
						object fixture = null;
						try
						{
							fixture = Activator.CreateInstance(type);
							Invoke(fixture, typeof(SetUpAttribute));
							test.Invoke(fixture, null);
							passed++;
						}
						catch (Exception e)
						{
							failed++;
							Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
							Console.WriteLine("FAILED " + type.FullName + "." + test.Name + ": " + cause);
						}
						finally
						{
							try { if (fixture != null) Invoke(fixture, typeof(TearDownAttribute)); }
							catch (Exception e) { Console.WriteLine("TearDown of " + type.FullName + " failed: " + e.Message); }
						}
					}
				}
			}
			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed == 0 ? 0 : 1;
		}

		private static void Invoke(object fixture, Type attribute)
		{
			foreach (MethodInfo m in fixture.GetType().GetMethods())
				if (m.IsDefined(attribute, false)) m.Invoke(fixture, null);
		}
	}
}
