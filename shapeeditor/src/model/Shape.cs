/*
 * The shapes of a report page. A shape keeps its place and size in page units (pixels at zoom 1)
 * and its style; the editor paints it and hit-tests it at the current zoom. Shapes hold only plain
 * fields (no pens, brushes or delegates), so ObjectStorer can save them and Clonner can copy them,
 * and two shapes are equal when their values are.
 */
using System;
using System.Drawing;

namespace shapeeditor.model
{
	/// <summary>The style of a shape: fill and line colours and what is drawn.</summary>
	public struct ShapeConfiguration
	{
		public Color FillColor;
		public Color LineColor;
		public bool SemiTransparent;
		public bool DrawLine;
		public bool Fill;
		public int LineWidth;
	}

	/// <summary>The text of a text shape.</summary>
	public struct Text
	{
		public string Content;
		public Font Font;
		public Color Color;
	}

	public abstract class Shape
	{
		protected Point location;
		protected int width;
		protected int height;
		protected ShapeConfiguration configuration;
		protected bool resizable = true;

		public Point Location
		{
			get { return location; }
			set { location = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}

		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		public ShapeConfiguration Configuration
		{
			get { return configuration; }
			set { configuration = value; }
		}

		public bool Resizable
		{
			get { return resizable; }
			set { resizable = value; }
		}

		public abstract void paint(Graphics g, double zoom);

		/// <summary>The shape's bounds at the zoom, in pixels, whatever the sign of its size.</summary>
		protected Rectangle Bounds(double zoom)
		{
			int x = Math.Min(location.X, location.X + width), y = Math.Min(location.Y, location.Y + height);
			return new Rectangle((int)(x * zoom), (int)(y * zoom), (int)(Math.Abs(width) * zoom), (int)(Math.Abs(height) * zoom));
		}

		/// <summary>The bounds at the zoom grown by margin pixels on every side.</summary>
		public virtual Rectangle GetSelectionRetangle(int margin, double zoom)
		{
			Rectangle r = Bounds(zoom);
			r.Inflate(margin, margin);
			return r;
		}

		/// <summary>
		/// Eight handles of the selection rectangle, none for a shape that cannot be resized:
		/// 0 top left, 1 bottom right, 2 left, 3 right, 4 top, 5 top right, 6 bottom, 7 bottom left.
		/// </summary>
		public virtual Rectangle[] GetResizeMarks(Rectangle selection)
		{
			if (!resizable) return new Rectangle[0];
			int l = selection.Left, r = selection.Right, t = selection.Top, b = selection.Bottom;
			int cx = (l + r) / 2, cy = (t + b) / 2;
			Point[] centres = {new Point(l, t), new Point(r, b), new Point(l, cy), new Point(r, cy),
				new Point(cx, t), new Point(r, t), new Point(cx, b), new Point(l, b)};
			Rectangle[] marks = new Rectangle[centres.Length];
			for (int i = 0; i < centres.Length; i++) marks[i] = Mark(centres[i]);
			return marks;
		}

		protected static Rectangle Mark(Point centre)
		{
			return new Rectangle(centre.X - 3, centre.Y - 3, 6, 6);
		}

		/// <summary>Whether the pixel (x, y) at the zoom falls on the shape's selection rectangle.</summary>
		public virtual bool ContainsPoint(int x, int y, double zoom)
		{
			return GetSelectionRetangle(3, zoom).Contains(x, y);
		}

		/// <summary>
		/// Moves the edges that the handle holds to (x, y), in page units. A handle dragged past the
		/// opposite edge turns into the handle on that side, which is returned.
		/// </summary>
		public virtual int Resize(int x, int y, int mark)
		{
			int[,] sides = {{-1, -1}, {1, 1}, {-1, 0}, {1, 0}, {0, -1}, {1, -1}, {0, 1}, {-1, 1}};
			if (mark < 0 || mark >= 8 || !resizable) return mark;
			int left = Math.Min(location.X, location.X + width), right = Math.Max(location.X, location.X + width);
			int top = Math.Min(location.Y, location.Y + height), bottom = Math.Max(location.Y, location.Y + height);
			int h = sides[mark, 0], v = sides[mark, 1];
			if (h < 0) left = x; else if (h > 0) right = x;
			if (v < 0) top = y; else if (v > 0) bottom = y;
			if (left > right) { int s = left; left = right; right = s; h = -h; }
			if (top > bottom) { int s = top; top = bottom; bottom = s; v = -v; }
			location = new Point(left, top);
			width = Math.Max(1, right - left);
			height = Math.Max(1, bottom - top);
			for (int i = 0; i < 8; i++)
				if (sides[i, 0] == h && sides[i, 1] == v) return i;
			return mark;
		}

		/// <summary>After a drag drew the shape from right to left or bottom to top, turns its size positive.</summary>
		public virtual void UpdateAfterDrawed()
		{
			if (width < 0) { location.X += width; width = -width; }
			if (height < 0) { location.Y += height; height = -height; }
		}

		public override bool Equals(object other)
		{
			Shape shape = other as Shape;
			return shape != null && shape.GetType() == GetType() && shape.location == location && shape.width == width
				&& shape.height == height && shape.resizable == resizable && SameConfiguration(shape.configuration, configuration);
		}

		private static bool SameConfiguration(ShapeConfiguration a, ShapeConfiguration b)
		{
			return a.FillColor.ToArgb() == b.FillColor.ToArgb() && a.LineColor.ToArgb() == b.LineColor.ToArgb()
				&& a.SemiTransparent == b.SemiTransparent && a.DrawLine == b.DrawLine && a.Fill == b.Fill && a.LineWidth == b.LineWidth;
		}

		/// <summary>The fill brush colour, half transparent when asked.</summary>
		protected Color FillColour()
		{
			return configuration.SemiTransparent ? Color.FromArgb(128, configuration.FillColor) : configuration.FillColor;
		}

		protected Pen LinePen(double zoom)
		{
			return new Pen(configuration.LineColor, (float)Math.Max(1, configuration.LineWidth * zoom));
		}
	}

