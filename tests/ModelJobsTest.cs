/*
 * The jobs of the model and persistence parts: the default project and its domain,
 * components and cloned defaults, data set validation and unit conversion, a project's save
 * and read-back, and the object storer's lists read back.
 */
using System;
using System.Collections;
using System.IO;
using csUnit;
using telnetia.gwcontour.infra.util;
using telnetia.gwcontour.model;
using telnetia.gwcontour.model.test;
using telnetia.gwcontour.persistence;
using telnetia.library;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class ModelJobsTest
	{
		[Test]
		public void DefaultProjectDomainAndComponents()
		{
			Project project = Project.getDefaultProject();
			// The argument order is min X, max X, min Y, max Y, as the values read back show; a
			// call with min X equal to max X throws GWException.
			project.SetProjectDomain(0, 200, 10, 110);
			double minx, maxx, miny, maxy;
			project.GetProjectDomain(out minx, out maxx, out miny, out maxy);
			Assert.Equals(200.0, maxx);
			Assert.Equals(10.0, miny);
			try { project.SetProjectDomain(5, 5, 0, 1); throw new Exception("empty domain accepted"); }
			catch (GWException) {}

			DataSet ds = TestModelHelper.generateHeadDataSet();
			project.AddDataSet(ds);
			project.AddDataInterpretation(TestModelHelper.generateDataInterpretation(ds));
			Assert.Equals(ds, project.findDataSet("Head"));
			Assert.Equals(1, project.DataInterpretations.Count);
			// RemoveDataSet returns true, and afterwards the name is not found.
			Assert.Equals(true, project.RemoveDataSet("Head"));
			Assert.Equals(null, project.findDataSet("Head"));

			bool isMinX = false, isMaxX = false, isMinY = false, isMaxY = false;
			// The base map is checked against the 0..200 × 10..110 domain: a flag becomes true
			// only where the map goes beyond it (-1 < 0, 120 > 110); equal edges leave their flags
			// false.
			project.VerifyGridDomainOfBaseMap(-1, 200, 10, 120, ref isMinX, ref isMaxX, ref isMinY, ref isMaxY);
			Assert.Equals(true, isMinX);
			Assert.Equals(false, isMaxX);
			Assert.Equals(false, isMinY);
			Assert.Equals(true, isMaxY);
		}

		[Test]
		public void DefaultsAreDeepClones()
		{
			Project project = Project.getDefaultProject();
			// GetDefaultInterpolationSettings returns a deep copy: its variogram list is a
			// separate object, so clearing it leaves the project default's list with entries.
			KrigingInterpolationSettings kriging = (KrigingInterpolationSettings)project.GetDefaultInterpolationSettings(DataInterpretation.InterpolationMethods.kriging);
			KrigingInterpolationSettings shared = (KrigingInterpolationSettings)project.DefaultSettings.KrigingDefaultSettings;
			Assert.Equals(shared.Variograms.Count, kriging.Variograms.Count);
			Assert.Equals(false, object.ReferenceEquals(shared.Variograms, kriging.Variograms));
			kriging.Variograms.Clear();
			Assert.Equals(false, shared.Variograms.Count == 0);
			// The colour map and contour line defaults likewise come back as new objects on each
			// call.
			Assert.Equals(false, object.ReferenceEquals(project.DefaultSettings.ColorMapSettings, project.GetDefaultColorMapSettings()));
			Assert.Equals(false, object.ReferenceEquals(project.DefaultSettings.CountourLineSettings, project.GetDefaultCounotLineSettings()));
		}

		/// <summary>
		/// Well i is placed at (i, 2i) and carries one value, values[i].
		/// </summary>
		private static DataSet MakeDataSet(DataSetType type, params float[] values)
		{
			DataSet set = new DataSet("Set", 3);
			set.Type = type;
			for (int i = 0; i < values.Length; i++)
			{
				WellData w = new WellData();
				w.X = i;
				w.Y = 2 * i;
				w.addDataValue(values[i]);
				set.AddWellData(w);
			}
			return set;
		}

		[Test]
		public void ValidateByType()
		{
			// For OthersDataSet the negative value -5 produces no validation messages.
			Assert.Equals(0, MakeDataSet(new OthersDataSet(), -5, 5).validate().Count);

			DataSet set = MakeDataSet(new HeadDataSet(), 1);
			((WellData)set.WellDataList[0]).X = 1e16;
			set.XYInputUnit = CoordinateUnit.m;
			Assert.Equals(1, set.validateCoordinateX().Count);
			Assert.Equals(0, set.validateCoordinateY().Count);
			set.XYInputUnit = CoordinateUnit.cm;
			Assert.Equals(0, set.validateCoordinateX().Count);
		}

		[Test]
		public void ConvertDataSetUnits()
		{
			DataSet set = MakeDataSet(new HeadDataSet(), 0, 100);
			set.ValueUnit = HeadUnit.ft;
			set.XYInputUnit = CoordinateUnit.ft;
			// 100 ft becomes 30.48 m, and well 1's Y of 2 ft becomes 0.6096 m; the next call gives
			// 3048 and 60.96 in cm.
			set.ConvertoDataTo(HeadUnit.m, CoordinateUnit.m);
			WellData w = (WellData)set.WellDataList[1];
			Assert.Equals(30.48f, (float)w.DataValues[0]);
			Assert.Equals(0.6096, Math.Round(w.Y, 6));
			set.ConvertoDataTo(HeadUnit.cm, CoordinateUnit.cm);
			Assert.Equals(3048f, (float)Math.Round((float)w.DataValues[0], 2));
			Assert.Equals(60.96, Math.Round(w.Y, 6));
			// A concentration unit for a head data set throws ArgumentException.
			try { set.ConvertoDataTo(ConcentrationUnit.mgl, CoordinateUnit.m); throw new Exception("wrong unit accepted"); }
			catch (ArgumentException) {}
		}

		[Test]
		public void SaveAndReadProject()
		{
			Project project = Project.getDefaultProject();
			DataSet ds = TestModelHelper.generateHeadDataSet();
			ds.XColumnName = "X coord";
			ds.ValueColsNames = new string[] {"Head value"};
			project.AddDataSet(ds);
			DataInterpretation di = TestModelHelper.generateDataInterpretation(ds);
			di.Name = "Head map";
			project.AddDataInterpretation(di);
			// An empty MarkersTimes array has to come back as an empty array, since its Length is
			// read after loading.
			project.DefaultSettings.PathLineDefaultSettings.MarkersTimes = new float[0];
			string file = Path.GetTempFileName();
			PersistenceController.Instance.saveProject(project, file);

			Project read = PersistenceController.Instance.ReadProject(file);
			DataSet readSet = read.findDataSet("Head");
			Assert.Equals("X coord", readSet.XColumnName);
			Assert.Equals("Head value", readSet.ValueColsNames[0]);
			Assert.Equals(ds.WellDataList.Count, readSet.WellDataList.Count);
			for (int i = 0; i < ds.WellDataList.Count; i++)
				Assert.Equals(ds.WellDataList[i], readSet.WellDataList[i]);
			DataInterpretation readDi = read.findDataInterpretation("Head map");
			// YNodes 23 and MaxX 92.0 are the values the helper's interpretation was saved with.
			Assert.Equals(23, readDi.InterpolationSetting.YNodes);
			Assert.Equals(92.0, readDi.InterpolationSetting.MaxX);
			Assert.Equals(0, read.DefaultSettings.PathLineDefaultSettings.MarkersTimes.Length);

			// Unclosed XML is reported as Read_InvXML.
			File.WriteAllText(file, "<RootObject><not closed");
			try { PersistenceController.Instance.ReadProject(file); throw new Exception("bad file read"); }
			catch (PersistenceException e) { Assert.Equals(PersistenceException.PersistenceErrorCode.Read_InvXML, e.ErrorCode); }
		}

		public class Notes { public ArrayList items = new ArrayList(); public Hashtable tags = new Hashtable(); }

		[Test]
		public void StoredListsReadBack()
		{
			Notes notes = new Notes();
			// Equals on each boxed item requires the int 3 and the double 4.5 to come back as the
			// same types, not only the same digits.
			notes.items.AddRange(new object[] {"created", "surveyed 2004", 3, 4.5});
			notes.tags["site"] = "north";
			string file = Path.GetTempFileName();
			new ObjectStorer().Save(notes, file, "test", "1.0.0");
			Notes read = (Notes)new ObjectStorer().ReadObject(file, null, "1.0.0");
			Assert.Equals(notes.items.Count, read.items.Count);
			for (int i = 0; i < notes.items.Count; i++)
				Assert.Equals(notes.items[i], read.items[i]);
			Assert.Equals("north", read.tags["site"]);
		}

		/// <summary>
		/// Each field covers one case for the storer: a back reference, object-typed fields, an
		/// object array with a null, a char and a uint.
		/// </summary>
		public class Part { public Part owner; public object note; public object list; public object[] items; public char grade; public uint count; }

		[Test]
		public void StoredGraphReadsBack()
		{
			Part part = new Part();
			// Quotes, an ampersand and angle brackets have to survive storage.
			part.note = "say \"hi\" & <go>";
			part.list = new ArrayList(new object[] {1, "x"});
			part.grade = 'b';
			part.count = 7;
			part.owner = new Part();
			part.owner.grade = 'a';
			// This makes a cycle; after reading, owner.items[0] has to be the read object itself.
			part.owner.items = new object[] {part, null};
			ObjectStorer storer = new ObjectStorer();
			string file = Path.GetTempFileName();
			storer.Save(part, file, "test", "1.0.0");
			// The same storer saves again, as a program does at each save.
			storer.Save(part, file, "test", "1.0.0");
			Part read = (Part)new ObjectStorer().ReadObject(file, null, "1.0.0");
			Assert.Equals(part.note, read.note);
			Assert.Equals("x", ((ArrayList)read.list)[1]);
			Assert.Equals('b', read.grade);
			Assert.Equals(7u, read.count);
			Assert.Equals(true, object.ReferenceEquals(read, read.owner.items[0]));
			Assert.Equals(null, read.owner.items[1]);

			string culture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
			// The file names a pt-BR locale and an unknown element; the read has to fail, and the
			// thread culture has to be the same afterwards as before.
			File.WriteAllText(file, "<RootObject><Locale>pt-BR</Locale><Version>1.0.0</Version><AssemblyNames /><Unknown Object_key=\"0\" /></RootObject>");
			bool failed = false;
			try { new ObjectStorer().ReadObject(file, null, "1.0.0"); }
			catch (Exception) { failed = true; }
			Assert.Equals(true, failed);
			Assert.Equals(culture, System.Threading.Thread.CurrentThread.CurrentCulture.Name);
			File.Delete(file);
		}

		[Test]
		public void GridNodesInTheDomainAndGrowingTables()
		{
			GridDataSet grid = new GridDataSet("grid", 3);
			// The 3 by 4 matrix is indexed [X, Y] over a file extent up to X 20 and Y 30, which
			// gives three X columns and four Y rows.
			grid.MaxXFile = 20;
			grid.MaxYFile = 30;
			grid.DataMatrix = new float[,] {{1, 2, 3, 4}, {5, 6, 7, 8}, {9, 10, 11, 12}};
			grid.GenerateWellDataList();
			grid.MaxX = 10;
			grid.MaxY = 30;
			ArrayList inside = new ArrayList();
			int row = 0, col = 0;
			// Only two of the three X columns are at or below MaxX = 10, so 2 × 4 = 8 nodes
			// remain; the size comes back as 2 by 4, and kept[1,2] is the original 7.
			float[,] kept = grid.VerifyOutGridDomain(inside, ref row, ref col);
			Assert.Equals(8, inside.Count);
			foreach (WellData w in inside)
				Assert.Equals(true, w.X <= 10);
			Assert.Equals(2, row);
			Assert.Equals(4, col);
			Assert.Equals(7f, kept[1, 2]);

			RawData raw = new RawData();
			// Setting column 2 after column 0 adds columns; the new column is editable, and column
			// 0 stays non-editable.
			raw.setValue(0, 0, "a");
			raw.setColunmEditable(0, false);
			raw.setValue(0, 2, "c");
			Assert.Equals(true, raw.isColunmEditable(2));
			Assert.Equals(false, raw.isColunmEditable(0));
		}
	}
}
