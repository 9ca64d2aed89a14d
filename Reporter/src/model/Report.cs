/*
 * What a saved report holds: the default shape style and its pages, each page with its size,
 * margins, paper, its own shapes and the shapes of its template. ObjectStorer writes and reads
 * these objects as they are.
 */
using System.Collections;
using System.Drawing.Printing;
using shapeeditor.model;

namespace telnetia.reporter.model
{
	public class Report
	{
		private ShapeConfiguration shapeConfiguration;
		private ArrayList pages = new ArrayList();

		public ShapeConfiguration ShapeConfiguration
		{
			get { return shapeConfiguration; }
			set { shapeConfiguration = value; }
		}

		public ArrayList Pages
		{
			get { return pages; }
		}

		public void AddPage(Page page)
		{
			pages.Add(page);
		}
	}

	public class Page
	{
		private string name;
		private int width;
		private int height;
		private int topMargin;
		private int bottomMargin;
		private int leftMargin;
		private int rightMargin;
		private PaperSize paperSize;
		private ArrayList shapes = new ArrayList();
		private ArrayList templateShapes = new ArrayList();

		public string Name { get { return name; } set { name = value; } }

		public int Width { get { return width; } set { width = value; } }

		public int Height { get { return height; } set { height = value; } }

		public int TopMargin { get { return topMargin; } set { topMargin = value; } }

		public int BottomMargin { get { return bottomMargin; } set { bottomMargin = value; } }

		public int LeftMargin { get { return leftMargin; } set { leftMargin = value; } }

		public int RightMargin { get { return rightMargin; } set { rightMargin = value; } }

		public PaperSize PaperSize { get { return paperSize; } set { paperSize = value; } }

		public ArrayList Shapes { get { return shapes; } }

		public ArrayList TemplateShapes { get { return templateShapes; } }

		public void AddShape(Shape shape)
		{
			shapes.Add(shape);
		}

		public void AddTemplateShape(Shape shape)
		{
			templateShapes.Add(shape);
		}
	}
}
