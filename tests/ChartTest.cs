/*
 * The chart wrapper (013) over the chart stand-in: properties set through AxChartX read back,
 * methods reach the control, and OnChange travels from the event multicaster to a handler.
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

			int left = 1, top = 1, width = 1, height = 1;
			chart.GetGraphRect(out left, out top, out width, out height);
			Assert.Equals(0, width);

			int changes = 0;
			chart.OnChange += delegate(object sender, EventArgs e) { changes++; Assert.Equals(chart, sender); };
			new AxChartXEventMulticaster(chart).OnChange();
			Assert.Equals(1, changes);
			try { chart.CtlInvalidate(); } catch (Exception e) { throw new Exception("a method did not reach the stand-in", e); }
		}
	}
}