	public class RectangleGW : Shape
	{
		public override void paint(Graphics g, double zoom)
		{
			Rectangle r = Bounds(zoom);
			if (configuration.Fill)
				using (Brush brush = new SolidBrush(FillColour())) g.FillRectangle(brush, r);
			if (configuration.DrawLine)
				using (Pen pen = LinePen(zoom)) g.DrawRectangle(pen, r);
		}
	}

	public class ElipseGW : Shape
	{
		public override void paint(Graphics g, double zoom)
		{
			Rectangle r = Bounds(zoom);
			if (configuration.Fill)
				using (Brush brush = new SolidBrush(FillColour())) g.FillEllipse(brush, r);
			if (configuration.DrawLine)
				using (Pen pen = LinePen(zoom)) g.DrawEllipse(pen, r);
		}

		public override bool ContainsPoint(int x, int y, double zoom)
		{
			Rectangle r = GetSelectionRetangle(3, zoom);
			double rx = r.Width / 2.0, ry = r.Height / 2.0;
			if (rx <= 0 || ry <= 0) return false;
			double dx = (x - r.Left - rx) / rx, dy = (y - r.Top - ry) / ry;
			return dx * dx + dy * dy <= 1;
		}
	}

	/// <summary>An isosceles triangle standing on the bottom of its bounds.</summary>
	public class Triangle : Shape
	{
		private Point[] Corners(double zoom)
		{
			Rectangle r = Bounds(zoom);
			return new Point[] {new Point(r.Left + r.Width / 2, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom)};
		}

		public override void paint(Graphics g, double zoom)
		{
			Point[] corners = Corners(zoom);
			if (configuration.Fill)
				using (Brush brush = new SolidBrush(FillColour())) g.FillPolygon(brush, corners);
			if (configuration.DrawLine)
				using (Pen pen = LinePen(zoom)) g.DrawPolygon(pen, corners);
		}
	}

	/// <summary>A line from Location to Location + (Width, Height); its size may be negative.</summary>
	public class Line : Shape
	{
		/// <summary>True while the editor is drawing the line with the mouse.</summary>
		public bool adding;

		public override void paint(Graphics g, double zoom)
		{
			using (Pen pen = LinePen(zoom))
				g.DrawLine(pen, (int)(location.X * zoom), (int)(location.Y * zoom), (int)((location.X + width) * zoom), (int)((location.Y + height) * zoom));
		}

		/// <summary>Two handles: 0 at the start, 1 at the end of the line.</summary>
		public override Rectangle[] GetResizeMarks(Rectangle selection)
		{
			if (!resizable) return new Rectangle[0];
			Rectangle r = selection;
			r.Inflate(-3, -3);
			Point start = new Point(width >= 0 ? r.Left : r.Right, height >= 0 ? r.Top : r.Bottom);
			Point end = new Point(width >= 0 ? r.Right : r.Left, height >= 0 ? r.Bottom : r.Top);
			return new Rectangle[] {Mark(start), Mark(end)};
		}

