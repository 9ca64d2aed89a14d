/*
 * Keeps the canvas shapes and the template shapes, and drives selection, stacking order, moving,
 * resizing, resize marks and copy and paste for the canvas. Order in the components list is paint
 * order: drawComponents paints from first to last, so later entries cover earlier ones, and the
 * stacking methods just move the primary selected shape within that list. Selection is an ordered
 * list whose entry 0 is the primary shape, which stacking, moving and resizing act on directly.
 * The other selected shapes follow it through MoveAnotherSelectedShape and
 * ResizeAnotherSelectShapes. Copied shapes are stored as clones, and each paste clones them again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using shapeeditor.model;
using telnetia.library;

namespace shapeeditor.graphical
{
	/// <summary>
	/// Summary description for ShapeController.
	/// </summary>
	public class ShapeController
	{
		/// <summary>
		/// Null means nothing is selected; otherwise entry 0 is the primary shape and no shape
		/// appears twice.
		/// </summary>
		private ArrayList selectedComponent = null;

		/// <summary>
		/// Order is paint order, so the last entry is drawn in front.
		/// </summary>
		private IList components = null;

		public IList ShapeList { get { return components; } }



		private IList templatesComponents = null;

		public IList TemplateShapeList { get {return templatesComponents;} set {templatesComponents = value;} }

		private Graphics graphics = null;
		private Rectangle drawRegion;
		/// <summary>
		/// Holds clones of the shapes selected at copy time, so later edits to the originals do not
		/// change what is pasted.
		/// </summary>
		private ArrayList ClipBoardComponent = null;
		private double zoom;

		public ShapeController()
		{
			components = new ArrayList();
			templatesComponents = new ArrayList();
		}

		/// <summary>The region shapes are kept in: the editor's client area, in pixels.</summary>
		public void Resize(int width, int height)
		{
			drawRegion = new Rectangle(0, 0, width, height);
		}

		public double Zoom
		{
			set{zoom = value;}
			get{return zoom;}
		}
		/// <summary>
		/// Index of the shape itself: IndexOf would find an equal shape, since Shape.Equals compares values.
		/// </summary>
		private int IndexOfShape(Shape shape)
		{
			for(int i = 0; i < components.Count; i++)
				if(object.ReferenceEquals(components[i], shape)) return i;
			return -1;
		}

		/// <summary>
		/// Removing and then inserting at Count puts the primary shape last, so it is painted on
		/// top of all others.
		/// </summary>
		public void BringToFront(){
			int index = IndexOfShape(SelectComponent(0));
			components.RemoveAt(index);
			components.Insert(components.Count, SelectComponent(0));
		}

		public void SendToBack(){
			int index = IndexOfShape(SelectComponent(0));
			if(index > 0)
			{
				components.RemoveAt(index);
				components.Insert(0, SelectComponent(0));
			}
		}
		/// <summary>
		/// Swaps one step toward the front: with 5 shapes, index 2 is removed and reinserted at 3;
		/// the last shape is left in place.
		/// </summary>
		public void BringForward(){
			int index = IndexOfShape(SelectComponent(0));
			if(index < components.Count -1)
			{
				components.RemoveAt(index);
				components.Insert(index+1, SelectComponent(0)); 
			}
		}
		/// <summary>
		/// Moves one step toward the back: index 2 goes to 1, and index 0 is left in place.
		/// </summary>
		public void SendBackward(){
			int index = IndexOfShape(SelectComponent(0));
			if(index > 0)
			{
				components.RemoveAt(index);
				components.Insert(index-1, SelectComponent(0));
			}
		}
		
		public ArrayList SelectedComponent { get { return selectedComponent; } set { selectedComponent = value; } }

		public Shape SelectComponent(int index)
		{
			if(selectedComponent == null) return null;
			return (Shape) selectedComponent[index];

		}
		
		/// <summary>
		/// Puts value at entry 0 and keeps the other selected shapes in their old order after it,
		/// dropping any earlier copy of value, so reselecting a shape makes it primary without
		/// duplicating it.
		/// </summary>
		public void SelectComponent(Shape value)
		{

			if(selectedComponent == null)
			{
				selectedComponent = new ArrayList();
				selectedComponent.Add(value);
				return;
			}
			ArrayList newLS = new ArrayList();
			newLS.Add(value);
			foreach(Shape selectedShape in selectedComponent)
			{
				if(selectedShape != value) newLS.Add(selectedShape);
			}

			selectedComponent = newLS;
		}

		public ArrayList ClipBoardShape { get { return ClipBoardComponent; } set { ClipBoardComponent = value; } }

		public void AddComponent(Shape shape)
		{
			components.Add(shape);
		}

		public void AddTemplateComponent(Shape shape)
		{
			templatesComponents.Add (shape);
		}
		
		public void DeleteSelectedComponent()
		{
			if(selectedComponent != null)
			{
				foreach (Shape currentSelectedComponent in selectedComponent)
				{
					int index = IndexOfShape(currentSelectedComponent);
					if(index >= 0) components.RemoveAt(index);
				}
				selectedComponent = null;
			}
		}

		/// <summary>
		/// Keeps the last Graphics passed in, then paints shapes and selection overlays at the
		/// current zoom.
		/// </summary>
		public void drawComponents(Graphics g)
		{
			graphics = g;
			foreach(Shape currentComponent in components)
			{
				currentComponent.paint(g, zoom);
				
			}
			Pen selectPen=Pens.Black;
			
			if(selectedComponent != null)
				
				foreach(Shape currentSelectedComponent in selectedComponent)
				{
					Rectangle selectionRetangle = currentSelectedComponent.GetSelectionRetangle(3, zoom);
					// Lines get only their resize marks, not the bounding rectangle.
					if(!(currentSelectedComponent is Line ))
						
						g.DrawRectangle(selectPen, selectionRetangle);
					Rectangle[] resizeMarks = currentSelectedComponent.GetResizeMarks(selectionRetangle);
					foreach(Rectangle resizeMark in resizeMarks)
						g.FillRectangle(Brushes.Black,new Rectangle(resizeMark.X, resizeMark.Y, resizeMark.Width, resizeMark.Height));
				}
			
		}

		/// <summary>
		/// Returns the index of the last mark hit within its own shape's mark array, checking all
		/// selected shapes; -1 when no mark contains the point.
		/// </summary>
		public int GetCurrentResizeMark(int x, int y)
		{
			int currentResizeMark = -1;
			foreach(Shape currentComponent in selectedComponent)
			{
				Rectangle selectionRetangle = currentComponent.GetSelectionRetangle(3, zoom);
				
				Rectangle[] resizeMarks = currentComponent.GetResizeMarks(selectionRetangle);
				for(int i = 0; i < resizeMarks.Length;i++)
				{
					if(resizeMarks[i].Contains(x,y))
						currentResizeMark = i;
				}
				
			}
			
			
			return currentResizeMark;
		}

		/// <summary>
		/// Any mark of any selected shape containing the point makes this true; it stays false when
		/// nothing is selected.
		/// </summary>
		public bool IsOverResizeMark(int x, int y)
		{
			bool isOverResizeMark = false;
			if(selectedComponent != null)
			{
				foreach(Shape currentComponent in selectedComponent)
				{
					Rectangle selectionRetangle = currentComponent.GetSelectionRetangle(3, zoom);
				
					Rectangle[] resizeMarks = currentComponent.GetResizeMarks(selectionRetangle);
					foreach(Rectangle resizeMark in resizeMarks)
						isOverResizeMark = isOverResizeMark || resizeMark.Contains(x,y);
				
				}
			}
			
			return isOverResizeMark;
		}

		/// <summary>
		/// x and y are offsets added to the primary shape's location, while realX and realY are the
		/// pointer position compared against drawRegion; dividing region edges by Zoom converts
		/// them into shape coordinates.
		/// </summary>
		public void MoveSelectedShape(int x, int y,int realX, int realY, double Zoom)
		{
			Shape currentComponent = SelectComponent(0);
			Point P;
			int deltaX, deltaY;
			// Padding of 3 scaled by zoom: at Zoom 2 this is (int)1.5 = 1.
			deltaX = (int) (3 / Zoom);
			deltaY = (int) (3 / Zoom);
			if(currentComponent != null)
			{
				// Corner cases come first because both axes are out; e.g. region at (10,20), Zoom
				// 2, pointer above-left gives P = (5+1, 10+1) = (6,11).
				if(realY < drawRegion.Location.Y && realX < drawRegion.Location.X)
				{
					P = new Point((int)(drawRegion.Location.X / Zoom) + deltaX, (int) (drawRegion.Location.Y / Zoom) + deltaY);
				}
				else if(realY < drawRegion.Location.Y && realX > drawRegion.Location.X + drawRegion.Width)
				{
					P = new Point((int) (drawRegion.Location.X / Zoom + drawRegion.Width / Zoom) - deltaX  - currentComponent.Width, (int) (drawRegion.Location.Y / Zoom) + deltaY);
				}
				else if(realY > drawRegion.Location.Y + drawRegion.Height && realX > drawRegion.Location.X + drawRegion.Width)
				{
					P = new Point((int) (drawRegion.Location.X / Zoom + drawRegion.Width / Zoom) - deltaX  - currentComponent.Width, (int) (drawRegion.Location.Y / Zoom + drawRegion.Height / Zoom) - deltaY - currentComponent.Height);
				}
				else if(realY > drawRegion.Location.Y + drawRegion.Height && realX < drawRegion.Location.X)
				{
					P = new Point((int) (drawRegion.Location.X / Zoom) + deltaX , (int) (drawRegion.Location.Y / Zoom + drawRegion.Height / Zoom) - deltaY - currentComponent.Height);
				}
				else  if(realX > drawRegion.Location.X + drawRegion.Width)
				{
					P = new Point((int) (drawRegion.Location.X / Zoom + drawRegion.Width / Zoom) - deltaX - currentComponent.Width, currentComponent.Location.Y + y);
				}
				else if(realX < drawRegion.Location.X)
				{
					P = new Point((int)(drawRegion.Location.X / Zoom) + deltaX, currentComponent.Location.Y + y);
				}
				else if (realY < drawRegion.Location.Y)
				{
					P = new Point(currentComponent.Location.X + x, (int)(drawRegion.Location.Y / Zoom) + deltaY);
				}
				else if (realY > drawRegion.Location.Y + drawRegion.Height)
				{
					P = new Point(currentComponent.Location.X + x, (int)(drawRegion.Location.Y / Zoom + drawRegion.Height / Zoom) - deltaY - currentComponent.Height);
				}
				else
				{
					P = new Point(currentComponent.Location.X + x , currentComponent.Location.Y + y);
				}
				// If the padded selection rectangle does not fit inside drawRegion, the old
				// location is restored, so a move that would leave the region does nothing.
				Point temp = currentComponent.Location;
				currentComponent.Location = P;
				if(!drawRegion.Contains(currentComponent.GetSelectionRetangle(3,zoom)))
				{
					currentComponent.Location = temp;
				}
			}
		}
		/// <summary>
		/// Adds the same size change to every selected shape except the primary one; note the
		/// height delta comes first.
		/// </summary>
		public void ResizeAnotherSelectShapes(int deltaHeight, int deltaWidth)
		{
			foreach(Shape currentSelectedComponent in selectedComponent)
			{
				if(currentSelectedComponent != SelectComponent(0) )
				{
					currentSelectedComponent.Width = currentSelectedComponent.Width + deltaWidth;
					currentSelectedComponent.Height = currentSelectedComponent.Height + deltaHeight;
				}
			}
		}
		/// <summary>
		/// Each non-primary shape gets location + delta / zoom: X 100 with deltaX 10 gives 110 at
		/// zoom 1 and 105 at zoom 2.
		/// </summary>
		public void MoveAnotherSelectedShape(int deltaX, int deltaY, double zoom)
		{
			Point location;
			foreach(Shape currentSelectedComponent in selectedComponent)
			{
				if(currentSelectedComponent != SelectComponent(0))
				{
					location = new Point((int)(currentSelectedComponent.Location.X + deltaX/zoom), (int) (currentSelectedComponent.Location.Y + deltaY/zoom));
					currentSelectedComponent.Location = location;
				}
			}
		}
		public bool IsOverAnyShape(int x, int y)
		{
			foreach(Shape currentComponent in components)
			{
				if(currentComponent.ContainsPoint(x, y, zoom)) return true;
		
			}
			return false;
		}
		/// <summary>
		/// Each hit is moved to the front of the selection, so the last hit in list order, which is
		/// painted topmost, becomes primary; earlier selected shapes stay selected.
		/// </summary>
		public bool SelectShape(int x, int y)
		{
			bool anySelected = false;
			foreach(Shape currentComponent in components)
			{
				if(currentComponent.ContainsPoint(x, y, zoom))
				{
					SelectComponent(currentComponent);
					anySelected = true;
				}
			}
			
			if(!anySelected)
			{
				selectedComponent = null;
			}
			return anySelected;
		}
		/// <summary>
		/// Starts a fresh selection and overwrites entry 0 with every later hit, leaving only the
		/// topmost shape under the point.
		/// </summary>
		public bool SelectOneShape(int x, int y)
		{
			bool anySelected = false;
			selectedComponent = new ArrayList();
			foreach(Shape currentComponent in components)
			{
				if(currentComponent.ContainsPoint(x, y, zoom))
				{
					if (selectedComponent.Count == 0)
					{
						SelectComponent(currentComponent);
					}
					else
					{
						selectedComponent[0] = currentComponent;
					}
					anySelected = true;
					
				}
			}
			
			if(!anySelected)
			{
				selectedComponent = null;
			}
			return anySelected;
		}
		/// <summary>
		/// Keeps the selection when the point is inside any selected shape; otherwise clears it and
		/// returns false.
		/// </summary>
		public bool VerifyAOutSelectComponents(int x, int y)
		{
			bool anySelected = false;
			if(selectedComponent == null) return false;
			
			foreach(Shape actualComponent in selectedComponent)
			{
				if(actualComponent.ContainsPoint(x, y, zoom))
				{
					anySelected = true;
				}
			}
			
			if(!anySelected )
				
			{
				selectedComponent = null;
			}
			return anySelected;
		}
		
		public int GetCount()
		{
			return components.Count;
		}
		
		public void CopyShapeToClipBoard_AsBitMap()
		{
			if ( selectedComponent == null)
			{
				ClipBoardComponent = null;
				return;
			}
			ClipBoardComponent = new ArrayList();
			foreach(Shape selectedShape in selectedComponent)
			{
				ClipBoardComponent.Add((Shape) Clonner.clone(selectedShape));
			}
			
			// Putting a plain object on the system clipboard leaves no bitmap there, so the next
			// paste takes the cloned-shape branch.
			object data = new object();
			Clipboard.SetDataObject(data);
			
		}
		
		public void PasteShapeFromClipBoard()
		{
			try
			{
				IDataObject data = Clipboard.GetDataObject();
				
				Bitmap bitmap = data == null ? null : (Bitmap) data.GetData(DataFormats.Bitmap);
				// Clearing first makes the pasted shapes the new selection; each SelectComponent
				// call puts its clone in front, so the last one pasted is primary.
				selectedComponent = null;
				
				if(ClipBoardComponent != null && bitmap == null)
				{
					
					foreach(Shape copiedShape in ClipBoardComponent)
					{
						
						// Cloning again keeps each paste independent of the stored copies and of
						// earlier pastes.
						Shape shape = (Shape) Clonner.clone(copiedShape);
						components.Add(shape);
						SelectComponent(shape);
					}
				}
				else if(bitmap != null)
				{
					BitMapShape map = new BitMapShape(bitmap);
					// A bitmap as large as the region is halved on that axis: a 500-wide bitmap in
					// a 400-wide region gets width 200.
					if(bitmap.Width >= drawRegion.Width) map.Width = drawRegion.Width / 2;
					if(bitmap.Height >= drawRegion.Height) map.Height = drawRegion.Height / 2;
					components.Add(map);
				}
				else
				{
					MessageBox.Show("ClipBoard has no data");
				}
			}
			catch(System.Exception ex)
			{
				// Any failure during paste is shown in a message box rather than passed to the
				// caller.
				MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace);
			}
		}
		
		/// <summary>
		/// Clamps a point to 5 units inside the region: with the region at (10,20) sized 400x300, y
		/// = 5 becomes 25 and x = 450 becomes 405; points inside are returned unchanged.
		/// </summary>
		public Point PointOutRange(int x, int y)
		{
			Point pos = new Point(x, y);
			if(y < drawRegion.Location.Y )
			{
				pos.Y = drawRegion.Location.Y+5;
			}
			if(y > drawRegion.Location.Y + drawRegion.Height)
			{
				pos.Y = drawRegion.Location.Y + drawRegion.Height-5;
			}
			if(x < drawRegion.Location.X)
			{
				pos.X = drawRegion.Location.X+5;
			}
			if(x > drawRegion.Location.X + drawRegion.Width)
			{
				pos.X = drawRegion.Location.X + drawRegion.Width-5;
			}
			return pos;
		}
		
		public int GetCount_Templates()
		{
				return templatesComponents.Count;
		}

		public void DeleteAll()
		{
			// Iterates over a copy because removing from a list while enumerating it makes the
			// ArrayList enumerator throw.
			foreach (Shape currentComponent in new ArrayList(components))
			{
				components.Remove(currentComponent);
			}
		}

		public void DeleteAllTemplates()
		{
			foreach (Shape currentComponent in new ArrayList(templatesComponents))
			{
				templatesComponents.Remove(currentComponent);
			}
		}
	}
}
