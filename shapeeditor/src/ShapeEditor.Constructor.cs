/*
 * ShapeEditor's constructor, which builds the controls and creates the shape
 * controller and the off-screen buffer, the resize handler that InitializeComponent wires, and the
 * delegates the editor calls back through.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using shapeeditor.model;

namespace shapeeditor.graphical
{
	/// <summary>Hands the shapes copied on one page to the host, which passes them to every page.</summary>
	public delegate void CopyShapeDelegate(ArrayList shapes);

	/// <summary>Raised when the style dialog's "use as default" was chosen.</summary>
	public delegate void DefaultConfigurationChanged(ShapeConfiguration configuration);

	public partial class ShapeEditor
	{
		public ShapeEditor(CopyShapeDelegate copyShape)
		{
			this.controller = new ShapeController();
			this.controller.Zoom = 1;
			this.memoryGraphics = new DBGraphics();
			this.ObjCopyShapeDelegate = copyShape;
			InitializeComponent();
			this.regularSize = this.Size;
			// The page's size comes from RegularSize and Zoom, so a window's auto-scaling leaves it.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable
				| ControlStyles.FixedWidth | ControlStyles.FixedHeight, true);
			// A click gives the page the keyboard, as Windows does for a selectable control, so
			// Delete and the Ctrl keys reach ShapeOnkeyDown.
			this.MouseDown += delegate { this.Focus(); };
		}

		/// <summary>Keeps the buffer and the drawing region the size of the control.</summary>
		private void ShapeEditor_Resize(object sender, EventArgs e)
		{
			this.memoryGraphics.CreateDoubleBuffer(this.ClientRectangle.Width, this.ClientRectangle.Height);
			this.controller.Resize(this.ClientRectangle.Width, this.ClientRectangle.Height);
			if (!this.changingZoom) this.Refresh();
		}
	}

	/// <summary>The off-screen buffer the editor paints into before copying it to the screen.</summary>
	public class DBGraphics
	{
		private Bitmap buffer;
		private Graphics graphics;

		public Graphics Graphics
		{
			get { return graphics; }
		}

		public bool CanDoubleBuffer()
		{
			return graphics != null;
		}

		/// <summary>Makes a new buffer of the size; an empty size still gets a one-pixel buffer.</summary>
		public void CreateDoubleBuffer(int width, int height)
		{
			if (graphics != null) graphics.Dispose();
			if (buffer != null) buffer.Dispose();
			buffer = new Bitmap(Math.Max(1, width), Math.Max(1, height));
			graphics = Graphics.FromImage(buffer);
		}

		public void Render(Graphics g)
		{
			g.DrawImageUnscaled(buffer, 0, 0);
		}
	}
}
