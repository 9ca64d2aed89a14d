/*
 * The chart wrapper over the chart stand-in: properties set through AxChartX read back,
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

			// Removing a handler that was never added changes nothing.
			Type provider = typeof(IChartX.IChartXEvents_OnMouseDownEventHandler).Assembly.GetType("IChartX.IChartXEvents_EventProvider");
			object events = Activator.CreateInstance(provider, new object[] {null});
			provider.GetMethod("remove_OnMouseDown").Invoke(events, new object[] {new IChartX.IChartXEvents_OnMouseDownEventHandler(delegate(int X, int Y, double x, double y, IChartX.TxMouseButton button, IChartX.TxShiftState shift) {})});
			((IDisposable)events).Dispose();
		}
	}
}
