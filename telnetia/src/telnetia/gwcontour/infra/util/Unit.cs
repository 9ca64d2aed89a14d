/*
 * Converts quantities between units of the same kind (concentration, head, hydraulic conductivity,
 * time, velocity, coordinate) and maps units to and from their display symbols. The static
 * constructor fills a fixed table with one row per unit, holding its enum type, enum value, symbol
 * and a factor relative to that kind's reference unit. Every conversion and symbol lookup is a
 * linear search of this table, and the public overloads only choose the enum type to search by.
 * Four preset unit sets for calculations are also kept, picked by conductivity unit.
 */
using System;

using telnetia.library;

namespace telnetia.gwcontour.infra.util
{
	/// <summary>
	/// Represents a list of units and has methods to convert unit values and to get their symbols.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// conversionFactor is this unit's size in the kind's reference unit: m for head, days for
		/// time, m/s for conductivity and velocity.
		/// </summary>
		struct UnitStruct 
		{
			public Type type;
			public Enum unitName;
			public string unitSymbol;
			public double conversionFactor;
		}

		private static UnitStruct[] units;
		private static UnitsForCalculations[] unitsForCalculations;
		
		static Unit() 
		{
			// The length must equal the number of setUnit calls below. Each call writes the slot
			// given by its last argument, so the indices must be unique and cover 0 to 26.
			units = new UnitStruct[27];
			
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.meql, "meq/l", 1, 0);
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.mgkg, "mg/kg", 1, 1);
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.mgl, "mg/l", 1, 2);
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.ppm, "ppm", 1, 3);
			// ppb and ug/l are a thousandth of the other concentration units, which all have
			// factor 1; for example, 500 ug/l converts to 0.5 mg/l.
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.ppb, "ppb", 0.001, 4);
			setUnit(typeof(ConcentrationUnit), ConcentrationUnit.ugl, "ug/l", 0.001, 5);

			setUnit(typeof(HeadUnit), HeadUnit.m, "m", 1, 6);
			setUnit(typeof(HeadUnit), HeadUnit.cm, "cm", 0.01, 7);
			setUnit(typeof(HeadUnit), HeadUnit.ft, "feet", 0.3048, 8);
			
			setUnit(typeof(HydraulicConductivityUnit), HydraulicConductivityUnit.cms, "cm/s", 0.01, 9);
			// Per-day units divide their length by the 86400 seconds in a day: 1 ft/day is
			// 0.3048/86400 m/s.
			setUnit(typeof(HydraulicConductivityUnit), HydraulicConductivityUnit.ftday, "ft/day", 0.3048/(60*60*24), 10);
			setUnit(typeof(HydraulicConductivityUnit), HydraulicConductivityUnit.mday, "m/day", 1.0/(60*60*24), 11);
			setUnit(typeof(HydraulicConductivityUnit), HydraulicConductivityUnit.ms, "m/s", 1.0, 12);

			// A second is 1/86400 day and a month is taken as 30.40 days.
			setUnit(typeof(TimeUnit), TimeUnit.sec, "sec", 1.0/(60*60*24), 13);
			setUnit(typeof(TimeUnit), TimeUnit.dd, "days", 1.0, 14);
			setUnit(typeof(TimeUnit), TimeUnit.mm, "month", 30.40, 15);
			setUnit(typeof(TimeUnit), TimeUnit.year, "year", 365, 25);
			
			setUnit(typeof(VelocityUnit), VelocityUnit.cms, "cm/s", 0.01, 16);
			setUnit(typeof(VelocityUnit), VelocityUnit.ftday, "ft/day", 0.3048/(60*60*24), 17);
			setUnit(typeof(VelocityUnit), VelocityUnit.mday, "m/day", 1.0/(60*60*24), 18);
			setUnit(typeof(VelocityUnit), VelocityUnit.ms, "m/s", 1.0, 19);

			setUnit(typeof(CoordinateUnit), CoordinateUnit.cm, "cm", 0.01, 20);
			setUnit(typeof(CoordinateUnit), CoordinateUnit.m, "m", 1, 21);
			setUnit(typeof(CoordinateUnit), CoordinateUnit.ft, "feet", 0.3048, 22);
			// The none units have factor 0. Converting into them divides by zero, giving an
			// infinite or NaN result, and converting out of them gives 0.
			setUnit(typeof(CoordinateUnit), CoordinateUnit.none, "none", 0, 23);
			// A degree of latitude is taken as 111320 m.
			setUnit(typeof(CoordinateUnit), CoordinateUnit.LATLONG, "lat/long", 111320, 26);

			setUnit(typeof(NullUnit), NullUnit.none, "none", 0, 24);


			// UnitsForCalculations is a value type: its fields are set directly in the new array
			// slots without creating instances.
			unitsForCalculations = new UnitsForCalculations[4];

			unitsForCalculations[0].headUnit = HeadUnit.m;
			unitsForCalculations[0].conductivityUnit = HydraulicConductivityUnit.mday;
			unitsForCalculations[0].velocityUnit = VelocityUnit.mday;
			unitsForCalculations[0].coordinateUnit = CoordinateUnit.m;
			unitsForCalculations[0].timeUnit = TimeUnit.dd;

			unitsForCalculations[1].headUnit = HeadUnit.m;
			unitsForCalculations[1].conductivityUnit = HydraulicConductivityUnit.ms;
			unitsForCalculations[1].velocityUnit = VelocityUnit.ms;
			unitsForCalculations[1].coordinateUnit = CoordinateUnit.m;
			unitsForCalculations[1].timeUnit = TimeUnit.sec;

			unitsForCalculations[2].headUnit = HeadUnit.ft;
			unitsForCalculations[2].conductivityUnit = HydraulicConductivityUnit.ftday;
			unitsForCalculations[2].velocityUnit = VelocityUnit.ftday;
			unitsForCalculations[2].coordinateUnit = CoordinateUnit.ft;
			unitsForCalculations[2].timeUnit = TimeUnit.dd;

			unitsForCalculations[3].headUnit = HeadUnit.cm;
			unitsForCalculations[3].conductivityUnit = HydraulicConductivityUnit.cms;
			unitsForCalculations[3].velocityUnit = VelocityUnit.cms;
			unitsForCalculations[3].coordinateUnit = CoordinateUnit.cm;
			unitsForCalculations[3].timeUnit = TimeUnit.sec;
		}

		/// <summary>
		/// Returns the first preset whose conductivity unit matches; for example, ftday gives the
		/// feet, ft/day and days set. Each conductivity unit appears in one preset only. The struct
		/// is returned by value, so a caller cannot change the table through it.
		/// </summary>
		public static UnitsForCalculations GetUnitsForCalculations(HydraulicConductivityUnit conductivityUnit)
		{
			for (int i = 0; i < unitsForCalculations.Length; i++)
			{
				if (unitsForCalculations[i].conductivityUnit == conductivityUnit)
				{
					return unitsForCalculations[i];
				}
			}
			throw new ArgumentException("There is no 'UnitsForCalculation' with the specified unit", "conductivityUnit");
		}
	
		private static void setUnit(Type type, Enum name, string symbol, double factor, int index) 
		{
			units[index].type = type;
			units[index].unitName = name;
			units[index].unitSymbol = symbol;
			units[index].conversionFactor = factor;
		}
		
		/// <summary>
		/// Both the enum type and the boxed enum value must match. Throws ArgumentException when no
		/// row fits.
		/// </summary>
		private static UnitStruct getUnit(Type type, Enum name)
		{
			for (int i = 0; i < units.Length; i++) 
			{
				if (units[i].type == type && units[i].unitName.Equals(name))
				{
					return units[i];
				}
			}
			throw new ArgumentException("Invalid unit name", "UnitName");
		}
		
		private static double Convert(Type type, Enum from, Enum to, double val) 
		{
			double fromFactor = getUnit(type, from).conversionFactor;
			double toFactor = getUnit(type, to).conversionFactor;
			
			// Converts through the reference unit. For 10 feet to metres this is 10 × 0.3048 / 1 =
			// 3.048; for 100 cm to feet it is 100 × 0.01 / 0.3048 ≈ 3.28.
			return (val * (fromFactor / toFactor));
		}

		private static float Convert(Type type, Enum from, Enum to, float val) 
		{
			// Each double factor is written as text and parsed by TELNETIAConverter.ToFloat, so
			// the product is computed in float.
			float fromFactor = TELNETIAConverter.ToFloat(getUnit(type, from).conversionFactor.ToString());
			float toFactor = TELNETIAConverter.ToFloat(getUnit(type, to).conversionFactor.ToString());
			
			return (val * (fromFactor / toFactor));
		}
		
		public static double Convert(ConcentrationUnit from, ConcentrationUnit to, double val) 
		{
			return Convert(typeof(ConcentrationUnit), from, to, val);
		}
		
		public static float Convert(ConcentrationUnit from, ConcentrationUnit to, float val) 
		{
			return Convert(typeof(ConcentrationUnit), from, to, val);
		}
		
		public static double Convert(HeadUnit from, HeadUnit to, double val) 
		{
			return Convert(typeof(HeadUnit), from, to, val);
		}
		
		public static float Convert(HeadUnit from, HeadUnit to, float val) 
		{
			return Convert(typeof(HeadUnit), from, to, val);
		}
		
		public static double Convert(HydraulicConductivityUnit from, HydraulicConductivityUnit to, double val) 
		{
			return Convert(typeof(HydraulicConductivityUnit), from, to, val);
		}
		
		public static float Convert(HydraulicConductivityUnit from, HydraulicConductivityUnit to, float val) 
		{
			return Convert(typeof(HydraulicConductivityUnit), from, to, val);
		}
		
		public static double Convert(TimeUnit from, TimeUnit to, double val) 
		{
			return Convert(typeof(TimeUnit), from, to, val);
		}
		
		public static float Convert(TimeUnit from, TimeUnit to, float val) 
		{
			return Convert(typeof(TimeUnit), from, to, val);
		}
		
		public static double Convert(VelocityUnit from, VelocityUnit to, double val) 
		{
			return Convert(typeof(VelocityUnit), from, to, val);
		}
		
		public static float Convert(VelocityUnit from, VelocityUnit to, float val) 
		{
			return Convert(typeof(VelocityUnit), from, to, val);
		}

		public static double Convert(CoordinateUnit from, CoordinateUnit to, double val) 
		{
			return Convert(typeof(CoordinateUnit), from, to, val);
		}
		
		public static float Convert(CoordinateUnit from, CoordinateUnit to, float val) 
		{
			return Convert(typeof(CoordinateUnit), from, to, val);
		}
		public static string getSymbol(ConcentrationUnit unitName) 
		{
			return getUnit(typeof(ConcentrationUnit), unitName).unitSymbol;
		}

		public static string getSymbol(HeadUnit unitName) 
		{
			return getUnit(typeof(HeadUnit), unitName).unitSymbol;
		}

		public static string getSymbol(HydraulicConductivityUnit unitName) 
		{
			return getUnit(typeof(HydraulicConductivityUnit), unitName).unitSymbol;
		}

		public static string getSymbol(TimeUnit unitName) 
		{
			return getUnit(typeof(TimeUnit), unitName).unitSymbol;
		}

		public static string getSymbol(VelocityUnit unitName) 
		{
			return getUnit(typeof(VelocityUnit), unitName).unitSymbol;
		}

		public static string getSymbol(CoordinateUnit unitName) 
		{
			return getUnit(typeof(CoordinateUnit), unitName).unitSymbol;
		}

		public static string getSymbol(NullUnit unitName) 
		{
			return getUnit(typeof(NullUnit), unitName).unitSymbol;
		}
		public static Enum getUnitName(Type type, string symbol) 
		{
			for (int i = 0; i < units.Length; i++) 
			{
				// Symbols repeat across kinds, such as cm/s for conductivity and velocity or feet
				// for head and coordinate, so the type must match as well as the symbol.
				if (units[i].unitSymbol.Equals(symbol) && units[i].type == type) 
				{
					return units[i].unitName;
				}
			}
			throw new ArgumentException("Invalid unit symbol", "UnitSymbol");
		}

		public static string[] getSymbols(Type type) 
		{
			// The result length comes from the enum's name count, so table rows and enum names
			// must stay in step. Fewer rows leave trailing nulls, and more rows overflow the
			// array.
			int num = Enum.GetNames(type).Length;
			string[] symbs = new string[num];
			int h = 0;
			
			for (int i = 0; i < units.Length; i++) 
			{
				if (units[i].type == type) 
				{
					symbs[h++] = units[i].unitSymbol;
				}
			}
			return symbs;
		}
	}
}