		/// <summary>Within four pixels of the line.</summary>
		public override bool ContainsPoint(int x, int y, double zoom)
		{
			double x1 = location.X * zoom, y1 = location.Y * zoom, x2 = (location.X + width) * zoom, y2 = (location.Y + height) * zoom;
			double dx = x2 - x1, dy = y2 - y1, length2 = dx * dx + dy * dy;
			double t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - x1) * dx + (y - y1) * dy) / length2));
			double px = x1 + t * dx - x, py = y1 + t * dy - y;
			return px * px + py * py <= 16;
		}

		/// <summary>Moves the start (mark 0) or the end (mark 1) of the line.</summary>
		public override int Resize(int x, int y, int mark)
		{
			if (mark == 0)
			{
				Point end = new Point(location.X + width, location.Y + height);
				location = new Point(x, y);
				width = end.X - x;
				height = end.Y - y;
			}
			else if (mark == 1)
			{
				width = x - location.X;
				height = y - location.Y;
			}
			return mark;
		}

		public override void UpdateAfterDrawed()
		{
		}
	}

	/// <summary>A box of text; the box grows to hold its text.</summary>
	public class TextShape : Shape
	{
		private Text text;

		/// <summary>Setting the text of a placed shape grows the box to it; a new shape grows when drawn.</summary>
		public Text Text
		{
			get { return text; }
			set
			{
				text = value;
				if (width != 0 || height != 0) FitText();
			}
		}

		private Font FontAt(double zoom)
		{
			Font font = text.Font ?? SystemFonts.DefaultFont;
			return new Font(font.FontFamily, (float)Math.Max(1, font.Size * zoom), font.Style);
		}

		public override void paint(Graphics g, double zoom)
		{
			Rectangle r = Bounds(zoom);
			if (configuration.Fill)
				using (Brush brush = new SolidBrush(FillColour())) g.FillRectangle(brush, r);
			if (text.Content != null)
				using (Font font = FontAt(zoom))
				using (Brush brush = new SolidBrush(text.Color))
					g.DrawString(text.Content, font, brush, r);
		}

		/// <summary>Widens and heightens the box to the measured text, if it is smaller.</summary>
		private void FitText()
		{
			if (text.Content == null) return;
			using (Bitmap scratch = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(scratch))
			using (Font font = FontAt(1))
			{
				SizeF size = g.MeasureString(text.Content, font);
				width = Math.Max(Math.Abs(width), (int)Math.Ceiling(size.Width));
				height = Math.Max(Math.Abs(height), (int)Math.Ceiling(size.Height));
			}
		}

		public override void UpdateAfterDrawed()
		{
			base.UpdateAfterDrawed();
			FitText();
		}

		public override bool Equals(object other)
		{
			if (!base.Equals(other)) return false;
			Text t = ((TextShape)other).text;
			return t.Content == text.Content && t.Color.ToArgb() == text.Color.ToArgb() && Equals(t.Font, text.Font);
		}
	}

	/// <summary>A picture, kept as PNG bytes and drawn stretched over its bounds.</summary>
	public class BitMapShape : Shape
	{
		private byte[] image;

		private static System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Bitmap> decoded =
			new System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Bitmap>();

		public BitMapShape()
		{
			resizable = false;
		}

		public BitMapShape(Bitmap bitmap) : this()
		{
			using (System.IO.MemoryStream png = new System.IO.MemoryStream())
			{
				bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
				image = png.ToArray();
			}
			width = bitmap.Width;
			height = bitmap.Height;
		}

		public override void paint(Graphics g, double zoom)
		{
			if (image == null) return;
			Bitmap bitmap = decoded.GetValue(image, bytes => new Bitmap(new System.IO.MemoryStream(bytes)));
			g.DrawImage(bitmap, Bounds(zoom));
		}

		public override bool Equals(object other)
		{
			if (!base.Equals(other)) return false;
			byte[] o = ((BitMapShape)other).image;
			if (o == null || image == null) return o == image;
			if (o.Length != image.Length) return false;
			for (int i = 0; i < o.Length; i++) if (o[i] != image[i]) return false;
			return true;
		}
	}
}
