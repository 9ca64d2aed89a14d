/*
 * The jobs of path lines: tracing particles through a flow field the test makes, and the
 * grid domain check.
 */
using System;
using csUnit;
using telnetia.gwcontour.model;
using telnetia.gwcontour.postprocessing;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class PathLinesTest
	{
		/// <summary>
		/// 11 by 6 nodes 10 m apart, K = 10, porosity 0.25 and a head falling 0.01 per metre in X:
		/// the seepage velocity is 0.4 m/day towards +X. Nodes at X = 70 are inactive when asked.
		/// </summary>
		private static PathlineCalculator UniformFlow(bool inactiveColumn)
		{
			Coordinates nodes = new Coordinates();
			nodes.XCoordinates = new double[11];
			nodes.YCoordinates = new double[6];
			for (int i = 0; i < 11; i++) nodes.XCoordinates[i] = 10 * i;
			for (int j = 0; j < 6; j++) nodes.YCoordinates[j] = 10 * j;
			float[,] k = new float[11, 6], n = new float[11, 6], h = new float[11, 6];
			bool[,] active = new bool[11, 6];
			for (int i = 0; i < 11; i++)
				for (int j = 0; j < 6; j++)
				{
					// Head falls from 100 at X = 0 to 99 at X = 100.
					k[i, j] = 10; n[i, j] = 0.25f; h[i, j] = 100 - 0.1f * i;
					// i == 7 is the column at X = 70.
					active[i, j] = !(inactiveColumn && i == 7);
				}
			PathlineCalculator calculator = new PathlineCalculator();
			calculator.Initialize(nodes, k, k, n, h, active);
			return calculator;
		}

		private static PathlinesCoordinates Last(PathlinesCoordinates[] line)
		{
			return line[line.Length - 1];
		}

		[Test]
		public void TraceForwardAndBackward()
		{
			PathlineCalculator calculator = UniformFlow(false);
			// At 0.4 m/day for 100 days the particle moves 40 m, from X = 20 to 60 with Y
			// unchanged; the marker at time 50 falls at X = 40.
			PathlinesCoordinates[][] lines = calculator.CalculatePathlines(
				new ParticlePoint[] {new ParticlePoint(20, 25, PathlineType.Forward)}, new float[] {50}, 100, PathlineType.Forward);
			PathlinesCoordinates end = Last(lines[0]);
			Assert.Equals(60.0, Math.Round(end.X, 2));
			Assert.Equals(25.0, Math.Round(end.Y, 2));
			Assert.Equals(100.0, Math.Round(end.Time, 2));
			Assert.Equals(40.0, Math.Round(end.Length, 2));
			int markers = 0;
			foreach (PathlinesCoordinates point in lines[0])
			{
				if (!point.isTimeMarker) continue;
				markers++;
				Assert.Equals(50.0, point.Time);
				Assert.Equals(40.0, Math.Round(point.X, 2));
			}
			Assert.Equals(1, markers);

			// Tracing backward for 100 days moves each particle 40 m towards -X: from 80 to 40 and
			// from 90 to 50.
			lines = calculator.CalculatePathlines(new ParticlePoint[] {new ParticlePoint(80, 25, PathlineType.Backward),
				new ParticlePoint(90, 5, PathlineType.Backward)}, new float[0], 100, PathlineType.Backward);
			Assert.Equals(40.0, Math.Round(Last(lines[0]).X, 2));
			Assert.Equals(50.0, Math.Round(Last(lines[1]).X, 2));
		}

		[Test]
		public void TraceStopsAtEdgeAndInactiveCell()
		{
			// From X = 90 the edge at 100 is reached after 10 / 0.4 = 25 days, so the trace ends
			// there at time 25, not 100.
			PathlinesCoordinates end = Last(UniformFlow(false).CalculatePathlines(
				new ParticlePoint[] {new ParticlePoint(90, 25, PathlineType.Forward)}, new float[0], 100, PathlineType.Forward)[0]);
			Assert.Equals(100.0, Math.Round(end.X, 2));
			Assert.Equals(25.0, Math.Round(end.Time, 2));

			// With X = 70 inactive, 200 days would carry the particle 80 m, but the trace has to
			// stop near X = 60.
			end = Last(UniformFlow(true).CalculatePathlines(
				new ParticlePoint[] {new ParticlePoint(20, 25, PathlineType.Forward)}, new float[0], 200, PathlineType.Forward)[0]);
			Assert.Equals(true, end.X > 58.9 && end.X <= 60.01);

			try
			{
				// Tracing with a calculator that was never given a flow field fails with
				// PLine_Calc.
				new PathlineCalculator().CalculatePathlines(new ParticlePoint[] {new ParticlePoint()}, new float[0], 1, PathlineType.Forward);
				throw new Exception("traced without a flow field");
			}
			catch (PostProcessingException e) { Assert.Equals(PostProcessingException.PostProcessingErrorCode.PLine_Calc, e.ErrorCode); }
		}

		[Test]
		public void EventHandlerRemovedBeforeAnyAdded()
		{
			// Handlers are removed from a new event provider that never had any added, then the
			// provider is disposed; the test passes if none of these calls throws.
			Type type = typeof(PaTrackX.PaTrackClass).Assembly.GetType("PaTrackX.IPaTrackEvents_EventProvider");
			object provider = Activator.CreateInstance(type, new object[] {null});
			type.GetMethod("remove_OnProgress").Invoke(provider, new object[] {new PaTrackX.IPaTrackEvents_OnProgressEventHandler(delegate(int total, int current) {})});
			type.GetMethod("remove_OnError").Invoke(provider, new object[] {new PaTrackX.IPaTrackEvents_OnErrorEventHandler(delegate(int code, string message) {})});
			((IDisposable)provider).Dispose();
		}

		[Test]
		public void SameGridDomain()
		{
			InterpolationSettings a = new InterpolationSettings();
			a.XNodes = 10; a.YNodes = 10; a.MaxX = 100; a.MaxY = 100;
			// The clone has the same extent and node counts, so comparing a, the clone and a again
			// reports no difference.
			InterpolationSettings b = (InterpolationSettings)telnetia.library.Clonner.clone(a);
			Assert.Equals(false, PostProcessingController.Instance.HasDifferentGridDomain(a, b, a));
		}
	}
}
