/*
 * A Windows Forms user control for drawing, selecting, moving, resizing, reordering, copying and
 * pasting shapes on a zoomable page. The shape list, the selection, hit-testing and the clipboard
 * all live in the ShapeController held in controller. The mouse handlers act as a state machine:
 * MouseDown picks resizing, adding or selecting; MouseMove applies the drag; MouseUp finishes it
 * and resets the flags. Pointer pixels are divided by Zoom to get page units, and DoPaint draws
 * into the off-screen buffer that Load creates, then copies it to the screen. Most handlers
 * publish errors rather than throw them: a GWException passes through unchanged and any other
 * exception is wrapped under a message key.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using shapeeditor.model;
using shapeeditor.internationalization;
using telnetia.gwcontour.model;


namespace shapeeditor.graphical 
{
	public partial class ShapeEditor : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ContextMenu contextMenu1;
	
		private System.Windows.Forms.MenuItem menuItemCut;
		private System.Windows.Forms.MenuItem menuItemCopy;
		private System.Windows.Forms.MenuItem menuItemPaste;
		/// <summary>
		/// Separator; menuItem5, menuItem1 and menuItem3 are separators too.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem4;
	
		private System.Windows.Forms.MenuItem menuItemAddText;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemProperties;
		private System.Windows.Forms.MenuItem menuBringFront;
		private System.Windows.Forms.MenuItem menuBringFoward;
		private System.Windows.Forms.MenuItem menuSendBackward;
		private System.Windows.Forms.MenuItem menuSendBack;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuOrder;
		private System.Windows.Forms.MenuItem menuItemFont;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		/// <summary>
		/// Holds the shapes, templates, selection and clipboard, and every edit is delegated to it;
		/// it must be set before the control loads, paints or gets mouse input, since those
		/// handlers call it directly.
		/// </summary>
		public ShapeController controller;
		/// <summary>
		/// Set by KeyDown on the Shift key and cleared by any KeyUp; while set, MouseDown adds to
		/// the selection instead of replacing it.
		/// </summary>
		public bool ShiftPress=false;
		/// <summary>
		/// Read by ShapeOnkeyDown to treat V, C and X as paste, copy and cut; KeyDown only tracks
		/// Shift, so this flag is set elsewhere.
		/// </summary>
		public bool CtrlPressed=false;
		/// <summary>
		/// True between MouseDown and MouseUp; MouseMove resizes, grows a new shape or moves the
		/// selection only while it is set.
		/// </summary>
		private bool mouseDown;
		private bool modified=false;
		/// <summary>
		/// Set when MouseDown lands on a resize mark, so that MouseMove resizes instead of moving.
		/// </summary>
		private bool resizing=false;
		/// <summary>
		/// Armed by ExpectAddShape so the next MouseDown starts drawing shapeToBeAdded instead of
		/// selecting; cleared by MouseUp or CancelExpectAddShape.
		/// </summary>
		private bool addingShape=false;
		/// <summary>
		/// Set by MouseDown in adding mode so that MouseMove grows the new shape; cleared on
		/// MouseUp.
		/// </summary>
		private bool addingShapeStarted=false;
		/// <summary>
		/// Stops shapeToBeAdded from being added twice, once on the first drag step in MouseMove
		/// and again in MouseUp for a simple click.
		/// </summary>
		private bool shapeAdded=false;
		/// <summary>
		/// True only while Zoom, RegularSize or changeZoomToPrint change the control's size.
		/// </summary>
		private bool changingZoom=false;
		/// <summary>
		/// Last pointer position, used as the base for the next move delta.
		/// </summary>
		private int currentX;
		private int currentY;
		/// <summary>
		/// Point where a resize drag began, in clamped pixels.
		/// </summary>
		private int initialResizeX;
		private int initialResizeY;
		/// <summary>
		/// Index of the grabbed resize handle as given by the controller and then by Shape.Resize;
		/// MouseUp sets it to -1.
		/// </summary>
		private int resizeMark;
		/// <summary>
		/// Drag distance from the resize start point in pixels, recomputed on every move.
		/// </summary>
		private double resizeRateX;
		private double resizeRateY;
		private DBGraphics memoryGraphics;
		/// <summary>
		/// Shapes that Ctrl+V pastes; each paste shifts these same objects by 10 before handing
		/// them to the controller.
		/// </summary>
		private ArrayList copyShape=null;
		private shapeeditor.model.Shape shapeToBeAdded = null;
		/// <summary>
		/// Start point of the shape being drawn, in page units.
		/// </summary>
		private int initialAddShapeX;
		private int initialAddShapeY;
		/// <summary>
		/// Page size at zoom 1; the control's pixel size is this times Zoom.
		/// </summary>
		private System.Drawing.Size regularSize;
		private string pageName;
		/// <summary>
		/// Called with the controller's clipboard list after Ctrl+C or Ctrl+X.
		/// </summary>
		private CopyShapeDelegate ObjCopyShapeDelegate;
		public event shapeeditor.graphical.DefaultConfigurationChanged DefaultConfigurationChanged;


       
		/// <summary>
		/// The editing handlers here only ever set this to true.
		/// </summary>
		public bool Modified
		{
			get { return modified; }
			set { modified = value; }
		}
		
		public ArrayList CopyShape
		{
			get { return this.copyShape; }
			set { this.copyShape = value; }
		}
		public string PageName
		{
			get{ return pageName; }
			set{ pageName = value; }
		}

		


		/// <summary>
		/// Setting stores the factor in the controller, sizes the control to regularSize times the
		/// factor (truncated) and repaints; for example 0.75 on an 800 by 600 page gives 600 by 450
		/// pixels.
		/// </summary>
		public double Zoom
		{
			get{ return controller.Zoom; }
			set
			{
				this.changingZoom = true;
				this.controller.Zoom = value;				
				this.Size = new Size((int)(this.Zoom * this.regularSize.Width), (int)(this.Zoom * this.regularSize.Height));
				this.Refresh();
				this.changingZoom = false;
			}
		}

		/// <summary>
		/// Same as the Zoom setter but without Refresh, so no repaint is forced; Width and Height
		/// are then assigned the same truncated values again.
		/// </summary>
		public void changeZoomToPrint(double value)
		{
			this.changingZoom = true;
			this.controller.Zoom = value;				
            this.Size = new Size((int)(this.Zoom * this.regularSize.Width), (int)(this.Zoom * this.regularSize.Height));
			this.changingZoom = false;
			this.Width = (int) (regularSize.Width * Zoom);
			this.Height = (int) (regularSize.Height * Zoom);
		}
		

		/// <summary>
		/// Changing the page size keeps the current zoom and resizes the control to match.
		/// </summary>
		public Size RegularSize
		{
			get{ return regularSize; }
			set
			{
				this.changingZoom = true;
				this.regularSize = value;
				this.Width = (int) (regularSize.Width * Zoom);
				this.Height = (int) (regularSize.Height * Zoom);
				this.changingZoom = false;
			}
		}	


		public System.Collections.IList ShapeList
		{
			get{ return this.controller.ShapeList;}
		}

		public System.Collections.IList TemplateShapeList
		{
			get{ return this.controller.TemplateShapeList;}
			set{ this.controller.TemplateShapeList = value;}
		}

        
		/// <summary>
		/// The getter returns the first selected shape through SelectComponent(0); the setter
		/// selects the value only if it is in ShapeList and otherwise changes nothing.
		/// </summary>
		public shapeeditor.model.Shape SelectedShape
		{
			get{ return this.controller.SelectComponent(0);}
			set
			{
				if(this.controller.ShapeList.Contains(value)){
					this.controller.SelectComponent(value);
				}
			}
		}


		/// <summary>
		/// Unlike the menu handlers, this public method rethrows failures as a GWException for the
		/// caller to handle.
		/// </summary>
		public void RemoveSelectedShape()
		{
			try
			{

				this.controller.DeleteSelectedComponent();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.RemoveSelectedShape",ex.Message,ex);
			}
		}
		

      

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItemCut = new System.Windows.Forms.MenuItem();
			this.menuItemCopy = new System.Windows.Forms.MenuItem();
			this.menuItemPaste = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuOrder = new System.Windows.Forms.MenuItem();
			this.menuBringFront = new System.Windows.Forms.MenuItem();
			this.menuSendBack = new System.Windows.Forms.MenuItem();
			this.menuBringFoward = new System.Windows.Forms.MenuItem();
			this.menuSendBackward = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemAddText = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemFont = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemProperties = new System.Windows.Forms.MenuItem();
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemCut,
																						 this.menuItemCopy,
																						 this.menuItemPaste,
																						 this.menuItem4,
																						 this.menuOrder,
																						 this.menuItem5,
																						 this.menuItemAddText,
																						 this.menuItem1,
																						 this.menuItemFont,
																						 this.menuItem3,
																						 this.menuItemProperties});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// menuItemCut
			// 
			this.menuItemCut.Index = 0;
			this.menuItemCut.Text = "Cut";
			this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
			// 
			// menuItemCopy
			// 
			this.menuItemCopy.Index = 1;
			this.menuItemCopy.Text = "Copy";
			this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
			// 
			// menuItemPaste
			// 
			this.menuItemPaste.Index = 2;
			this.menuItemPaste.Text = "Paste";
			this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// menuOrder
			// 
			this.menuOrder.Index = 4;
			this.menuOrder.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuBringFront,
																					  this.menuSendBack,
																					  this.menuBringFoward,
																					  this.menuSendBackward});
			this.menuOrder.Text = "Order";
			// 
			// menuBringFront
			// 
			this.menuBringFront.Index = 0;
			this.menuBringFront.Text = "Bring to Front";
			this.menuBringFront.Click += new System.EventHandler(this.menuBringFront_Click);
			// 
			// menuSendBack
			// 
			this.menuSendBack.Index = 1;
			this.menuSendBack.Text = "Send to Back";
			this.menuSendBack.Click += new System.EventHandler(this.menuSendBack_Click);
			// 
			// menuBringFoward
			// 
			this.menuBringFoward.Index = 2;
			this.menuBringFoward.Text = "Bring Forward";
			this.menuBringFoward.Click += new System.EventHandler(this.menuBringFoward_Click);
			// 
			// menuSendBackward
			// 
			this.menuSendBackward.Index = 3;
			this.menuSendBackward.Text = "Send Backward";
			this.menuSendBackward.Click += new System.EventHandler(this.menuSendBackward_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 5;
			this.menuItem5.Text = "-";
			// 
			// menuItemAddText
			// 
			this.menuItemAddText.Index = 6;
			this.menuItemAddText.Text = "Add text";
			this.menuItemAddText.Click += new System.EventHandler(this.menuItemAddText_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 7;
			this.menuItem1.Text = "-";
			// 
			// menuItemFont
			// 
			this.menuItemFont.Index = 8;
			this.menuItemFont.Text = "Font...";
			this.menuItemFont.Click += new System.EventHandler(this.menuItemFont_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 9;
			this.menuItem3.Text = "-";
			// 
			// menuItemProperties
			// 
			this.menuItemProperties.Index = 10;
			this.menuItemProperties.Text = "Properties";
			this.menuItemProperties.Click += new System.EventHandler(this.menuItemProperties_Click);
			// 
			// ShapeEditor
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ContextMenu = this.contextMenu1;
			this.Name = "ShapeEditor";
			this.Size = new System.Drawing.Size(404, 316);
			this.RightToLeftChanged += new System.EventHandler(this.ShapeEditor_RightToLeftChanged);
			this.Resize += new System.EventHandler(this.ShapeEditor_Resize);
			this.Load += new System.EventHandler(this.ShapeEditor_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShapeEditor_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ShapeEditor_Paint);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ShapeEditor_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShapeEditor_KeyDown);
			this.DoubleClick += new System.EventHandler(this.ShapeEditor_DoubleClick);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ShapeEditor_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShapeEditor_MouseDown);

		}
		#endregion

		/// <summary>
		/// The copy runs first, while the shapes are still selected, and only then is the selection
		/// deleted.
		/// </summary>
		private void menuItemCut_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.CopyShapeToClipBoard_AsBitMap();
				this.controller.DeleteSelectedComponent();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				// A GWException is published as it is so its own message key is kept; any other
				// exception is wrapped under this handler's key, the same pattern the other
				// handlers use.
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ErrorCutShape", ex.Message, ex));					
				}
			}
		}
		
		private void menuItemCopy_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.CopyShapeToClipBoard_AsBitMap();
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ErrorCopyShape", ex.Message, ex));					
				}
			}
		}

		/// <summary>
		/// Pastes whatever the controller's clipboard holds; Modified is set only if the paste does
		/// not throw.
		/// </summary>
		private void menuItemPaste_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.PasteShapeFromClipBoard();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ErrorPasteShape", ex.Message, ex));					
				}
			}
		}



		/// <summary>
		/// The dialog is preloaded only when the shape already has content, and its text, font and
		/// colour are written back into the shape only when it is closed with OK.
		/// </summary>
		public System.Windows.Forms.DialogResult ShowTextEditor(TextShape shape)
		{
			try
			{
				TextEditor editTextDialog = new TextEditor();
				if(shape.Text.Content != null){
					editTextDialog.TextEntered = shape.Text.Content;
					editTextDialog.FontChoosed = shape.Text.Font;
					editTextDialog.Color = shape.Text.Color;
				}
				// Text is a value type: it is filled field by field here and then assigned whole
				// to shape.Text, replacing the old value.
				Text tx;
				DialogResult dialogResult = editTextDialog.ShowDialog(this);
			
				if (dialogResult == DialogResult.OK)
				{
					tx.Font = editTextDialog.FontChoosed;
					tx.Content = editTextDialog.TextEntered;
					tx.Color = editTextDialog.Color;
					shape.Text = tx;
				}
				editTextDialog.Dispose();
				
				// The label is set by contextMenu1_Popup; Add text means the shape had no content,
				// so even a cancelled dialog counts as a change, while editing existing text
				// counts only on OK.
				if (this.menuItemAddText.Text=="Add text" || dialogResult==DialogResult.OK)
				{
				    this.Modified = true;
				}
				return dialogResult;
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.ShowShapeEditor",ex.Message,ex);
			}
		}

		/// <summary>
		/// Casts the first selected shape to TextShape; Popup enables this item only for text
		/// shapes, and any failed cast is published.
		/// </summary>
		private void menuItemAddText_Click(object sender, System.EventArgs e)
		{
			try
			{
				TextShape teste = (TextShape)this.controller.SelectComponent(0);
				this.ShowTextEditor(teste);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorAddingText", ex.Message, ex));					
				}
			}
		}


		/// <summary>
		/// Every popup first resets the items, then enables Add/Edit text and Font only for a
		/// TextShape (label chosen by whether it has content), disables Properties for a
		/// BitMapShape, and enables Order only when a selection exists.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			try
			{				
				this.menuItemAddText.Enabled = false;
				this.menuItemFont.Enabled = this.controller.SelectComponent(0) is TextShape;
				this.menuItemProperties.Enabled = true;
				if(this.controller.SelectComponent(0) is TextShape)
				{
					this.menuItemAddText.Enabled = true;
					TextShape teste = (TextShape)this.controller.SelectComponent(0);
					if(teste.Text.Content != null){
						this.menuItemAddText.Text = "Edit text";
					}
					else{
						this.menuItemAddText.Text = "Add text";
					}
				}
				else if(this.controller.SelectComponent(0) is BitMapShape)
				{
					this.menuItemFont.Enabled = false;
					this.menuItemProperties.Enabled = false;
				}
				this.menuOrder.Enabled = !(this.controller.SelectedComponent == null);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErroMenu", ex.Message, ex));					
				}
			}
		}

		private void ShapeEditor_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				this.EditSelectedShapeProperties();
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorEditSelectedShapeProperties", ex.Message, ex));					
				}
			}
		}


		/// <summary>
		/// Allocates the off-screen buffer at the client size and gives the controller the same
		/// size; DoPaint checks CanDoubleBuffer before it draws.
		/// </summary>
		private void ShapeEditor_Load(object sender, System.EventArgs e)
		{
			try
			{
				//Set doubleBuffer
				this.memoryGraphics.CreateDoubleBuffer(this.ClientRectangle.Width, this.ClientRectangle.Height);
				this.controller.Resize(this.ClientRectangle.Width, this.ClientRectangle.Height);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.LoadShapeEditor", ex.Message, ex));					
				}
			}
		}

		/// <summary>
		/// Picks one mode by priority: resize when the point is over a resize mark, start a new
		/// shape when adding is armed, otherwise select.
		/// </summary>
		private void ShapeEditor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				
				this.mouseDown = true;
				
				Point p = new Point(e.X,e.Y);
				// Hit tests use the point returned by the controller's PointOutRange, not the raw
				// event point.
				p = controller.PointOutRange(p.X, p.Y);
				if(this.controller.IsOverResizeMark(p.X,p.Y))
				{
		
					System.Windows.Forms.Cursor.Current = this.GetCursorType(p.X,p.Y);
					this.resizeMark = this.controller.GetCurrentResizeMark(p.X,p.Y);
					this.initialResizeX = p.X;
					this.initialResizeY = p.Y;
					
					this.resizing = true;				
		
					this.controller.SelectComponent(0);
				}
				else if (this.addingShape){
					this.controller.SelectedComponent = null;
					this.addingShapeStarted = true;
					// Stored in page units: at zoom 2, a press at pixel 300,100 starts the shape
					// at 150,50.
					this.initialAddShapeX = (int) (p.X/this.Zoom);					
					this.initialAddShapeY = (int) (p.Y/this.Zoom);
					this.shapeToBeAdded.Location = new Point(this.initialAddShapeX,this.initialAddShapeY);
				}
				else{

					// Without Shift, several selected shapes with VerifyAOutSelectComponents true
					// for the point go through SelectShape, and every other case through
					// SelectOneShape; with Shift, SelectShape runs first and the check follows.
					if(!this.ShiftPress){
                        if(this.controller.SelectedComponent!=null && this.controller.SelectedComponent.Count>1 && this.controller.VerifyAOutSelectComponents(p.X,p.Y))
						{
						    this.controller.SelectShape(p.X,p.Y);
						}
						else
						{                        
							this.controller.SelectOneShape(p.X,p.Y);
						}
					}else{
                        this.controller.SelectShape(p.X,p.Y);
						this.controller.VerifyAOutSelectComponents(p.X,p.Y);
					}
				    
					// This branch stores the raw event coordinates, while MouseMove later stores
					// clamped ones.
					this.currentX = e.X;
					this.currentY = e.Y;
				}
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorShapeEditor", ex.Message, ex));					
				}
			}
		}
		

		private void ShapeEditor_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			try
			{							
		     
				Point p = new Point(e.X,e.Y);
				p = controller.PointOutRange(p.X, p.Y);
				if(this.controller.IsOverResizeMark(p.X,p.Y))
				 {		
		     		System.Windows.Forms.Cursor.Current = this.GetCursorType(p.X,p.Y);					
				 }
			
				if(this.mouseDown)
				{
					if(this.resizing)
					{
						// Resizes the first selected shape through CallResize, then passes its
						// change in height and width, already in page units, to the other selected
						// shapes; a height going from 100 to 140 gives vHeight 40 at any zoom.
						this.resizeRateX = p.X - this.initialResizeX;					
						this.resizeRateY = p.Y - this.initialResizeY;
						int heightAntes = controller.SelectComponent(0).Height;
						int widthAntes = controller.SelectComponent(0).Width;
						this.resizeMark = this.CallResize(p.X,p.Y);
						
						int Height = controller.SelectComponent(0).Height;						
						int Width = controller.SelectComponent(0).Width;
						int vHeight = Height - heightAntes;
						int vWidth = Width - widthAntes;				
						if(this.controller.SelectedComponent.Count>0)
						{	    
							controller.ResizeAnotherSelectShapes((int)vHeight,(int)vWidth);
						}
					}
					else if(this.addingShapeStarted)
					{
						this.Cursor = Cursors.Default;
						// Width and height are the pointer's page position minus the start, so
						// dragging left or up gives negative values: at zoom 1, moving from x 200
						// to x 150 gives Width -50.
						this.shapeToBeAdded.Width = (int)(p.X/this.Zoom - this.initialAddShapeX);					
						if(this.shapeToBeAdded is Line)
						{
							((Line) this.shapeToBeAdded).adding = true;
						}
						this.shapeToBeAdded.Height = (int)(p.Y/this.Zoom - this.initialAddShapeY);
						if(this.shapeToBeAdded is Line)
						{
							((Line)this.shapeToBeAdded).adding = true;
						}
						// The shape joins the controller and is selected on the first drag step
						// only.
						if(!this.shapeAdded){
							this.controller.AddComponent(this.shapeToBeAdded);
							this.controller.SelectComponent(this.shapeToBeAdded);
							this.shapeAdded = true;
						}
						this.Modified = true;
					}
					else
					{
						// Pixel delta divided by Zoom and truncated toward zero; 5 pixels at zoom
						// 2 moves 2 units. The X delta is passed first.
						double changeInHeight = (p.X - (double)this.currentX)/this.Zoom;
						double changeInWidth = (p.Y - ((double)this.currentY))/this.Zoom;
						this.controller.MoveSelectedShape((int) changeInHeight, (int) changeInWidth, e.X, e.Y, this.Zoom);
						if(this.controller.SelectedComponent != null && this.controller.SelectedComponent.Count != 0)
						{
						    this.controller.MoveAnotherSelectedShape((int) changeInHeight,(int) changeInWidth, 1);
						}
					
						// The clamped point becomes the base for the next delta.
						this.currentX = p.X;
						this.currentY = p.Y;
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.SizeAll;
						if(this.controller.SelectedComponent != null)
						{
						    this.Modified = true;
						}
					}
				}
				else if(this.controller.IsOverAnyShape(p.X,p.Y))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.SizeAll;
				}
				// Repaints on every move, including plain hovering.
				this.Refresh();		
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorShapeEditor", ex.Message, ex));					
				}
			}
		}

		public void Clear(){
			this.controller.DeleteAll();
			this.controller.SelectedComponent = null;
			this.Modified = true;
			this.Refresh();
		}

		public void RemoveTemplateShapes()
		{
			try
			{
				this.controller.DeleteAllTemplates();
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.RemoveSelectedShape",ex.Message,ex);
			}
		}
		public void RemoveShapes()
		{
			try
			{
				this.controller.DeleteAll();
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.RemoveSelectedShape",ex.Message,ex);
			}
		}

		/// <summary>
		/// Ends any drag, and finishes a pending new shape when one is being added.
		/// </summary>
		private void ShapeEditor_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				this.mouseDown = false;
				// A new shape under 3 units in both directions counts as a click: it is added if
				// still pending and set to 10 by 10, so a 2 by 1 drag yields a 10 by 10 shape.
				if((this.addingShape && System.Math.Abs((int)this.shapeToBeAdded.Height) > -1 && System.Math.Abs((int)this.shapeToBeAdded.Height) < 3 && System.Math.Abs((int)this.shapeToBeAdded.Width) > -1  && System.Math.Abs((int)this.shapeToBeAdded.Width) < 3 ))
				{
					if(!this.shapeAdded){
						this.controller.AddComponent(this.shapeToBeAdded);
						this.controller.SelectComponent(this.shapeToBeAdded);
						this.shapeAdded = true;
					}
					this.shapeToBeAdded.Height = 10;
					this.shapeToBeAdded.Width = 10;
				}
				// After an add or a resize each selected shape gets UpdateAfterDrawed to settle
				// its final geometry.
				if(this.addingShape || this.resizing){
					foreach(Shape shape in this.controller.SelectedComponent)
					{
						shape.UpdateAfterDrawed();
					}
				}
				// All drag state resets here, adding mode included, so one ExpectAddShape call
				// arms exactly one shape.
				this.resizing = false;
				this.resizeMark = -1;
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.SizeNWSE;
				this.addingShapeStarted = false;
				if(this.shapeToBeAdded is Line)
				{
					((Line)this.shapeToBeAdded).adding = false;
				}
				this.addingShape = false;
				this.shapeToBeAdded = null;
				this.Refresh();
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorShapeEditor", ex.Message, ex));					
				}
			}
		}


		private void ShapeEditor_Paint(object sender, System.Windows.Forms.PaintEventArgs pe)
		{
			try
			{
				this.DoPaint(pe.Graphics);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorPaintShape", ex.Message, ex));					
				}
			}
		}

		private void ShapeEditor_RightToLeftChanged(object sender, System.EventArgs e)
		{

		}

		#region Private methods

		#region GetCursorType(int, int)
		/// <summary>
		/// Seta o tipo do curso de acordo com a marca do resize
		/// </summary>
		private System.Windows.Forms.Cursor GetCursorType(int x, int y)
		{
			try
			{
				switch (this.controller.GetCurrentResizeMark(x,y))
				{
					case 4:
					case 6:
						System.Windows.Forms.Cursor c1 = System.Windows.Forms.Cursors.SizeNS;
						return c1;
					case 2:
					case 3:
						System.Windows.Forms.Cursor c2 = System.Windows.Forms.Cursors.SizeWE;
						return c2;
					case 0:
					case 1:
						System.Windows.Forms.Cursor c3 = System.Windows.Forms.Cursors.SizeNWSE;
						return c3;
					case 5:
					case 7:
						System.Windows.Forms.Cursor c4 = System.Windows.Forms.Cursors.SizeNESW;
						return c4;
				}
				return System.Windows.Forms.Cursors.Default;
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.ErrorResizeMark",ex.Message,ex);
			}
			
		}
		#endregion

		#region CallResize(int, int)
		/// <summary>
		/// passa a chamada para resize para a shape a ser redimensionada
		/// </summary>
		private int CallResize(int x, int y)
		{
			try
			{
				shapeeditor.model.Shape shape = this.controller.SelectComponent(0);
				this.Modified = true;
				return shape.Resize((int) (x/this.Zoom),(int) (y/this.Zoom),this.resizeMark);
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.ErrorCallResize",ex.Message,ex);
			}
		}
		#endregion

		#endregion

		#region DoPaint(System.Drawing.Graphics)
		/// <summary>
		/// Chama o desenho de todas as formas
		/// </summary>
		public void DoPaint(Graphics g)
		{
			try
			{
				if (memoryGraphics.CanDoubleBuffer())
				{
					memoryGraphics.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
					this.memoryGraphics.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
					this.memoryGraphics.Graphics.FillRectangle(System.Drawing.Brushes.White, 0, 0, this.Width, this.Height);
					this.controller.drawComponents(this.memoryGraphics.Graphics);
					memoryGraphics.Render(g);
				}
			}
			catch(Exception ex)
			{
				throw new GWException("ShapeEditor.ErrorPaintShape",ex.Message,ex);
			}			
		}
		#endregion


		/// <summary>
		/// Adds without selecting, repainting or setting Modified; errors are published rather than
		/// thrown.
		/// </summary>
		public void AddShape(shapeeditor.model.Shape shape)
		{
			try
			{
				this.controller.AddComponent(shape);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape", ex.Message, ex));					
				}
			}
		}


		/// <summary>
		/// Same as AddShape but adds to the controller's template list.
		/// </summary>
		public void AddTemplateShape(shapeeditor.model.Shape shape){
			try
			{
				this.controller.AddTemplateComponent(shape);
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape", ex.Message, ex));					
				}
			}
		}
        
		/// <summary>
		/// Applies conf to the first selected shape only and repaints; with no selection it does
		/// nothing.
		/// </summary>
		public void UpdateConfigurationForSelectedShape(ShapeConfiguration conf)
		{
			try
			{
				if(this.controller.SelectedComponent != null){
					this.controller.SelectComponent(0).Configuration = conf;
					this.Refresh();
				}
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorChangedConfiguration", ex.Message, ex));					
				}
			}
           
		}
		
		/// <summary>
		/// Left empty so the background is not erased before each paint; DoPaint fills the whole
		/// area itself.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
		{
		}


		
		/// <summary>
		/// Handles Delete and Ctrl+V, Ctrl+C and Ctrl+X, each with its own catch that publishes a
		/// fixed message key; every key, handled or not, is then marked Handled and causes a
		/// repaint.
		/// </summary>
		public void ShapeOnkeyDown(KeyEventArgs key)
		{
			
			try
			{
				this.CtrlPressed = key.Control;
				switch(key.KeyCode)
				{
					case Keys.Delete:
						
						try
						{
							this.controller.DeleteSelectedComponent();
							this.Modified = true;
						}
						catch(System.Exception err)
						{
							MessagePublisher.publishError("ShapeEditor.ErrorDeleting");
						}
						break;
					case Keys.V:
						{
							try
							{
		
								if(this.CtrlPressed)
								{
									if(this.copyShape!=null)
									{	
										// The stored shapes themselves move, so each paste lands
										// 10 further on: a shape at 50,50 pastes at 60,60, then at
										// 70,70.
										foreach(shapeeditor.model.Shape shape in this.copyShape)
										{
											int shapeX = shape.Location.X+10;
											int shapeY = shape.Location.Y+10;									
											shape.Location = new Point(shapeX,shapeY);									
										}							
										// copyShape becomes the controller's clipboard before the
										// ordinary paste runs.
										this.controller.ClipBoardShape = copyShape;
										this.controller.PasteShapeFromClipBoard();
										this.Modified = true;
									}
								}
							}
							catch(System.Exception err)
							{
								MessagePublisher.publishError("ShapeEditor.ErrorPasting");
							}
							break;
						}
					case Keys.C:
						{
		
							try
							{
								if(this.CtrlPressed)
								{
									// Copies into the controller first, so the delegate receives
									// the freshly filled clipboard list.
									this.controller.CopyShapeToClipBoard_AsBitMap();
									this.ObjCopyShapeDelegate(this.controller.ClipBoardShape);
								}
							}
							catch(System.Exception err)
							{
								MessagePublisher.publishError("ShapeEditor.ErrorCoping");
							}
							break;
						}
					case Keys.X:
						{
							try
							{
								if(this.CtrlPressed)
								{
									// Copy and delegate run before the delete, while the shapes
									// are still selected.
									this.controller.CopyShapeToClipBoard_AsBitMap();
									this.ObjCopyShapeDelegate(this.controller.ClipBoardShape);
									this.controller.DeleteSelectedComponent();
		                            this.Modified = true;
								}
							}
							catch(System.Exception err)
							{	
								MessagePublisher.publishError("ShapeEditor.ErrorCuting");
							}
							break;
						}
				}
				key.Handled = true;
				this.Refresh();
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorThisProcedure", ex.Message, ex));					
				}
			}
		}


		/// <summary>
		/// Records Shift, then forwards every key to ShapeOnkeyDown.
		/// </summary>
		private void ShapeEditor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.ShiftKey)
			{
				this.ShiftPress = true;
			}
			this.ShapeOnkeyDown(e);
		}
		

	
		/// <summary>
		/// Arms adding mode for one shape; the shape is not in the controller until the user drags
		/// or clicks on the surface.
		/// </summary>
		public void ExpectAddShape(shapeeditor.model.Shape shape)
		{
			try
			{
				this.addingShape = true;
				this.shapeToBeAdded = shape;
				this.shapeAdded = false;
				this.Cursor = System.Windows.Forms.Cursors.Hand;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape", ex.Message, ex));					
				}
			}
		}


		/// <summary>
		/// Disarms adding mode; a shape that a drag already added stays in the controller.
		/// </summary>
		public void CancelExpectAddShape()
		{
			try
			{
				this.addingShape = false;
				this.shapeToBeAdded = null;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorToCancelAddShape", ex.Message, ex));					
				}
			}
		}



		public int GetCount()
		{
			return this.controller.GetCount();
		}


		/// <summary>
		/// With no selection an information message is published; bitmaps are skipped, rectangles,
		/// triangles and ellipses get the style dialog, a text shape gets the text editor, and a line
		/// gets nothing.
		/// </summary>
		public void EditSelectedShapeProperties()
		{
			try
			{
				ArrayList selected = this.controller.SelectedComponent;
				if(selected == null){
					MessagePublisher.publishInformation("MustSelectShape");
				}else{
					Shape selectedShape = (Shape) selected[0];
					if(selectedShape is BitMapShape){
						return;
					}
					else if((selectedShape is RectangleGW) || (selectedShape is Triangle) || ((selectedShape is  ElipseGW)))
					{
						FormatWindow editorStyleDialog = new FormatWindow();
						editorStyleDialog.Configuration = selectedShape.Configuration;
						editorStyleDialog.ShowDialog();							
						// Compared before the assignment below, since afterwards both would be the
						// same object; the dialog's configuration is assigned whether or not it
						// changed.
						if(!selectedShape.Configuration.Equals(editorStyleDialog.Configuration)){
							this.Modified = true;
						}
						selectedShape.Configuration = editorStyleDialog.Configuration;
						// DefaultConfigurationChanged fires only when the dialog marks its
						// configuration as the default and a handler is attached.
						bool isDefault = editorStyleDialog.isDefaultConfiguration();
						if(isDefault && this.DefaultConfigurationChanged!=null){
							this.DefaultConfigurationChanged(editorStyleDialog.Configuration);
						}
						editorStyleDialog.Dispose();
					}                       
					else if(selectedShape is TextShape){
						this.ShowTextEditor((TextShape)selectedShape);	
					}
				}
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorSelectShapeEditor", ex.Message, ex));					
				}
			}
		}

		private void menuItemProperties_Click(object sender, System.EventArgs e)
		{
			EditSelectedShapeProperties();
		}


		/// <summary>
		/// Reorders the selection in the controller's drawing order; the three handlers below do
		/// the same in other directions, and all set Modified even if nothing moved.
		/// </summary>
		private void menuBringFront_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.BringToFront();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorBringToFrontShape", ex.Message, ex));					
				}
			}
		}
		

		private void menuSendBack_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.SendToBack();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorSendToBackShape", ex.Message, ex));					
				}
			}		
		}


		private void menuBringFoward_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.BringForward();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorBringToForwardShape", ex.Message, ex));					
				}
			}		
		}


		private void menuSendBackward_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.controller.SendBackward();
				this.Modified = true;
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorSendToBackwardShape", ex.Message, ex));					
				}
			}		
		}

		/// <summary>
		/// Opens a font dialog with colour for the selected text shape, the only kind for which
		/// Popup enables this item; on OK a new Text keeps the old content and takes the chosen
		/// font and colour.
		/// </summary>
		private void menuItemFont_Click(object sender, System.EventArgs e)
		{
			try
			{

				FontDialog fontDialog = new FontDialog();
				fontDialog.ShowColor = true;
				String Content;
				ArrayList selected = this.controller.SelectedComponent;
				TextShape shapeTemp = (TextShape)selected[0];
				Content=shapeTemp.Text.Content;
				fontDialog.Font = shapeTemp.Text.Font;
				fontDialog.Color = shapeTemp.Text.Color;
				if(fontDialog.ShowDialog()==DialogResult.OK){
					Text tx = new Text();
					tx.Content = Content;
					tx.Color = fontDialog.Color;
					tx.Font = fontDialog.Font;
					shapeTemp.Text = tx;
					this.Modified = true;
				}
				fontDialog.Dispose();
			}
			catch(Exception ex)
			{
				if(ex is GWException)
				{
					MessagePublisher.publish(((GWException)ex));
				}
				else
				{
					MessagePublisher.publish(new GWException("ShapeEditor.ErrorFontAndColor", ex.Message, ex));					
				}
			}			
		}

		/// <summary>
		/// Any key release clears ShiftPress, not only releasing Shift.
		/// </summary>
		private void ShapeEditor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.ShiftPress=false;
		}
	}
}
