/*
 * The jobs of interpolation through InterpolationController: the four methods on wells that
 * lie on the plane z = 2x + 3y + 5, the value at a point of an interpolated interpretation, and the
 * refusals.
 */
using System;
using csUnit;
using telnetia.gwcontour.interpolation;
using telnetia.gwcontour.model;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class InterpolationJobsTest
	{
		/// <summary>
		/// An example point: Plane(50, 50) = 100 + 150 + 5 = 255.
		/// </summary>
		private static double Plane(double x, double y) { return 2 * x + 3 * y + 5; }

		/// <summary>Wells on nodes of an 11 by 11 grid over 0..100, and the project's defaults for the method.</summary>
		private static DataInterpretation Wells(DataInterpretation.InterpolationMethods method)
		{
			Project project = Project.getDefaultProject();
			DataSet ds = new DataSet("plane", 3);
			ds.Type = new HeadDataSet();
			ds.XColumnName = "X"; ds.YColumnName = "Y"; ds.ValueColsNames = new string[] {"Head"};
			// Every well lies inside 10..90, yet CheckGrid expects a 0..100 extent, so the grid
			// extent is not taken from the wells' bounds.
			double[,] at = {{10, 20}, {50, 50}, {90, 30}, {30, 80}, {70, 90}, {20, 60}, {80, 70}, {60, 10}, {40, 30}};
			for (int i = 0; i < at.GetLength(0); i++)
			{
				WellData w = new WellData();
				w.X = at[i, 0]; w.Y = at[i, 1];
				w.addDataValue((float)Plane(w.X, w.Y));
				ds.AddWellData(w);
			}
			DataInterpretation di = new DataInterpretation(ds);
			di.Name = method + " map";
			di.Method = method;
			di.InterpolationSetting = project.GetDefaultInterpolationSettings(method);
			// 11 nodes over 0..100 give a 10-unit spacing, so node [i, j] is at (10i, 10j); [5,5]
			// is (50, 50).
			di.InterpolationSetting.XNodes = 11;
			di.InterpolationSetting.YNodes = 11;
			di.CountourLineSettings = project.GetDefaultCounotLineSettings();
			return di;
		}

		private static void CheckGrid(DataInterpretation di)
		{
			Assert.Equals(11, di.DataGrid.NumColumns);
			Assert.Equals(11, di.DataGrid.NumRows);
			Assert.Equals(100.0, di.DataGrid.MaxX);
			Assert.Equals(0.0, di.DataGrid.MinY);
		}

		[Test]
		public void InverseDistanceAndNaturalNeighbourKeepTheWells()
		{
			foreach (DataInterpretation.InterpolationMethods method in new DataInterpretation.InterpolationMethods[] {
				DataInterpretation.InterpolationMethods.inverseDistance, DataInterpretation.InterpolationMethods.naturalNeighbor})
			{
				DataInterpretation di = Wells(method);
				InterpolationController.Instance.interpolateDataInterpretation(di);
				CheckGrid(di);
				// The well at (50, 50) has to appear exactly at node [5,5] (255), and the well at
				// (90, 30) at [9,3] (275).
				Assert.Equals((float)Plane(50, 50), di.DataGrid.DataMatrix[5, 5]);
				Assert.Equals((float)Plane(90, 30), di.DataGrid.DataMatrix[9, 3]);
				// Node [5,4] is (50, 40), where the plane gives 225; these methods are only
				// required to stay between Plane(40, 30) = 175 and 255.
				float between = di.DataGrid.DataMatrix[5, 4];
				Assert.Equals(true, between > Plane(40, 30) && between < Plane(50, 50));
			}

			// Wells placed and valued alike in X and Y give, with the default natural neighbour
			// settings, a grid that is alike in X and Y too.
			DataInterpretation mirrored = Wells(DataInterpretation.InterpolationMethods.naturalNeighbor);
			mirrored.DataSet.WellDataList.Clear();
			// The well layout and the value x + y + xy/50 both stay the same when x and y are
			// swapped.
			double[,] at = {{10, 30}, {30, 10}, {50, 50}, {20, 80}, {80, 20}, {90, 60}, {60, 90}};
			for (int i = 0; i < at.GetLength(0); i++)
			{
				WellData w = new WellData();
				w.X = at[i, 0]; w.Y = at[i, 1];
				w.addDataValue((float)(w.X + w.Y + w.X * w.Y / 50));
				mirrored.DataSet.AddWellData(w);
			}
			InterpolationController.Instance.interpolateDataInterpretation(mirrored);
			// Only the pairs below the diagonal are compared, which checks each mirrored pair
			// once.
			for (int i = 0; i < 11; i++)
				for (int j = 0; j < i; j++)
					Assert.Equals(true, Math.Abs(mirrored.DataGrid.DataMatrix[i, j] - mirrored.DataGrid.DataMatrix[j, i]) < 1e-3);
		}

		[Test]
		public void KrigingOfAPlane()
		{
			DataInterpretation di = Wells(DataInterpretation.InterpolationMethods.kriging);
			InterpolationController.Instance.interpolateDataInterpretation(di);
			CheckGrid(di);
			// Ordinary kriging only has to come within 5% of 225 at (50, 40), that is within
			// 11.25.
			Assert.Equals(true, Math.Abs(di.DataGrid.DataMatrix[5, 4] - Plane(50, 40)) < 0.05 * Plane(50, 40));

			di = Wells(DataInterpretation.InterpolationMethods.kriging);
			KrigingInterpolationSettings settings = (KrigingInterpolationSettings)di.InterpolationSetting;
			// With a linear drift in X and Y, the result has to match the plane to two decimals,
			// even at the corner (100, 100) = 505, outside the wells.
			settings.KrigingType = KrigingTypes.Nonstationary;
			settings.XDrift = true;
			settings.YDrift = true;
			InterpolationController.Instance.interpolateDataInterpretation(di);
			Assert.Equals(Plane(50, 40), Math.Round(di.DataGrid.DataMatrix[5, 4], 2));
			Assert.Equals(Plane(100, 100), Math.Round(di.DataGrid.DataMatrix[10, 10], 2));
		}

		[Test]
		public void BilinearOfAPlaneGrid()
		{
			DataInterpretation di = Wells(DataInterpretation.InterpolationMethods.bilinear);
			GridDataSet grid = new GridDataSet("grid", 3);
			grid.Type = new HeadDataSet();
			// The source is a 3 by 5 grid with node [i, j] at (50i, 25j), which also covers 0..100
			// both ways.
			grid.DataMatrix = new float[3, 5];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 5; j++)
					grid.DataMatrix[i, j] = (float)Plane(50 * i, 25 * j);
			di.DataSet = grid;
			InterpolationController.Instance.interpolateDataInterpretation(di);
			CheckGrid(di);
			// Bilinear interpolation of a plane is exact: node [3,7] is (30, 70) = 60 + 210 + 5 =
			// 275.
			Assert.Equals((float)Plane(30, 70), di.DataGrid.DataMatrix[3, 7]);
			Assert.Equals((float)Plane(100, 100), di.DataGrid.DataMatrix[10, 10]);
		}

		[Test]
		public void ValueAtAPointOfAnInterpolatedInterpretation()
		{
			InterpolationController controller = InterpolationController.Instance;
			DataInterpretation di = Wells(DataInterpretation.InterpolationMethods.inverseDistance);
			// The controller keeps each interpolated interpretation under its Name, and
			// InterpolContainDI and InterpolGetValueAt look it up by that name.
			controller.interpolateDataInterpretation(di);
			Assert.Equals(true, controller.InterpolContainDI(di.Name));
			Assert.Equals(di.DataGrid.DataMatrix[3, 6], controller.InterpolGetValueAt(di.Name, 30, 60));
			// (35, 60) is midway between nodes [3,6] (30, 60) and [4,6] (40, 60), so the expected
			// value is exactly their average.
			float halfway = controller.InterpolGetValueAt(di.Name, 35, 60);
			Assert.Equals((float)((di.DataGrid.DataMatrix[3, 6] + di.DataGrid.DataMatrix[4, 6]) / 2), halfway);
			// After InterpolListReset the name is no longer known.
			controller.InterpolListReset();
			Assert.Equals(false, controller.InterpolContainDI(di.Name));
		}

		[Test]
		public void RefusalsAndFailedRuns()
		{
			DataInterpretation di = Wells(DataInterpretation.InterpolationMethods.inverseDistance);
			// Log interpolation of a zero value has to be refused with the error code named as it
			// stands.
			di.InterpolationSetting.UseLogInterpolation = true;
			((WellData)di.DataSet.WellDataList[0]).DataValues[0] = 0f;
			try { InterpolationController.Instance.interpolateDataInterpretation(di); throw new Exception("log of zero accepted"); }
			catch (InterpolationException e) { Assert.Equals(InterpolationException.InterpolationErrorCode.LogInterpoaltionKringing, e.ErrorCode); }

			di = Wells(DataInterpretation.InterpolationMethods.naturalNeighbor);
			// An interpolation with no wells fails with Interpol_Err.
			di.DataSet.WellDataList.Clear();
			try { InterpolationController.Instance.interpolateDataInterpretation(di); throw new Exception("ran without wells"); }
			catch (InterpolationException e) { Assert.Equals(InterpolationException.InterpolationErrorCode.Interpol_Err, e.ErrorCode); }
		}

		[Test]
		public void ConfigurerKeepsFractionalLimits()
		{
			InverseDistanceInterpolatorConfigurer configurer = new InverseDistanceInterpolatorConfigurer();
			configurer.Load(System.IO.File.ReadAllText(System.IO.Path.Combine(telnetia.gwcontour.infra.configuration.Configuration.INSTALLATION_FOLDER, "vmod.xml")));
			// Fractional limits and a value as large as 1e29 have to read back unchanged after
			// Load.
			configurer.MaxValue = 12.5f;
			configurer.MinValue = -0.25f;
			configurer.MaxTrimming = (float)1e29;
			configurer.MinTrimming = 0.75f;
			Assert.Equals(12.5f, configurer.MaxValue);
			Assert.Equals(-0.25f, configurer.MinValue);
			Assert.Equals((float)1e29, configurer.MaxTrimming);
			Assert.Equals(0.75f, configurer.MinTrimming);
		}
	}
}
