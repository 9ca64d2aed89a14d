/*
 * Stand-in for the IntFrm gridding component (COM), which is not to be had here. It keeps the
 * method chosen by CreateInterpolator and the <Interpolator> element given as Settings, whose Items
 * hold their value in the fourth attribute (the file items their type code in FileType).
 * TranslateSettings reads them; Interpolate reads the input file (X Y V lines, the kriging layout
 * with its header and doubled values, or a Surfer 6 text grid for bilinear) and computes the grid
 * with inverse distance, kriging, natural neighbour (discrete Sibson weights) or bilinear
 * resampling; MakeGridFile writes it as a Surfer 6 text grid and GetValueAt reads it back at a point.
 * Loading, saving and showing settings files and Clear are not part of it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace IntFrm
{
    /// <summary>
    /// Turns a scattered-point or grid file into a regular grid of node values, then serves that
    /// grid, looking up every parameter by Key in the items that TranslateSettings indexes from
    /// Settings. The calls must come in this order: Settings must hold the XML before
    /// TranslateSettings, which also fixes the grid window, and Interpolate needs both. Interpolate
    /// reads the data itself through ReadData for every method except bilinear, which resamples the
    /// input grid directly. ReadData can take log10 of the values; Interpolate then raises the
    /// non-blank nodes back to powers of ten before clamping them to the optional minimum and
    /// maximum. The grid field is the state the later calls share: MakeGridFile writes it, and
    /// GetValueAt samples it bilinearly, returning the default when a surrounding node is blank,
    /// the point lies outside the window or no grid exists yet. The nested Kriging class reads its
    /// search, variogram and drift parameters once per kriging run and gathers each node's points
    /// through Nearest.
    /// </summary>
    public class ManagedInterpol : IInterpol
    {
        /// <summary>The value Surfer writes for a node that has none.</summary>
        public const double Blank = 1.70141e38;

        private TCIntType method;
        private object settings;
        private Dictionary<string, XmlAttributeCollection> items = new Dictionary<string, XmlAttributeCollection>();
        private List<double[]> data = new List<double[]>();
        private double[,] grid;
        private double xMin, xMax, yMin, yMax;

        public object Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        public void CreateInterpolator(TCIntType int_type, TCSettType sett_type)
        {
            method = int_type;
        }

        public void Initialize() {}

        public void Finalize() {}

        public void Clear() { throw new NotSupportedException(); }

        /// <summary>Indexes the Items of the Interpolator element by their Key.</summary>
        public void TranslateSettings()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(settings.ToString());
            items.Clear();
            foreach (XmlNode item in doc.GetElementsByTagName("Item"))
                items[item.Attributes["Key"].Value] = item.Attributes;
            xMin = Number("0000"); xMax = Number("0001");
            yMin = Number("0003"); yMax = Number("0004");
        }

        private string Text(string key) { return items[key][3].Value; }

        private bool Flag(string key) { return Text(key) != "false"; }

        private double Number(string key) { return Parse(Text(key)); }

        private static double Parse(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return value;
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public void ReadData(out int result)
        {
            data.Clear();
            string[] lines = File.ReadAllLines(Text("0006"));
            int first = 0, valueColumn = 2;
            if (method == TCIntType.itKriging && lines.Length > 1 && lines[0].StartsWith("Irregularly"))
                first = 2 + int.Parse(lines[1].Trim());
            double tMin = Number("0013"), tMax = Number("0014");
            bool log = Flag("00051");
            for (int i = first; i < lines.Length; i++)
            {
                string[] words = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length <= valueColumn) continue;
                double[] point = {Parse(words[0]), Parse(words[1]), Parse(words[valueColumn])};
                if (tMin < tMax && (point[2] < tMin || point[2] > tMax)) continue;
                if (log) point[2] = Math.Log10(point[2]);
                data.Add(point);
            }
            result = data.Count;
        }

        public void Interpolate(out bool result)
        {
            result = false;
            int nx = (int)Number("0002"), ny = (int)Number("0005");
            if (nx < 2 || ny < 2) return;
            grid = new double[nx, ny];
            if (method == TCIntType.itBL)
            {
                Bilinear(nx, ny);
            }
            else
            {
                int count;
                ReadData(out count);
                if (count == 0) return;
                Kriging kriging = method == TCIntType.itKriging ? new Kriging(this) : null;
                int neighbours = method == TCIntType.itInvDist ? (int)Number("Num_Neighbors") : 0;
                for (int i = 0; i < nx; i++)
                    for (int j = 0; j < ny; j++)
                    {
                        double x = X(i, nx), y = Y(j, ny);
                        if (method == TCIntType.itInvDist) grid[i, j] = InverseDistance(x, y, neighbours);
                        else if (kriging != null) grid[i, j] = kriging.Estimate(x, y);
                    }
                if (method == TCIntType.itNN) NaturalNeighbour(nx, ny);
            }
            bool log = Flag("00051") && method != TCIntType.itBL, restrictMin = Flag("000521"), restrictMax = Flag("000522");
            double min = Number("00053"), max = Number("00054");
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    if (grid[i, j] == Blank) continue;
                    if (log) grid[i, j] = Math.Pow(10, grid[i, j]);
                    if (restrictMin) grid[i, j] = Math.Max(grid[i, j], min);
                    if (restrictMax) grid[i, j] = Math.Min(grid[i, j], max);
                }
            result = true;
        }

        private double X(int i, int nx) { return xMin + i * (xMax - xMin) / (nx - 1); }

        private double Y(int j, int ny) { return yMin + j * (yMax - yMin) / (ny - 1); }

        /// <summary>Weights 1/d^2 over the given number of nearest points; a point on the node gives its value.</summary>
        private double InverseDistance(double x, double y, int neighbours)
        {
            List<double[]> nearest = Nearest(x, y, neighbours, double.MaxValue, 1, 1);
            double sum = 0, weights = 0;
            foreach (double[] p in nearest)
            {
                double d2 = (p[0] - x) * (p[0] - x) + (p[1] - y) * (p[1] - y);
                if (d2 == 0) return p[2];
                sum += p[2] / d2;
                weights += 1 / d2;
            }
            return sum / weights;
        }

        /// <summary>
        /// The nearest points within an ellipse whose major axis (radius) lies at the azimuth
        /// (degrees clockwise from north) and whose minor axis is radius * ratio.
        /// </summary>
        internal List<double[]> Nearest(double x, double y, int count, double radius, double ratio, double azimuth)
        {
            List<KeyValuePair<double, double[]>> found = new List<KeyValuePair<double, double[]>>();
            foreach (double[] p in data)
            {
                double d = Anisotropic(p[0] - x, p[1] - y, azimuth, 1, ratio);
                if (d <= radius) found.Add(new KeyValuePair<double, double[]>(d, p));
            }
            found.Sort((a, b) => a.Key.CompareTo(b.Key));
            List<double[]> result = new List<double[]>();
            for (int i = 0; i < found.Count && i < count; i++) result.Add(found[i].Value);
            return result;
        }

        /// <summary>Distance in units of the ranges along and across the azimuth.</summary>
        internal static double Anisotropic(double dx, double dy, double azimuth, double major, double minorRatio)
        {
            double a = azimuth * Math.PI / 180;
            double along = dx * Math.Sin(a) + dy * Math.Cos(a);
            double across = dx * Math.Cos(a) - dy * Math.Sin(a);
            along /= major;
            across /= major * minorRatio;
            return Math.Sqrt(along * along + across * across);
        }

        /// <summary>
        /// Discrete Sibson interpolation on the node raster: every node hands the value of its nearest
        /// point to all nodes within that distance, and each node averages what it received. Nodes
        /// outside the data's convex hull get the no-value item unless extrapolation is allowed.
        /// </summary>
        private void NaturalNeighbour(int nx, int ny)
        {
            double mx = Number("0008"), my = Number("0009");
            double[,] sum = new double[nx, ny];
            int[,] count = new int[nx, ny];
            double dx = (xMax - xMin) / (nx - 1) * mx, dy = (yMax - yMin) / (ny - 1) * my;
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                {
                    double x = X(i, nx), y = Y(j, ny), best = double.MaxValue, value = 0;
                    foreach (double[] p in data)
                    {
                        double d = Math.Sqrt((p[0] - x) * (p[0] - x) * mx * mx + (p[1] - y) * (p[1] - y) * my * my);
                        if (d < best) { best = d; value = p[2]; }
                    }
                    int ri = (int)Math.Floor(best / dx), rj = (int)Math.Floor(best / dy);
                    for (int a = Math.Max(0, i - ri); a <= Math.Min(nx - 1, i + ri); a++)
                        for (int b = Math.Max(0, j - rj); b <= Math.Min(ny - 1, j + rj); b++)
                        {
                            double ex = (a - i) * dx, ey = (b - j) * dy;
                            // Strictly inside the circle: a node on its rim is as near to another point.
                            if ((a != i || b != j) && ex * ex + ey * ey >= best * best * (1 - 1e-12)) continue;
                            sum[a, b] += value;
                            count[a, b]++;
                        }
                }
            bool extrapolate = Flag("Allow_Extrapolation");
            List<double[]> hull = extrapolate ? null : Hull();
            double noValue = Number("0011");
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                    grid[i, j] = !extrapolate && !Inside(hull, X(i, nx), Y(j, ny)) ? noValue : sum[i, j] / count[i, j];
        }

        /// <summary>Convex hull of the data, counter-clockwise (monotone chain).</summary>
        private List<double[]> Hull()
        {
            List<double[]> points = new List<double[]>(data);
            points.Sort((a, b) => a[0] != b[0] ? a[0].CompareTo(b[0]) : a[1].CompareTo(b[1]));
            List<double[]> hull = new List<double[]>();
            for (int pass = 0; pass < 2; pass++)
            {
                int start = hull.Count;
                foreach (double[] p in points)
                {
                    while (hull.Count >= start + 2 && Cross(hull[hull.Count - 2], hull[hull.Count - 1], p) <= 0) hull.RemoveAt(hull.Count - 1);
                    hull.Add(p);
                }
                hull.RemoveAt(hull.Count - 1);
                points.Reverse();
            }
            return hull;
        }

        private static double Cross(double[] o, double[] a, double[] b)
        {
            return (a[0] - o[0]) * (b[1] - o[1]) - (a[1] - o[1]) * (b[0] - o[0]);
        }

        private static bool Inside(List<double[]> hull, double x, double y)
        {
            if (hull.Count < 3) return false;
            double[] p = {x, y};
            for (int i = 0; i < hull.Count; i++)
                if (Cross(hull[i], hull[(i + 1) % hull.Count], p) < -1e-9) return false;
            return true;
        }

        /// <summary>Resamples the input Surfer text grid onto the settings' window and node counts.</summary>
        private void Bilinear(int nx, int ny)
        {
            string[] w = File.ReadAllText(Text("0006")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            int cols = int.Parse(w[1]), rows = int.Parse(w[2]);
            double gx0 = Parse(w[3]), gx1 = Parse(w[4]), gy0 = Parse(w[5]), gy1 = Parse(w[6]);
            double[,] input = new double[cols, rows];
            for (int r = 0, k = 9; r < rows; r++)
                for (int c = 0; c < cols; c++)
                    input[c, r] = Parse(w[k++]);
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                    grid[i, j] = Sample(input, gx0, gx1, gy0, gy1, X(i, nx), Y(j, ny), Blank);
        }

        private static double Sample(double[,] g, double x0, double x1, double y0, double y1, double x, double y, double outside)
        {
            int cols = g.GetLength(0), rows = g.GetLength(1);
            double fx = (x - x0) / (x1 - x0) * (cols - 1), fy = (y - y0) / (y1 - y0) * (rows - 1);
            if (fx < -1e-9 || fy < -1e-9 || fx > cols - 1 + 1e-9 || fy > rows - 1 + 1e-9) return outside;
            int c = Math.Min(Math.Max((int)Math.Floor(fx), 0), cols - 2), r = Math.Min(Math.Max((int)Math.Floor(fy), 0), rows - 2);
            double u = fx - c, v = fy - r;
            double[] corners = {g[c, r], g[c + 1, r], g[c, r + 1], g[c + 1, r + 1]};
            if (Array.IndexOf(corners, Blank) >= 0) return outside;
            return (1 - u) * (1 - v) * corners[0] + u * (1 - v) * corners[1] + (1 - u) * v * corners[2] + u * v * corners[3];
        }

        public void MakeGridFile(string file_name, TCFileType file_type, int cols, int rows)
        {
            double zMin = double.MaxValue, zMax = double.MinValue;
            foreach (double z in grid)
                if (z != Blank) { zMin = Math.Min(zMin, z); zMax = Math.Max(zMax, z); }
            using (StreamWriter writer = new StreamWriter(file_name))
            {
                CultureInfo c = CultureInfo.InvariantCulture;
                writer.WriteLine("DSAA");
                writer.WriteLine(grid.GetLength(0) + " " + grid.GetLength(1));
                writer.WriteLine(xMin.ToString("R", c) + " " + xMax.ToString("R", c));
                writer.WriteLine(yMin.ToString("R", c) + " " + yMax.ToString("R", c));
                writer.WriteLine(zMin.ToString("R", c) + " " + zMax.ToString("R", c));
                for (int j = 0; j < grid.GetLength(1); j++)
                {
                    for (int i = 0; i < grid.GetLength(0); i++)
                        writer.Write((i == 0 ? "" : " ") + grid[i, j].ToString("R", c));
                    writer.WriteLine();
                }
            }
        }

        public double GetValueAt(double x, double y, double default_value)
        {
            if (grid == null) return default_value;
            double value = Sample(grid, xMin, xMax, yMin, yMax, x, y, Blank);
            return value == Blank ? default_value : value;
        }

        public void LoadSettings(string path, out bool result) { throw new NotSupportedException(); }
        public void LoadDefaultSettings(string path, out bool result) { throw new NotSupportedException(); }
        public void SaveSettings(string path, out bool result) { throw new NotSupportedException(); }
        public void ShowSettings(out int result) { throw new NotSupportedException(); }

        /// <summary>
        /// Kriging of one node from the nearest points in the search ellipse, with the nugget and
        /// up to ten nested variograms. Type 0 ordinary, 1 simple (around the given mean), 2 and 3
        /// with the linear, quadratic and bilinear drifts that are switched on.
        /// </summary>
        private class Kriging
        {
            private ManagedInterpol owner;
            private int type, minPoints, maxPoints;
            private double radius, ratio, azimuth, nugget, mean, sill;
            private List<double[]> structures = new List<double[]>();
            private List<Func<double, double, double>> drifts = new List<Func<double, double, double>>();

            public Kriging(ManagedInterpol o)
            {
                owner = o;
                type = (int)o.Number("0040");
                minPoints = (int)o.Number("0031");
                maxPoints = (int)o.Number("0032");
                radius = o.Number("0034");
                ratio = radius > 0 ? o.Number("0035") / radius : 1;
                azimuth = o.Number("0037");
                nugget = o.Number("0046");
                mean = o.Number("00401");
                sill = nugget;
                for (int i = 1; i <= 10; i++)
                {
                    string key = i < 10 ? "0046" + i + "1" : "004701";
                    if (!o.Flag(key)) continue;
                    double range = o.Number(key + "6");
                    structures.Add(new double[] {o.Number(key + "1"), o.Number(key + "2"), o.Number(key + "3"), range,
                        range > 0 ? o.Number(key + "7") / range : 1});
                    sill += o.Number(key + "2");
                }
                if (type >= 2)
                {
                    if (o.Flag("000411")) drifts.Add((x, y) => x);
                    if (o.Flag("000412")) drifts.Add((x, y) => y);
                    if (o.Flag("000415")) drifts.Add((x, y) => x * x);
                    if (o.Flag("000416")) drifts.Add((x, y) => y * y);
                    if (o.Flag("000417")) drifts.Add((x, y) => x * y);
                }
            }

            /// <summary>Nugget plus the nested structures: 1 spherical, 2 exponential, 3 power, 4 hole effect, 5 gaussian.</summary>
            private double Gamma(double[] a, double[] b)
            {
                double dx = b[0] - a[0], dy = b[1] - a[1];
                if (dx == 0 && dy == 0) return 0;
                double g = nugget;
                foreach (double[] s in structures)
                {
                    int model = (int)s[0];
                    double h = model == 3 ? Anisotropic(dx, dy, s[2], 1, s[4]) : Anisotropic(dx, dy, s[2], s[3], s[4]);
                    double f;
                    if (model == 1) f = h < 1 ? 1.5 * h - 0.5 * h * h * h : 1;
                    else if (model == 2) f = 1 - Math.Exp(-3 * h);
                    else if (model == 3) f = Math.Pow(h, s[3]);
                    else if (model == 4) f = 1 - Math.Cos(Math.PI * h);
                    else f = 1 - Math.Exp(-3 * h * h);
                    g += s[1] * f;
                }
                return g;
            }

            public double Estimate(double x, double y)
            {
                List<double[]> near = owner.Nearest(x, y, maxPoints, radius, ratio, azimuth);
                if (near.Count < Math.Max(1, minPoints)) return Blank;
                double[] node = {x, y};
                bool simple = type == 1;
                int n = near.Count, m = simple ? n : n + 1 + drifts.Count;
                double[,] a = new double[m, m + 1];
                // Simple kriging works with covariances sill - gamma; the others with gamma itself.
                double c = simple ? sill : 0, s = simple ? -1 : 1;
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++) a[i, j] = c + s * Gamma(near[i], near[j]);
                    a[i, m] = c + s * Gamma(near[i], node);
                    if (simple) continue;
                    a[i, n] = a[n, i] = 1;
                    for (int k = 0; k < drifts.Count; k++)
                        a[i, n + 1 + k] = a[n + 1 + k, i] = drifts[k](near[i][0], near[i][1]);
                }
                if (!simple)
                {
                    a[n, m] = 1;
                    for (int k = 0; k < drifts.Count; k++) a[n + 1 + k, m] = drifts[k](x, y);
                }
                double[] w = Solve(a, m);
                if (w == null) return near[0][2];
                double estimate = simple ? mean : 0;
                for (int i = 0; i < n; i++) estimate += w[i] * (near[i][2] - (simple ? mean : 0));
                return estimate;
            }

            /// <summary>Gaussian elimination with partial pivoting; null for a singular system.</summary>
            private static double[] Solve(double[,] a, int m)
            {
                for (int col = 0; col < m; col++)
                {
                    int pivot = col;
                    for (int r = col + 1; r < m; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                    if (Math.Abs(a[pivot, col]) < 1e-12) return null;
                    for (int k = 0; k <= m; k++) { double t = a[col, k]; a[col, k] = a[pivot, k]; a[pivot, k] = t; }
                    for (int r = 0; r < m; r++)
                    {
                        if (r == col) continue;
                        double f = a[r, col] / a[col, col];
                        for (int k = col; k <= m; k++) a[r, k] -= f * a[col, k];
                    }
                }
                double[] x = new double[m];
                for (int i = 0; i < m; i++) x[i] = a[i, m] / a[i, i];
                return x;
            }
        }
    }
}
