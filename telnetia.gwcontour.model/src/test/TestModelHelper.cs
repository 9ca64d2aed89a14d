/*
 * Builds small in-memory fixtures for model tests. Each dataset generator creates a DataSet with a
 * fixed DataSetType subclass, six wells holding one value each, and shared X and Y column names.
 * generateDataInterpretation wraps any such set in a DataInterpretation with the kriging method
 * and a fixed grid window. The head, porosity and conductivity sets cover different value ranges,
 * from fractions below one up to tens. Every call builds fresh objects, so a test can change its
 * result without affecting other tests.
 */
using System;

namespace telnetia.gwcontour.model.test
{
	public class TestModelHelper
	{
		public static RawData generateRawData()
		{
			RawData PRawData = new RawData();
			Random PRandom = new Random();
			for(int i=0;i<10;i++)
				for(int j=0;j<10;j++)
				{

				}
			return PRawData;
		}
		/// <summary>
		/// Six head wells spread over roughly 1 to 100 in X and Y, with values from 20 to 31. It is
		/// the only generator whose value column is named "Value".
		/// </summary>
		public static DataSet generateHeadDataSet()
		{
			DataSet PDataSet = new DataSet("Head",3);
			DataSetType PDataSetType = new HeadDataSet();
			PDataSet.Type = PDataSetType;
			//Create one well.
			WellData PWellData = new WellData();
			PWellData.X = 10;
			PWellData.Y = 10;
			PWellData.addDataValue(21);
			//Create one well.
			WellData PWellData2 = new WellData();
			PWellData2.X = 1;
			PWellData2.Y = 1;
			PWellData2.addDataValue(31);
			//Create one well.
			WellData PWellData3 = new WellData();
			PWellData3.X = 90;
			PWellData3.Y = 40;
			PWellData3.addDataValue(25);
			//Create one well.
			WellData PWellData4 = new WellData();
			PWellData4.X = 100;
			PWellData4.Y = 75;
			PWellData4.addDataValue(24);
			//Create one well.
			WellData PWellData5 = new WellData();
			PWellData5.X = 10;
			PWellData5.Y = 75;
			PWellData5.addDataValue(23);
			//Create one well.
			WellData PWellData6 = new WellData();
			PWellData6.X = 100;
			PWellData6.Y = 10;
			PWellData6.addDataValue(20);
			//Add wells to the datas set.
			PDataSet.AddWellData(PWellData);
			PDataSet.AddWellData(PWellData2);
			PDataSet.AddWellData(PWellData3);
			PDataSet.AddWellData(PWellData4);
			PDataSet.AddWellData(PWellData5);
			PDataSet.AddWellData(PWellData6);

			// All generators use the same X and Y column names; only the value column name differs
			// between sets.
			PDataSet.XColumnName = "X_Column";
			PDataSet.YColumnName = "Y_Column";
			PDataSet.ValueColsNames = new string[]{"Value"};

			return PDataSet;
		}

		/// <summary>
		/// Uses the same wells as generateHeadDataSet except the fifth, which sits at (100,75) like
		/// the fourth. Two wells therefore share one location, with values 24 and 23. The value
		/// column name also differs.
		/// </summary>
		public static DataSet Inverse_Distance_generateHeadDataSet()
		{
			DataSet PDataSet = new DataSet("Head",3);
			DataSetType PDataSetType = new HeadDataSet();
			PDataSet.Type = PDataSetType;
			//Create one well.
			WellData PWellData = new WellData();
			PWellData.X = 10;
			PWellData.Y = 10;
			PWellData.addDataValue(21);
			//Create one well.
			WellData PWellData2 = new WellData();
			PWellData2.X = 1;
			PWellData2.Y = 1;
			PWellData2.addDataValue(31);
			//Create one well.
			WellData PWellData3 = new WellData();
			PWellData3.X = 90;
			PWellData3.Y = 40;
			PWellData3.addDataValue(25);
			//Create one well.
			WellData PWellData4 = new WellData();
			PWellData4.X = 100;
			PWellData4.Y = 75;
			PWellData4.addDataValue(24);
			//Create one well.
			WellData PWellData5 = new WellData();
			PWellData5.X = 100;
			PWellData5.Y = 75;
			PWellData5.addDataValue(23);
			//Create one well.
			WellData PWellData6 = new WellData();
			PWellData6.X = 100;
			PWellData6.Y = 10;
			PWellData6.addDataValue(20);
			//Add wells to the datas set.
			PDataSet.AddWellData(PWellData);
			PDataSet.AddWellData(PWellData2);
			PDataSet.AddWellData(PWellData3);
			PDataSet.AddWellData(PWellData4);
			PDataSet.AddWellData(PWellData5);
			PDataSet.AddWellData(PWellData6);

			PDataSet.XColumnName = "X_Column";
			PDataSet.YColumnName = "Y_Column";
			PDataSet.ValueColsNames = new string[]{"Colum_Value"};

			return PDataSet;
		}

