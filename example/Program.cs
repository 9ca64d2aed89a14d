/*
 * The README's example: does a host program's part with the groundwater-contouring libraries on
 * files it makes in a temporary folder, and prints what each step computed.
 */
using System;
using System.IO;
using telnetia.gwcontour.interpolation;
using telnetia.gwcontour.io;
using telnetia.gwcontour.model;
using telnetia.gwcontour.persistence;
using telnetia.gwcontour.postprocessing;

public class Example
{
	public static void Main()
	{
		// Each run reuses the same folder under the temporary path; CreateDirectory does nothing
		// when it already exists, and the files below are overwritten.
		string folder = Path.Combine(Path.GetTempPath(), "gwcontour-example");
		Directory.CreateDirectory(folder);

		// 1. Wells from a delimited text file into a data set of a new default project.
		string wellsFile = Path.Combine(folder, "wells.txt");
		// A header line and eight wells, separated by semicolons; every data row has the three
		// numeric columns that the loop below reads as X, Y and head.
		File.WriteAllText(wellsFile, "X;Y;Head\n10;10;98.5\n90;15;91.2\n50;50;95.0\n15;85;97.9\n85;90;90.4\n40;20;96.1\n70;60;92.8\n25;55;97.0\n");
		RawData raw = IOController.Instance.Read(wellsFile, new string[] {";", null, null, null, "True"});
		Project project = Project.getDefaultProject();
		DataSet wells = new DataSet("Wells", 3);
		wells.Type = new HeadDataSet();
		wells.XColumnName = "X"; wells.YColumnName = "Y"; wells.ValueColsNames = new string[] {"Head"};
		// Every row of raw is parsed as numbers, so the header line must not come through as a
		// row: double.Parse("X") would throw.
		for (int row = 0; row < raw.NumRows; row++)
		{
			WellData well = new WellData();
			// double.Parse and float.Parse use the current culture, so "98.5" is read as 98.5 only
			// where that culture's decimal separator is a point.
			well.X = double.Parse(raw.GetValue(row, 0));
			well.Y = double.Parse(raw.GetValue(row, 1));
			well.addDataValue(float.Parse(raw.GetValue(row, 2)));
			wells.AddWellData(well);
		}
		project.AddDataSet(wells);
		Console.WriteLine("1. read " + wells.WellDataList.Count + " wells, " + wells.validate().Count + " invalid");

		// 2. The four interpolation methods; the inverse-distance grid is written as ASCII and read
		//    back as the grid data set that bilinear resamples.
		string gridFile = Path.Combine(folder, "heads.grd");
		// Stays null until the first pass, which is inverse distance, so heads ends up as the
		// inverse-distance interpretation and the grid file is written once, from it.
		DataInterpretation heads = null;
		foreach (DataInterpretation.InterpolationMethods method in new DataInterpretation.InterpolationMethods[] {
			DataInterpretation.InterpolationMethods.inverseDistance, DataInterpretation.InterpolationMethods.kriging,
			DataInterpretation.InterpolationMethods.naturalNeighbor, DataInterpretation.InterpolationMethods.bilinear})
		{
			// Bilinear reads the grid file instead of the wells, so it must come after inverse
			// distance in the array: only then has the file been written.
			DataInterpretation di = new DataInterpretation(method == DataInterpretation.InterpolationMethods.bilinear
				? IOController.Instance.readDataSet(gridFile) : wells);
			di.Name = "Heads by " + method;
			di.Method = method;
			di.InterpolationSetting = project.GetDefaultInterpolationSettings(method);
			// With 21 nodes each way the indices run 0 to 20, so [10, 10] in the print below is
			// the middle node of the grid.
			di.InterpolationSetting.XNodes = 21;
			di.InterpolationSetting.YNodes = 21;
			di.CountourLineSettings = project.GetDefaultCounotLineSettings();
			InterpolationController.Instance.interpolateDataInterpretation(di);
			project.AddDataInterpretation(di);
			if (heads == null)
			{
				heads = di;
				IOController.Instance.write(di, "ASCII", gridFile);
			}
			Console.WriteLine("2. " + method + ": grid " + di.DataGrid.NumColumns + " x " + di.DataGrid.NumRows
				+ ", head at (50, 50) = " + di.DataGrid.DataMatrix[10, 10].ToString("F2"));
		}

		// 3. Two path lines over the head grid, with conductivity 5 and porosity 0.3 everywhere.
		int nx = heads.DataGrid.NumColumns, ny = heads.DataGrid.NumRows;
		// The arrays are indexed [column, row], the same as nx and ny, and every cell is active
		// with equal conductivity and porosity.
		float[,] k = new float[nx, ny], porosity = new float[nx, ny];
		bool[,] active = new bool[nx, ny];
		for (int i = 0; i < nx; i++)
			for (int j = 0; j < ny; j++) { k[i, j] = 5; porosity[i, j] = 0.3f; active[i, j] = true; }
		PathlineCalculator calculator = new PathlineCalculator();
		// The same array k goes in for both conductivity arguments, so the two values are equal in
		// every cell.
		calculator.Initialize(heads.InterpolationSetting.GetNodesCoordinates(), k, k, porosity, heads.DataGrid.DataMatrix, active);
		PathlinesCoordinates[][] lines = calculator.CalculatePathlines(new ParticlePoint[] {
			new ParticlePoint(20, 20, PathlineType.Forward), new ParticlePoint(30, 70, PathlineType.Forward)},
			new float[] {100}, 1000, PathlineType.Forward);
		foreach (PathlinesCoordinates[] line in lines)
		{
			// The last coordinate of a path line is its end; a path line with no coordinates would
			// throw here.
			PathlinesCoordinates end = line[line.Length - 1];
			Console.WriteLine("3. path line from (" + line[0].X + ", " + line[0].Y + ") ends at (" + end.X.ToString("F1") + ", "
				+ end.Y.ToString("F1") + ") after " + end.Time.ToString("F0") + " days, " + end.Length.ToString("F1") + " m");
		}

		// 4. Save the project and read it back.
		string projectFile = Path.Combine(folder, "example.gwc");
		// Saving and reading back into a separate Project object shows what the file really holds,
		// and not what is still in memory.
		PersistenceController.Instance.saveProject(project, projectFile);
		Project read = PersistenceController.Instance.ReadProject(projectFile);
		Console.Write("4. read back " + read.Name + ":");
		foreach (DataComponent component in read.getAllDataComponents())
			Console.Write(" [" + component.Name + "]");
		Console.WriteLine();
	}
}
