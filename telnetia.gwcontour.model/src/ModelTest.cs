/*
 * Unit tests that build a DataSet, attach one concrete DataSetType through Type, fill it with a 4
 * by 4 grid of wells, and then exercise the coordinate unit property, the well list and validate.
 * Each test creates its own set, so the tests share no state. The validate tests first expect an
 * empty result for in-range values. They then overwrite one stored value and expect a list that
 * holds that well's index.
 */
using System;
using System.Collections;
using csUnit;
using telnetia.gwcontour.infra;
using telnetia.gwcontour.infra.util;

namespace telnetia.gwcontour.model
{
	// Defines a test fixture
	[TestFixture]
	public class ModelTest
	{
		public ModelTest() {}

		/// <summary>
		/// test HeadDataSet class in model package
		/// </summary>
		[Test]public void HeadDataSetPropertyTest(){
			DataSet set = new DataSet("Head1",3);
			HeadDataSet definition = new HeadDataSet();
			set.Type = definition;
			set.XYInputUnit = CoordinateUnit.cm;
			Assert.Equals(set.XYInputUnit,CoordinateUnit.cm);
			set.XYInputUnit = CoordinateUnit.m;
			Assert.Equals(set.XYInputUnit,CoordinateUnit.m);

			//Test WellDataList
			IList list = new ArrayList();
			// Outer i and inner j both run from 1 to 4, which gives 16 wells at integer
			// coordinates. The value depends only on i, so the stored values are 10, 20, 30 and
			// 40.
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			// Reads the well list back after the 16 additions.
			list = set.WellDataList;
			Assert.Equals(set.WellDataList,list);
		}

		[Test]public void HeadDataSetValidate(){
			DataSet set = new DataSet("Head1",3);
			HeadDataSet definition = new HeadDataSet();
			set.Type = definition;
			//Test WellDataList
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			// All stored values, from 10 to 40, are expected to pass the head range check.
			Assert.Equals(set.validate().Count,0);
			((WellData) set.WellDataList[10]).DataValues[0] = 10000f;
			// Wells are added in i-major order, so index 10 = (i-1)*4+(j-1) is the well at i=3,
			// j=3. Its value of 30 was just replaced by 10000, and exactly one index is expected
			// back.
			Assert.Equals(set.validate().Count,1);
		}
		/// <summary>
		/// test HydraulicConductivityDataSet class in model package
		/// </summary>
		[Test]public void HydraulicConductivityDataSetPropertyTest(){
			DataSet set = new DataSet("HydraulicConductivity",3);
			HydraulicConductivityDataSet definition = new HydraulicConductivityDataSet();
			set.Type = definition;
			set.XYInputUnit = CoordinateUnit.m;
			Assert.Equals(set.XYInputUnit,CoordinateUnit.m);

			//Test WellDataList
			IList list = new ArrayList();
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			list = set.WellDataList;
			Assert.Equals(set.WellDataList,list);
		}

		[Test]public void HydraulicConductivityDataSetValidate(){
			DataSet set = new DataSet("HydraulicConductivity",3);
			HydraulicConductivityDataSet definition = new HydraulicConductivityDataSet();
			set.Type = definition;
			//Test WellDataList
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			Assert.Equals(set.validate().Count,0);
			//write some out of range data
			((WellData) set.WellDataList[10]).DataValues[0] = -1f;
			// -1 lies below the conductivity lower bound, so one index is expected, and it should
			// be 10, the edited well.
			Assert.Equals(set.validate().Count,1);
			Assert.Equals(set.validate()[0],set.WellDataList[10]);
		}

		/// <summary>
		/// test ConcentrationDataSet class in model package
		/// </summary>
		[Test]public void ConcentrationDataSetPropertyTest(){
			DataSet set = new DataSet("Concentration",3);
			ConcentrationDataSet definition = new ConcentrationDataSet();
			set.Type = definition;
			set.XYInputUnit = CoordinateUnit.m;
			Assert.Equals(set.XYInputUnit,CoordinateUnit.m);

			//Test WellDataList
			IList list = new ArrayList();
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			list = set.WellDataList;
			Assert.Equals(set.WellDataList,list);
		}

		[Test]public void ConcentrationDataSetValidate(){
			DataSet set = new DataSet("Concentration",3);
			ConcentrationDataSet definition = new ConcentrationDataSet();
			set.Type = definition;
			//Test WellDataList
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i*10));
					set.AddWellData(w);
				}
			}
			Assert.Equals(set.validate().Count,0);
			//write some out of range data
			((WellData) set.WellDataList[10]).DataValues[0] = -1f;
			// As with conductivity, -1 is out of range and only index 10 should be reported.
			Assert.Equals(set.validate().Count,1);
			Assert.Equals(set.validate()[0],set.WellDataList[10]);
		}

		/// <summary>
		/// test PorosityDataSet class in model package
		/// </summary>
		[Test]public void PorosityDataSetPropertyTest(){
			DataSet set = new DataSet("Porosity",3);
			PorosityDataSet definition = new PorosityDataSet();
			set.Type = definition;
			// The name passed to the constructor is expected back through Name.
			Assert.Equals(set.Name,"Porosity");
			set.XYInputUnit = CoordinateUnit.m;
			Assert.Equals(set.XYInputUnit,CoordinateUnit.m);

			//Test WellDataList
			IList list = new ArrayList();
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					// Porosity values are i/20, that is 0.05, 0.1, 0.15 and 0.2, which stay inside
					// the 0 to 1 bounds of PorosityDataSet.
					w.DataValues.Add((float) (i/20f));
					set.AddWellData(w);
				}
			}
			list = set.WellDataList;
			Assert.Equals(set.WellDataList,list);
		}

		[Test]public void PorosityDataSetValidate(){
			DataSet set = new DataSet("Porosity",3);
			PorosityDataSet definition = new PorosityDataSet();
			set.Type = definition;
			//Test WellDataList
			ArrayList list = new ArrayList();
			for(int i=1;i<5;i++)
			{
				for(int j=1;j<5;j++)
				{
					WellData w = new WellData();
					w.X = (i);
					w.Y = (j);
					w.DataValues.Add((float) (i/20f));
					list.Add(w);
					set.AddWellData(w);
				}
			}
			Assert.Equals(set.validate().Count,0);
			//write some out of range data
			((WellData) set.WellDataList[10]).DataValues[0] = 10f;
			// 10 exceeds the porosity upper bound of 1, so only index 10 should be returned.
			Assert.Equals(set.validate().Count,1);
			Assert.Equals(set.validate()[0],set.WellDataList[10]);
		}
	}//End of Class ModelTest
}//End of Namespace
