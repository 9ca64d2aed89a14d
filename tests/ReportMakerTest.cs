/*
 * The Report Maker (with the shape editor): shape geometry, the controller's selection,
 * edit and order rules, and a report saved and opened again through the window's own code.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using csUnit;
using Reporter;
using shapeeditor.graphical;
using shapeeditor.model;

namespace telnetia.gwcontour.test
{
	[TestFixture]
	public class ReportMakerTest
	{
		/// <summary>
		/// Every shape gets a fill, a line of width 2 and the given bounds, and the same object is
		/// returned so callers can cast it back to its concrete type.
		/// </summary>
		private static Shape Make(Shape shape, int x, int y, int width, int height)
		{
			shape.Location = new Point(x, y);
			shape.Width = width;
			shape.Height = height;
			ShapeConfiguration configuration = new ShapeConfiguration();
			configuration.FillColor = Color.Aquamarine;
			configuration.LineColor = Color.Black;
			configuration.Fill = true;
			configuration.DrawLine = true;
			configuration.LineWidth = 2;
			shape.Configuration = configuration;
			return shape;
		}

		[Test]
		public void ShapeGeometry()
		{
			// A width of -40 at x 100 is flipped by UpdateAfterDrawed to x 60 and width 40, so the
			// rectangle spans 60..100 by 50..80.
			Shape rectangle = Make(new RectangleGW(), 100, 50, -40, 30);
			rectangle.UpdateAfterDrawed();
			Assert.Equals(new Point(60, 50), rectangle.Location);
			Assert.Equals(40, rectangle.Width);
			// The expected rectangle matches a scale of 2 with a 3-pixel pad: (60, 50) doubled is
			// (120, 100), less 3 is (117, 97), and 80 x 60 plus 6 is 86 x 66.
			Assert.Equals(new Rectangle(117, 97, 86, 66), rectangle.GetSelectionRetangle(3, 2));
			Assert.Equals(8, rectangle.GetResizeMarks(rectangle.GetSelectionRetangle(3, 1)).Length);
			// At scale 2, (160, 120) maps to (80, 60), which lies inside 60..100 by 50..80; at
			// scale 1, (100, 120) lies below the bottom edge at 80.
			Assert.Equals(true, rectangle.ContainsPoint(160, 120, 2));
			Assert.Equals(false, rectangle.ContainsPoint(100, 120, 1));

			// The right handle dragged past the left edge becomes the left handle.
			Assert.Equals(2, rectangle.Resize(50, 60, 3));
			// The old left edge at 60 stays fixed and the drag ends at 50, so the shape spans
			// 50..60.
			Assert.Equals(new Point(50, 50), rectangle.Location);
			Assert.Equals(10, rectangle.Width);

			Shape ellipse = Make(new ElipseGW(), 0, 0, 100, 100);
			Assert.Equals(true, ellipse.ContainsPoint(50, 50, 1));
			// (5, 5) lies inside the bounding box but outside the circle.
			Assert.Equals(false, ellipse.ContainsPoint(5, 5, 1));

			Line line = (Line)Make(new Line(), 10, 10, 100, -50);
			line.UpdateAfterDrawed();
			// Unlike the rectangle, a line keeps its negative height, because the sign carries its
			// direction from (10, 10) to (110, -40).
			Assert.Equals(-50, line.Height);
			// The point halfway along, at x 60, is at y 10 - 25 = -15.
			Assert.Equals(true, line.ContainsPoint(60, -15, 1));
			Assert.Equals(false, line.ContainsPoint(60, 10, 1));
			Assert.Equals(2, line.GetResizeMarks(line.GetSelectionRetangle(3, 1)).Length);
			line.Resize(0, 0, 0);
			Assert.Equals(new Point(0, 0), line.Location);
			// Handle 0 is the start point; moving it to the origin while the end stays at x 110
			// gives width 110.
			Assert.Equals(110, line.Width);

			// Equals compares by value, so a clone equals its source, while a different shape type
			// with the same bounds does not.
			Assert.Equals(true, Make(new Triangle(), 1, 2, 3, 4).Equals(telnetia.library.Clonner.clone(Make(new Triangle(), 1, 2, 3, 4))));
			Assert.Equals(false, Make(new Triangle(), 1, 2, 3, 4).Equals(Make(new RectangleGW(), 1, 2, 3, 4)));
		}

		[Test]
		public void ControllerSelectionEditAndOrder()
		{
			ShapeController controller = new ShapeController();
			controller.Zoom = 1;
			controller.Resize(850, 1100);
			Shape a = Make(new RectangleGW(), 10, 10, 100, 100), b = Make(new ElipseGW(), 50, 50, 100, 100), c = Make(new Triangle(), 500, 500, 50, 50);
			controller.AddComponent(a);
			controller.AddComponent(b);
			controller.AddComponent(c);

			// (100, 100) lies in both a and b; b, added later, is the one picked.
			Assert.Equals(true, controller.SelectOneShape(100, 100));
			Assert.Equals(1, controller.SelectedComponent.Count);
			Assert.Equals(b, controller.SelectComponent(0));
			controller.SelectShape(520, 520);
			Assert.Equals(2, controller.SelectedComponent.Count);
			// The asserts show that SelectComponent(0) returns the most recently selected shape.
			Assert.Equals(c, controller.SelectComponent(0));

			controller.SelectOneShape(20, 20);
			// a starts at index 0 of three; each order command moves it as the following asserts
			// show.
			controller.BringToFront();
			Assert.Equals(a, controller.ShapeList[2]);
			controller.SendBackward();
			Assert.Equals(a, controller.ShapeList[1]);
			controller.SendToBack();
			Assert.Equals(a, controller.ShapeList[0]);
			controller.BringForward();
			Assert.Equals(a, controller.ShapeList[1]);

			controller.MoveSelectedShape(5, 5, 100, 100, 1);
			Assert.Equals(new Point(15, 15), a.Location);
			controller.MoveSelectedShape(0, 0, -20, 100, 1);
			Assert.Equals(3, a.Location.X);

			controller.SelectOneShape(20, 20);
			controller.CopyShapeToClipBoard_AsBitMap();
			// The pasted shape is a fourth, separate object that equals a by value and becomes the
			// selection.
			controller.PasteShapeFromClipBoard();
			Assert.Equals(4, controller.GetCount());
			Assert.Equals(true, a.Equals(controller.SelectComponent(0)));
			Assert.Equals(false, object.ReferenceEquals(a, controller.SelectComponent(0)));
			// The copy equals a; the order commands and Delete move the copy itself.
			Shape copy = controller.SelectComponent(0);
			controller.BringToFront();
			controller.SendToBack();
			Assert.Equals(true, object.ReferenceEquals(copy, controller.ShapeList[0]));
			// The copy was inserted at index 0, which pushes a from index 1 to 2.
			Assert.Equals(true, object.ReferenceEquals(a, controller.ShapeList[2]));
			controller.DeleteSelectedComponent();
			Assert.Equals(true, object.ReferenceEquals(a, controller.ShapeList[1]));
			Assert.Equals(3, controller.GetCount());
			// Deleting leaves no selection at all, not an empty list.
			Assert.Equals(null, controller.SelectedComponent);

			// At zoom 2 the other selected shapes move by half the pixel delta, as the first does.
			controller.Zoom = 2;
			// At zoom 2, (1040, 1040) maps to (520, 520) inside c and (40, 60) maps to (20, 30)
			// inside a, whose location is now (3, 15).
			controller.SelectOneShape(1040, 1040);
			controller.SelectShape(40, 60);
			Assert.Equals(a, controller.SelectComponent(0));
			controller.MoveAnotherSelectedShape(10, 20, 2);
			// c starts at (500, 500) and moves by (10 / 2, 20 / 2).
			Assert.Equals(new Point(505, 510), c.Location);
		}

		[Test]
		public void ResizeSeveralShapesAtZoom()
		{
			ShapeEditor editor = new ShapeEditor(delegate(ArrayList shapes) {});
			editor.Zoom = 2;
			Shape first = Make(new RectangleGW(), 10, 10, 100, 100), other = Make(new RectangleGW(), 300, 300, 100, 100);
			editor.AddShape(first);
			editor.AddShape(other);
			ShapeController controller = editor.controller;
			// At zoom 2, (700, 700) falls in other and (100, 100) falls in first, which is
			// selected last.
			controller.SelectOneShape(700, 700);
			controller.SelectShape(100, 100);
			// The right edge's middle mark of the first shape, dragged 40 pixels, about 20 page units.
			Point mark = Point.Empty;
			// The loop keeps the rightmost mark whose centre is closest to y 120, the shape's
			// vertical middle at zoom 2 ((10 + 50) x 2).
			foreach (Rectangle r in first.GetResizeMarks(first.GetSelectionRetangle(3, 2)))
				if (r.X > mark.X || (r.X == mark.X && Math.Abs(r.Y - 120) < Math.Abs(mark.Y - 120)))
					mark = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
			// The editor's private mouse handlers are called directly, with a press on the mark
			// and then a drag with the left button held.
			Call(editor, "ShapeEditor_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, mark.X, mark.Y, 0));
			Call(editor, "ShapeEditor_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, mark.X + 40, mark.Y, 0));
			Assert.Equals(true, first.Width > 110);
			// The other selected shape must take the same new width.
			Assert.Equals(first.Width, other.Width);
			editor.Dispose();
		}

		private static object Call(object target, string method, params object[] arguments)
		{
			// This looks up a non-public instance method by name; an unknown name leaves GetMethod
			// with null, so Invoke throws a NullReferenceException.
			return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
		}

		[Test]
		public void SaveAndOpenReport()
		{
			ReportMaker maker = new ReportMaker(ReportMaker.ReportType.Report);
			Clipboard.Clear();
			maker.ShowFormReport();
			Assert.Equals(true, maker.Visible);
			ShapeEditor page1 = (ShapeEditor)Call(maker, "GetSelectedShapeEditor");
			// The first page's editor has the Letter size used by the print tests.
			Assert.Equals(new Size(850, 1100), page1.Size);
			page1.AddShape(Make(new RectangleGW(), 10, 20, 30, 40));
			page1.AddShape(Make(new ElipseGW(), 50, 60, 70, 80));
			page1.AddShape(Make(new Triangle(), 90, 100, 110, 120));
			page1.AddShape(Make(new Line(), 5, 5, 200, -3));
			TextShape text = (TextShape)Make(new TextShape(), 300, 300, 10, 10);
			Text content = new Text();
			content.Content = "Heads, March";
			content.Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
			content.Color = Color.Blue;
			text.Text = content;
			page1.AddShape(text);
			Bitmap picture = new Bitmap(4, 3);
			// A single red pixel gives the saved picture some content to carry through the round
			// trip.
			picture.SetPixel(1, 1, Color.Red);
			page1.AddShape(Make(new BitMapShape(picture), 400, 400, 4, 3));
			Call(maker, "NewPage");
			ShapeEditor page2 = (ShapeEditor)Call(maker, "GetSelectedShapeEditor");
			page2.AddShape(Make(new RectangleGW(), 1, 2, 3, 4));
			// The list is copied before saving so it can be compared with what is read back.
			ArrayList saved = new ArrayList(page1.ShapeList);

			// A fresh name in the temp folder keeps test runs from sharing a file.
			string file = Path.Combine(Path.GetTempPath(), "report" + Guid.NewGuid().ToString("N") + ".wrm");
			Call(maker, "SaveReport", file);
			maker.CloseCurrentReport();
			// Closing the report resets the name to the default.
			Assert.Equals("Report1.wrm", maker.GetReportName());
			Call(maker, "OpenReport", file);
			Assert.Equals(file, maker.GetReportName());

			// The tab control is a private field, so it is read by reflection.
			TabControl tabs = (TabControl)maker.GetType().GetField("tabControlShapeEditor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(maker);
			Assert.Equals(2, tabs.TabCount);
			Assert.Equals("Page2", tabs.TabPages[1].Text);
			ShapeEditor opened = (ShapeEditor)tabs.TabPages[0].Controls[0];
			Assert.Equals(saved.Count, opened.ShapeList.Count);
			for (int i = 0; i < saved.Count; i++)
				Assert.Equals(saved[i], opened.ShapeList[i]);
			Assert.Equals("Heads, March", ((TextShape)opened.ShapeList[4]).Text.Content);
			Assert.Equals(1, ((ShapeEditor)tabs.TabPages[1].Controls[0]).ShapeList.Count);
			maker.Dispose();
		}

		[Test]
		public void TemplateRoundTrip()
		{
			string folder = Path.Combine(Application.StartupPath, "Templates");
			string template = Path.Combine(folder, "T" + Guid.NewGuid().ToString("N") + ".tpl");
			ReportMaker maker = new ReportMaker(ReportMaker.ReportType.Template);
			// The Templates folder must exist as soon as a Template maker has been constructed.
			Assert.Equals(true, Directory.Exists(folder));
			Shape frame = Make(new RectangleGW(), 0, 0, 800, 1000);
			((ShapeEditor)Call(maker, "GetSelectedShapeEditor")).AddShape(frame);
			Call(maker, "SaveReport", template);
			maker.Dispose();

			ReportMaker report = new ReportMaker(ReportMaker.ReportType.ReportBasedOnATemplate);
			ArrayList closed = new ArrayList();
			report.ReportSaved += delegate(string name) { closed.Add(name); };
			report.ShowFormReport(template);
			ShapeEditor page = (ShapeEditor)Call(report, "GetSelectedShapeEditor");
			Assert.Equals(1, page.TemplateShapeList.Count);
			Assert.Equals(frame, page.TemplateShapeList[0]);
			Assert.Equals("Report1.wrm", report.GetReportName());
			// Opening a report from a template fires ReportSaved exactly once.
			Assert.Equals(1, closed.Count);
			Shape own = Make(new ElipseGW(), 100, 100, 50, 50);
			page.AddShape(own);

			string other = Path.Combine(folder, "T" + Guid.NewGuid().ToString("N") + ".tpl");
			maker = new ReportMaker(ReportMaker.ReportType.Template);
			Shape band = Make(new RectangleGW(), 0, 0, 800, 100);
			((ShapeEditor)Call(maker, "GetSelectedShapeEditor")).AddShape(band);
			Call(maker, "SaveReport", other);
			maker.Dispose();
			// Changing the template swaps the template shapes for band but keeps the page's own
			// shapes; frame never enters ShapeList.
			Call(report, "ChangeTemplate", other);
			page = (ShapeEditor)Call(report, "GetSelectedShapeEditor");
			Assert.Equals(band, page.TemplateShapeList[0]);
			Assert.Equals(true, page.ShapeList.Contains(own));
			Assert.Equals(false, page.ShapeList.Contains(frame));
			report.Dispose();
			// The program lists every file in Templates to its users.
			File.Delete(template);
			File.Delete(other);
		}
	}
}
