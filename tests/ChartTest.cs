/*
 * The chart wrapper (013) over the chart stand-in: properties set through AxChartX read back,
 * and OnChange travels from the event multicaster to a handler.
 */
using System;
using System.Drawing;
using csUnit;
using AxIChartX;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class ChartTest
	{
		[Test]
		public void ChartWrapperForwardsAndRaises()
		{
			AxChartX chart = new AxChartX();
			chart.TitleText = "Heads";
			chart.YAxisGridColor = Color.FromArgb(10, 20, 30);
			chart.CtlBackColor = Color.White;
			chart.XAxisMaximum = 250.5;
			Assert.Equals("Heads", chart.TitleText);
			Assert.Equals(Color.FromArgb(10, 20, 30).ToArgb(), chart.YAxisGridColor.ToArgb());
			Assert.Equals(Color.White.ToArgb(), chart.CtlBackColor.ToArgb());
			Assert.Equals(250.5, chart.XAxisMaximum);

			int changes = 0;
			chart.OnChange += delegate(object sender, EventArgs e) { changes++; Assert.Equals(chart, sender); };
			new AxChartXEventMulticaster(chart).OnChange();
			Assert.Equals(1, changes);
		}
	}
}