		/// <summary>
		/// Porosity values are fractions between 0.15 and 0.31, and the wells span 1 to 100 on both
		/// axes.
		/// </summary>
		public static DataSet generatePorosityDataSet()
		{
			DataSet PDataSet = new DataSet("Porosity",3);
			DataSetType PDataSetType = new PorosityDataSet();
			PDataSet.Type = PDataSetType;
			//Create one well.
			WellData PWellData = new WellData();
			PWellData.X = 1;
			PWellData.Y = 1;
			PWellData.addDataValue(0.31f);
			//Create one well.
			WellData PWellData2 = new WellData();
			PWellData2.X = 60;
			PWellData2.Y = 80;
			PWellData2.addDataValue(0.15f);
			//Create one well.
			WellData PWellData3 = new WellData();
			PWellData3.X = 80;
			PWellData3.Y = 55;
			PWellData3.addDataValue(0.28f);
			//Create one well.
			WellData PWellData4 = new WellData();
			PWellData4.X = 15;
			PWellData4.Y = 68;
			PWellData4.addDataValue(0.18f);
			//Create one well.
			WellData PWellData5 = new WellData();
			PWellData5.X = 10;
			PWellData5.Y = 10;
			PWellData5.addDataValue(0.2f);
			//Create one well.
			WellData PWellData6 = new WellData();
			PWellData6.X = 10;
			PWellData6.Y = 100;
			PWellData6.addDataValue(0.15f);

			//Add wells to the datas set.
			PDataSet.AddWellData(PWellData);
			PDataSet.AddWellData(PWellData2);
			PDataSet.AddWellData(PWellData3);
			PDataSet.AddWellData(PWellData4);
			PDataSet.AddWellData(PWellData5);
			PDataSet.AddWellData(PWellData6);

			PDataSet.XColumnName = "X_Column";
			PDataSet.YColumnName = "Y_Column";
			PDataSet.ValueColsNames = new string[]{"Colum_Value"};

			return PDataSet;
		}

		/// <summary>
		/// The six conductivity wells sit close together, about 91 to 98 in X and 77 to 86 in Y,
		/// with values near 60 to 66.
		/// </summary>
		public static DataSet generateHydraulicConductivityDataSet()
		{
			DataSet PDataSet = new DataSet("Hydraulic Conductivity",3);
			DataSetType PDataSetType = new HydraulicConductivityDataSet();
			PDataSet.Type = PDataSetType;
			//Create one well.
			WellData PWellData = new WellData();
			PWellData.X = 91.03;
			PWellData.Y = 77.21;
			PWellData.addDataValue(60.55f);

			//Create one well.
			WellData PWellData2 = new WellData();
			PWellData2.X = 96.04;
			PWellData2.Y = 81.10;
			PWellData2.addDataValue(62.38f);
			//Create one well.
			WellData PWellData3 = new WellData();
			PWellData3.X = 92.10;
			PWellData3.Y = 85.05;
			PWellData3.addDataValue(65.09f);
			//Create one well.
			WellData PWellData4 = new WellData();
			PWellData4.X = 94.04;
			PWellData4.Y = 85.63;
			PWellData4.addDataValue(65.56f);
			//Create one well.
			WellData PWellData5 = new WellData();
			PWellData5.X = 97.19;
			PWellData5.Y = 82.00;
			PWellData5.addDataValue(64.21f);
			//Create one well.
			WellData PWellData6 = new WellData();
			PWellData6.X = 91.36;
			PWellData6.Y = 78.73;
			PWellData6.addDataValue(64.05f);

			//Add wells to the datas set.
			PDataSet.AddWellData(PWellData);
			PDataSet.AddWellData(PWellData2);
			PDataSet.AddWellData(PWellData3);
			PDataSet.AddWellData(PWellData4);
			PDataSet.AddWellData(PWellData5);
			PDataSet.AddWellData(PWellData6);

			PDataSet.XColumnName = "X_Column";
			PDataSet.YColumnName = "Y_Column";
			PDataSet.ValueColsNames = new string[]{"Colum_Value"};

			return PDataSet;
		}

		/// <summary>
		/// Wraps the given set with kriging and a window from (12,13) to (92,93) on a 22 by 23 node
		/// grid. Through GetNodesCoordinates this gives X steps of 80/21, about 3.81, and Y steps
		/// of 80/22, about 3.64. Several sample wells, such as (1,1) and (100,75), lie outside this
		/// window. No DataGrid is created here.
		/// </summary>
		public static DataInterpretation generateDataInterpretation(DataSet ds)
		{
			DataInterpretation PDataInterpretation = new DataInterpretation(ds);
			PDataInterpretation.Method = DataInterpretation.InterpolationMethods.kriging;

			//Create InterpolationSettings.
			InterpolationSettings PInterpolationSettings = new InterpolationSettings();
			// The settings come from the plain constructor rather than a defaults factory. Fields
			// not set below, such as MinTrimming, MaxTrimming and UseLogInterpolation, keep their
			// zero or false values.
			PInterpolationSettings.MaxX = 92;
			PInterpolationSettings.MinX = 12;
			PInterpolationSettings.MaxY = 93;
			PInterpolationSettings.MinY = 13;
			// Both node counts must be positive, or the setters throw ArgumentOutOfRangeException.
			PInterpolationSettings.XNodes = 22;
			PInterpolationSettings.YNodes = 23;
			PDataInterpretation.InterpolationSetting = PInterpolationSettings;

			return PDataInterpretation;
		}
	}

}
