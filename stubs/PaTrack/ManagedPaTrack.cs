/*
 * Stand-in for the PaTrackX particle-tracking component (COM), which is not to be had here. Init
 * takes the node coordinates and the node grids (1-based arrays indexed [column, row]) of
 * conductivity in X and Y, porosity, head and active flags. GetPathLines traces each particle
 * forward or backward through the seepage velocity v = -K grad(h) / porosity, with head, K and
 * porosity interpolated bilinearly inside each cell, until the last of the given times, the edge
 * of the grid, a cell with an inactive corner node, or a stagnation point or sink. Each path line
 * comes back as a 1-based double[4, points] array of rows X, Y, time and cumulative length.
 * GetVelocityAt, which nothing calls, is not part of it.
 */
using System;
using System.Collections.Generic;

namespace PaTrackX
{
    public class ManagedPaTrack : IPaTrack
    {
        private double[] xs, ys;
        private double[,] kx, ky, porosity, heads;
        private bool[,] active;

        public void Init(ref Array x_loc, ref Array y_loc, ref Array kx, ref Array ky, ref Array porosity, ref Array heads, ref Array active)
        {
            xs = Vector(x_loc);
            ys = Vector(y_loc);
            this.kx = Matrix(kx);
            this.ky = Matrix(ky);
            this.porosity = Matrix(porosity);
            this.heads = Matrix(heads);
            this.active = new bool[xs.Length, ys.Length];
            for (int i = 0; i < xs.Length; i++)
                for (int j = 0; j < ys.Length; j++)
                    this.active[i, j] = Convert.ToBoolean(active.GetValue(i + active.GetLowerBound(0), j + active.GetLowerBound(1)));
        }

        public Array GetPathLines(ref Array x, ref Array y, ref Array times, TPLDirection direction)
        {
            Array result = Array.CreateInstance(typeof(object), new int[] {x.Length}, new int[] {1});
            for (int p = 0; p < x.Length; p++)
                result.SetValue(GetPathLine(Convert.ToDouble(x.GetValue(p + x.GetLowerBound(0))), Convert.ToDouble(y.GetValue(p + y.GetLowerBound(0))), ref times, direction), p + 1);
            return result;
        }

        public Array GetPathLine(double x, double y, ref Array times, TPLDirection direction)
        {
            if (xs == null) throw new InvalidOperationException("Init was not called");
            double timeLimit = Convert.ToDouble(times.GetValue(times.GetUpperBound(0)));
            double sign = direction == TPLDirection.pldForward ? 1 : -1;
            double step = double.MaxValue;
            for (int i = 1; i < xs.Length; i++) step = Math.Min(step, (xs[i] - xs[i - 1]) / 10);
            for (int j = 1; j < ys.Length; j++) step = Math.Min(step, (ys[j] - ys[j - 1]) / 10);

            List<double[]> points = new List<double[]>();
            double t = 0, length = 0, vx, vy, lastVx = 0, lastVy = 0;
            points.Add(new double[] {x, y, t, length});
            while (t < timeLimit && points.Count < 1000000 && Velocity(x, y, out vx, out vy))
            {
                double speed = Math.Sqrt(vx * vx + vy * vy);
                // A velocity that turns back marks a sink or stagnation point: the particle stays.
                if (speed == 0 || vx * lastVx + vy * lastVy < 0) break;
                lastVx = vx;
                lastVy = vy;
                double dt = Math.Min(step / speed, timeLimit - t);
                double mx, my;
                if (Velocity(x + sign * vx * dt / 2, y + sign * vy * dt / 2, out mx, out my))
                {
                    vx = mx;
                    vy = my;
                }
                double nx = x + sign * vx * dt, ny = y + sign * vy * dt;
                // A step that leaves the grid ends on its edge.
                double fraction = Math.Min(Fraction(x, nx, xs[0], xs[xs.Length - 1]), Fraction(y, ny, ys[0], ys[ys.Length - 1]));
                nx = x + (nx - x) * fraction;
                ny = y + (ny - y) * fraction;
                if (CellActive(nx, ny) == false) break;
                length += Math.Sqrt((nx - x) * (nx - x) + (ny - y) * (ny - y));
                t += dt * fraction;
                x = nx;
                y = ny;
                points.Add(new double[] {x, y, t, length});
                if (fraction < 1) break;
            }

            Array line = Array.CreateInstance(typeof(double), new int[] {4, points.Count}, new int[] {1, 1});
            for (int n = 0; n < points.Count; n++)
                for (int row = 0; row < 4; row++)
                    line.SetValue(points[n][row], row + 1, n + 1);
            return line;
        }

        public void GetVelocityAt(double x, double y, ref double vx, ref double vy) { throw new NotSupportedException(); }

        /// <summary>The share of the move from a to b that stays within [min, max].</summary>
        private static double Fraction(double a, double b, double min, double max)
        {
            if (b > max) return (max - a) / (b - a);
            if (b < min) return (min - a) / (b - a);
            return 1;
        }

        /// <summary>
        /// Seepage velocity at a point of an active cell; false outside the grid or in a cell with
        /// an inactive corner.
        /// </summary>
        private bool Velocity(double x, double y, out double vx, out double vy)
        {
            vx = vy = 0;
            int i = Cell(xs, x), j = Cell(ys, y);
            if (i < 0 || j < 0 || CellActive(x, y) != true) return false;
            double dx = xs[i + 1] - xs[i], dy = ys[j + 1] - ys[j];
            double u = (x - xs[i]) / dx, w = (y - ys[j]) / dy;
            double dhdx = ((1 - w) * (heads[i + 1, j] - heads[i, j]) + w * (heads[i + 1, j + 1] - heads[i, j + 1])) / dx;
            double dhdy = ((1 - u) * (heads[i, j + 1] - heads[i, j]) + u * (heads[i + 1, j + 1] - heads[i + 1, j])) / dy;
            double n = Bilinear(porosity, i, j, u, w);
            vx = -Bilinear(kx, i, j, u, w) * dhdx / n;
            vy = -Bilinear(ky, i, j, u, w) * dhdy / n;
            return true;
        }

        private bool? CellActive(double x, double y)
        {
            int i = Cell(xs, x), j = Cell(ys, y);
            if (i < 0 || j < 0) return null;
            return active[i, j] && active[i + 1, j] && active[i, j + 1] && active[i + 1, j + 1];
        }

        private static double Bilinear(double[,] grid, int i, int j, double u, double w)
        {
            return (1 - u) * (1 - w) * grid[i, j] + u * (1 - w) * grid[i + 1, j] + (1 - u) * w * grid[i, j + 1] + u * w * grid[i + 1, j + 1];
        }

        /// <summary>The index of the cell [nodes[i], nodes[i + 1]] holding v, or -1 outside.</summary>
        private static int Cell(double[] nodes, double v)
        {
            if (v < nodes[0] || v > nodes[nodes.Length - 1]) return -1;
            for (int i = 0; i < nodes.Length - 2; i++)
                if (v <= nodes[i + 1]) return i;
            return nodes.Length - 2;
        }

        private static double[] Vector(Array a)
        {
            double[] v = new double[a.Length];
            for (int i = 0; i < v.Length; i++) v[i] = Convert.ToDouble(a.GetValue(i + a.GetLowerBound(0)));
            return v;
        }

        private static double[,] Matrix(Array a)
        {
            double[,] m = new double[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    m[i, j] = Convert.ToDouble(a.GetValue(i + a.GetLowerBound(0), j + a.GetLowerBound(1)));
            return m;
        }
    }
}
