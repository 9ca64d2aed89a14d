/*
 * The jobs of the infrastructure part: configuration entries, the log file and unit
 * conversion.
 */
using System;
using System.IO;
using csUnit;
using telnetia.gwcontour.infra.configuration;
using telnetia.gwcontour.infra.log;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.infra.test
{
	[TestFixture]
	public class InfraTest
	{
		[Test]
		public void ConfigurationKeepsValuesInItsFile()
		{
			// These values contain <, > and &, and they have to read back unchanged from the
			// configuration file; the last step stores an empty list so the test leaves no entries
			// behind.
			Configuration.Set(ConfigurationProperty.LastOpenFiles, new string[] {"a <b> & c.gwc", "d.gwc"});
			string[] values = Configuration.Get(ConfigurationProperty.LastOpenFiles);
			Assert.Equals(2, values.Length);
			Assert.Equals("a <b> & c.gwc", values[0]);
			string text = File.ReadAllText(Path.Combine(Configuration.INSTALLATION_FOLDER, "GWContour.conf"));
			Assert.Equals(true, text.Contains("d.gwc"));
			Configuration.Set(ConfigurationProperty.LastOpenFiles, new string[0]);
			Assert.Equals(0, Configuration.Get(ConfigurationProperty.LastOpenFiles).Length);
		}

		[Test]
		public void LoggerAppendsToItsFile()
		{
			// The log file is appended to, so a GUID mark lets the test match only the entries
			// written by this run.
			string mark = "log test " + Guid.NewGuid();
			Logger.log(mark);
			Logger.log("with exception", new InvalidOperationException(mark + " failed"));
			string text = File.ReadAllText(Path.Combine(Configuration.INSTALLATION_FOLDER, "gwcontour.log"));
			Assert.Equals(true, text.Contains("Message: " + mark));
			Assert.Equals(true, text.Contains("Exception Message: " + mark + " failed"));
		}

		[Test]
		public void UnitConvertGoesThroughTheReferenceUnit()
		{
			// 10 ft is 3.048 m (0.3048 m per ft), and rounding to 9 places absorbs floating error;
			// 500 µg/L is 0.5 mg/L, and 1 m/s is 86400 m/day.
			Assert.Equals(3.048, Math.Round(Unit.Convert(HeadUnit.ft, HeadUnit.m, 10.0), 9));
			Assert.Equals(0.5, Unit.Convert(ConcentrationUnit.ugl, ConcentrationUnit.mgl, 500.0));
			Assert.Equals(86400.0, Math.Round(Unit.Convert(HydraulicConductivityUnit.ms, HydraulicConductivityUnit.mday, 1.0), 6));
			Assert.Equals("ft/day", Unit.getSymbol(VelocityUnit.ftday));
			// getUnitName reverses getSymbol, and getSymbols gives one symbol for each member of
			// the enum.
			Assert.Equals(VelocityUnit.ftday, Unit.getUnitName(typeof(VelocityUnit), "ft/day"));
			Assert.Equals(Enum.GetNames(typeof(TimeUnit)).Length, Unit.getSymbols(typeof(TimeUnit)).Length);
		}
	}
}
