/*
 * Runs the main editor window, where each report page is a ShapeEditor placed in its own tab. The
 * list shapeEditors is kept in the same order as the tabs, so the selected tab index picks the
 * active page. Toolbar buttons and menu items both lead into ToolBarLeftButtonAction or
 * ToolBarTopButtonAction, which create shapes from the shared default configuration, paste
 * bitmaps, zoom, save, open and print. Saving packs every page into a telnetia.reporter.model.Report
 * written by ObjectStorer. Opening reverses this: CloseCurrentReport empties the tabs, then
 * LoadPage rebuilds them. The Type field decides titles, enabled menus, save dialogs and how a
 * loaded template's shapes are attached.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using telnetia.library;
using shapeeditor.model;
using shapeeditor.graphical;
using System.Drawing.Printing;
using System.Resources;

using shapeeditor.internationalization;
using GWException = telnetia.gwcontour.model.GWException;

namespace Reporter
{
	/// <summary>
	/// Main starts the window in plain Report mode. Other callers choose a mode through the
	/// ReportType constructor and can listen to ReportSaved to learn the file name when the report
	/// closes.
	/// </summary>
	public class ReportMaker : Form
	{
		/// <summary>
		/// Report and ReportBasedOnATemplate save through a .wrm file dialog; Template and
		/// ChangingTemplate save by name under TemplatePath. ChangingTemplate is a passing state
		/// that ChangeTemplate sets while it reloads a template. In that state CloseCurrentReport
		/// keeps ReportName and OpenReport replaces the page's template layer.
		/// </summary>
		public enum ReportType { Report = 0, Template = 1, ReportBasedOnATemplate = 2, ChangingTemplate = 3 };
		/// <summary>
		/// Step used by ZoomIn and ZoomOut. Starting from a multiple of 0.25, zoom moves in
		/// quarters between 0.25 and 4.0, for example 1.0 → 1.25 → 1.5.
		/// </summary>
		private const double ZOOM_IN_OUT = 0.25;
		private const double ZOOM_IN_MAX = 4;
        private const double ZOOM_OUT_MIN = 0.25;
		/// <summary>
		/// Open accepts any file type, while Save As offers only .wrm. Template files get their
		/// .tpl extension inside SaveAs, not from a filter.
		/// </summary>
		private const string OPEN_DIALOG_FILTER = "Report Maker files (*.wrm)|*.wrm|All files (*.*)|*.*";
		private const string SAVE_DIALOG_FILTER = "Report Maker files (*.wrm)|*.wrm";
		private const string SYSTEM_TITLE = "Report Maker";
		private const string SYSTEM_TITLE_TEMPLATE = "Template Maker";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ToolBarButton btnSquareFilled;
		private System.Windows.Forms.ToolBarButton btnEllipse;
		private System.Windows.Forms.ToolBarButton btnArrow;
		private System.Windows.Forms.ToolBarButton btnLine;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem20;
		/// <summary>
		/// Holds the page image rendered by the last PrintReport call; each print replaces it.
		/// </summary>
		private Bitmap StockBitMap;
		/// <summary>
		/// One ShapeEditor per tab, in tab order. GetSelectedShapeEditor, the key handlers and
		/// mnuRemovePage all index it with tabControlShapeEditor.SelectedIndex, so any page add or
		/// remove must change both collections together.
		/// </summary>
		private IList shapeEditors = new ArrayList();
		private System.Windows.Forms.Panel pnlShapeContainer;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.ToolBarButton btnEllipseOutline;
		private System.Windows.Forms.ToolBarButton btnSquareOutlined;
		private System.Windows.Forms.ToolBarButton btnText;
		private System.Windows.Forms.ToolBarButton btnPicture;
		private System.Windows.Forms.ToolBarButton btnEllipseFilled;
		private System.Windows.Forms.ToolBarButton btnSquare;
		/// <summary>
		/// Number used in the next page's name, and, minus one, the tab index that NewPage and
		/// LoadPage select. CloseCurrentReport resets it to 1.
		/// </summary>
		private int pageCounter = 1;
		private System.Windows.Forms.MenuItem mnuFile;
		private System.Windows.Forms.MenuItem mnuNew;
		private System.Windows.Forms.MenuItem mnuOpen;
		private System.Windows.Forms.MenuItem mnuSave;
		private System.Windows.Forms.MenuItem mnuSaveAs;
		private System.Windows.Forms.MenuItem mnuClose;
		private System.Windows.Forms.MenuItem mnuEdit;
		private System.Windows.Forms.MenuItem mnuCopy;
		private System.Windows.Forms.MenuItem mnuCut;
		private System.Windows.Forms.MenuItem mnuPaste;
		private System.Windows.Forms.MenuItem mnuDelete;
		private System.Windows.Forms.MenuItem mnuSelectAll;
		private System.Windows.Forms.MenuItem mnuImage;
		private System.Windows.Forms.MenuItem mnuText;
		private System.Windows.Forms.MenuItem mnuLine;
		private System.Windows.Forms.MenuItem mnuRectangle;
		private System.Windows.Forms.MenuItem mnuRectangleOutlined;
		private System.Windows.Forms.MenuItem mnuRectangleFilled;
		private System.Windows.Forms.MenuItem mnuEllipse;
		private System.Windows.Forms.MenuItem mnuEllipseOutlined;
		private System.Windows.Forms.MenuItem mnuEllipseFilled;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuReport;
		private System.Windows.Forms.MenuItem mnuAddPage;
		private System.Windows.Forms.MenuItem mnuRemovePage;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuPageConfiguration;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuShapeConfiguration;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.TabControl tabControlShapeEditor;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlLineColor;
		private System.Windows.Forms.Panel pnlFillColor;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.ToolBarButton btnTriangle;
		private System.Windows.Forms.ToolBarButton btnTriangleFilled;
		private System.Windows.Forms.ToolBarButton btnTriangleOutlined;
		private System.Windows.Forms.Panel pnlToolBarLeft;
		private System.Windows.Forms.Panel pnlToolBarTop;
		private System.Windows.Forms.ToolBarButton btnNew;
		private System.Windows.Forms.ToolBarButton btnOpen;
		private System.Windows.Forms.ToolBarButton btnSave;
		private System.Windows.Forms.ToolBarButton btnSaveAs;
		private System.Windows.Forms.ToolBarButton btnSaparetor;
		private System.Windows.Forms.ToolBarButton btnZoomIn;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.ComboBox cmbZoom;
		private System.Windows.Forms.ToolBar ToolBarLeft;
		private System.Windows.Forms.ToolBar toolBarTop;
		/// <summary>
		/// Given to every new ShapeEditor. It points at PutCopyShapeinAllPages, so a copy made on
		/// one page reaches all pages.
		/// </summary>
		private CopyShapeDelegate CopyShape;
		private System.Windows.Forms.MenuItem mnuTriangle;
		private System.Windows.Forms.MenuItem mnuTriangleOutlined;
		private System.Windows.Forms.MenuItem mnuTriangleFilled;
		private System.Windows.Forms.MenuItem mnuZoomIn;
		private System.Windows.Forms.MenuItem mnuZoomOut;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.ToolBarButton btnZoomOut;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.MenuItem menuHelpAbout;
		private System.Windows.Forms.MenuItem mnuRenamePage;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem mnuRootRectangle;
		private System.Windows.Forms.MenuItem mnuRootEllipse;
		private System.Windows.Forms.MenuItem mnuRootTriangle;
		private System.Windows.Forms.ToolBarButton btnPrint;
		private System.Windows.Forms.ToolBarButton toolBarSeparator;
		/// <summary>
		/// Clone of the most recently copied shapes, kept so NewPage can seed pages created after
		/// the copy. It stays null until the first copy.
		/// </summary>
		private ArrayList CopyComponent;
		/// <summary>
		/// Startup folder plus "Templates". The constructor creates it and SaveAs writes template
		/// files into it.
		/// </summary>
		private string TemplatePath;
		/// <summary>
		/// Default style for new shapes, attached by AddShape and AddTextShape. The Add* factories
		/// overwrite its DrawLine and Fill flags, the colour panels change its colours, and
		/// SaveReport stores it with the report.
		/// </summary>
		private ShapeConfiguration configuration;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.ToolBarButton btnFilePicture;
		private System.Windows.Forms.MenuItem menuPictureFile;
		private System.Windows.Forms.MenuItem mnuChangeTemplate;
        /// <summary>
        /// Path used by Save and shown in the title. While it holds the default relative name, Save
        /// checks that name against the working directory and falls back to SaveAs when no such
        /// file exists.
        /// </summary>
        private string ReportName = "Report1.wrm";
        private string TemplateName = "Template1.tpl";
        /// <summary>
        /// Current mode. The constructor sets it, and ChangeTemplate changes it temporarily. It
        /// decides titles, prompts, save paths and template handling in OpenReport.
        /// </summary>
        private ReportType Type = ReportType.Report;

        /// <summary>
        /// Raised with ReportName by CloseCurrentReport and again when the window has closed.
        /// </summary>
        public event ReportSaved ReportSaved;

		/// <summary>
		/// Order matters here. InitializeComponent must run first because NewPage reads cmbZoom and
		/// adds to the tab control. CopyShape must exist before NewPage passes it to the first
		/// ShapeEditor.
		/// </summary>
		public ReportMaker()
		{
			InitializeComponent();

			CopyShape = new CopyShapeDelegate(this.PutCopyShapeinAllPages);

            // Initial default style is an aquamarine fill and a black line of width 1, with both
            // drawn and no transparency. These match the designer colours of pnlFillColor and
            // pnlLineColor.
            configuration.FillColor = Color.Aquamarine;
            configuration.SemiTransparent = false;
            configuration.LineColor = Color.Black;
            configuration.DrawLine = true;
            configuration.Fill = true;
            configuration.LineWidth = 1;

			// Creates Page1 at the fixed 850x1100 portrait default, because NewPage passes true to
			// setShapeEditorSize.
			this.NewPage();

			// Template folder under the application's startup path. It is created on first run so
			// SaveAs can write into it without checking.
			this.TemplatePath = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "Templates";
			if (!Directory.Exists(this.TemplatePath))
			{
				Directory.CreateDirectory(this.TemplatePath);
			}
		}

		/// <summary>
		/// Builds the window through the default constructor, so Page1 already exists, then applies
		/// the mode. Template mode disables New, Open and the page and template menus and labels
		/// the first menu "&amp;Template". Every other mode keeps them enabled and labels it
		/// "&amp;Report".
		/// </summary>
		public ReportMaker(ReportType reportType)
			: this()
        {
            Type = reportType;
            if (Type == ReportType.Template)
            {
                this.Text = TemplateName + " - Template Maker";
                TemplateEnableFunctions(false);
            }
            else
            {
                this.Text = ReportName + " - Report Maker";
                TemplateEnableFunctions(true);
            }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// toolBarTop.Buttons[0] and [1] are btnNew and btnOpen only because of the order used in
        /// InitializeComponent's AddRange. Reordering that array changes which buttons this method
        /// toggles.
        /// </summary>
        private void TemplateEnableFunctions(bool flag)
        {
            this.mnuNew.Enabled = flag;
            this.mnuOpen.Enabled = flag;
            this.toolBarTop.Buttons[0].Enabled = flag;
            this.toolBarTop.Buttons[1].Enabled = flag;
            this.mnuAddPage.Enabled = flag;
            this.mnuRemovePage.Enabled = flag;
            this.mnuRenamePage.Enabled = flag;
            this.mnuChangeTemplate.Enabled = flag;

            if(flag)
                this.mnuFile.Text = "&Report";
            else
                this.mnuFile.Text = "&Template";
        }

		#region Windows Form Designer generated code


        /// <summary>
        /// Designer-built layout. Nearly every property is read from the form's resource file,
        /// including sizes, texts, shortcuts and the zoom list entries, while event wiring is in
        /// code. The order of the left toolbar buttons sets the indexes that OrganizeButtons relies
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportMaker));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ToolBarLeft = new System.Windows.Forms.ToolBar();
            this.btnArrow = new System.Windows.Forms.ToolBarButton();
            this.btnPicture = new System.Windows.Forms.ToolBarButton();
            this.btnText = new System.Windows.Forms.ToolBarButton();
            this.btnLine = new System.Windows.Forms.ToolBarButton();
            this.btnSquare = new System.Windows.Forms.ToolBarButton();
            this.btnEllipse = new System.Windows.Forms.ToolBarButton();
            this.btnSquareFilled = new System.Windows.Forms.ToolBarButton();
            this.btnEllipseFilled = new System.Windows.Forms.ToolBarButton();
            this.btnSquareOutlined = new System.Windows.Forms.ToolBarButton();
            this.btnEllipseOutline = new System.Windows.Forms.ToolBarButton();
            this.btnTriangle = new System.Windows.Forms.ToolBarButton();
            this.btnTriangleFilled = new System.Windows.Forms.ToolBarButton();
            this.btnTriangleOutlined = new System.Windows.Forms.ToolBarButton();
            this.btnFilePicture = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuNew = new System.Windows.Forms.MenuItem();
            this.mnuOpen = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.mnuSave = new System.Windows.Forms.MenuItem();
            this.mnuSaveAs = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.mnuClose = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.mnuExit = new System.Windows.Forms.MenuItem();
            this.mnuEdit = new System.Windows.Forms.MenuItem();
            this.mnuCopy = new System.Windows.Forms.MenuItem();
            this.mnuCut = new System.Windows.Forms.MenuItem();
            this.mnuPaste = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.mnuDelete = new System.Windows.Forms.MenuItem();
            this.mnuSelectAll = new System.Windows.Forms.MenuItem();
            this.mnuReport = new System.Windows.Forms.MenuItem();
            this.mnuAddPage = new System.Windows.Forms.MenuItem();
            this.mnuRemovePage = new System.Windows.Forms.MenuItem();
            this.mnuRenamePage = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mnuPageConfiguration = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.mnuChangeTemplate = new System.Windows.Forms.MenuItem();
            this.mnuImage = new System.Windows.Forms.MenuItem();
            this.mnuText = new System.Windows.Forms.MenuItem();
            this.mnuLine = new System.Windows.Forms.MenuItem();
            this.mnuRootRectangle = new System.Windows.Forms.MenuItem();
            this.mnuRectangle = new System.Windows.Forms.MenuItem();
            this.mnuRectangleOutlined = new System.Windows.Forms.MenuItem();
            this.mnuRectangleFilled = new System.Windows.Forms.MenuItem();
            this.mnuRootEllipse = new System.Windows.Forms.MenuItem();
            this.mnuEllipse = new System.Windows.Forms.MenuItem();
            this.mnuEllipseOutlined = new System.Windows.Forms.MenuItem();
            this.mnuEllipseFilled = new System.Windows.Forms.MenuItem();
            this.mnuRootTriangle = new System.Windows.Forms.MenuItem();
            this.mnuTriangle = new System.Windows.Forms.MenuItem();
            this.mnuTriangleOutlined = new System.Windows.Forms.MenuItem();
            this.mnuTriangleFilled = new System.Windows.Forms.MenuItem();
            this.menuPictureFile = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuShapeConfiguration = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.mnuZoomIn = new System.Windows.Forms.MenuItem();
            this.mnuZoomOut = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.menuHelpAbout = new System.Windows.Forms.MenuItem();
            this.pnlShapeContainer = new System.Windows.Forms.Panel();
            this.tabControlShapeEditor = new System.Windows.Forms.TabControl();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.pnlToolBarLeft = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlFillColor = new System.Windows.Forms.Panel();
            this.pnlLineColor = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlToolBarTop = new System.Windows.Forms.Panel();
            this.cmbZoom = new System.Windows.Forms.ComboBox();
            this.toolBarTop = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnOpen = new System.Windows.Forms.ToolBarButton();
            this.btnSave = new System.Windows.Forms.ToolBarButton();
            this.btnSaveAs = new System.Windows.Forms.ToolBarButton();
            this.toolBarSeparator = new System.Windows.Forms.ToolBarButton();
            this.btnPrint = new System.Windows.Forms.ToolBarButton();
            this.btnSaparetor = new System.Windows.Forms.ToolBarButton();
            this.btnZoomIn = new System.Windows.Forms.ToolBarButton();
            this.btnZoomOut = new System.Windows.Forms.ToolBarButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pnlShapeContainer.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.pnlToolBarLeft.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlToolBarTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // ToolBarLeft
            // 
            this.ToolBarLeft.AccessibleDescription = resources.GetString("ToolBarLeft.AccessibleDescription");
            this.ToolBarLeft.AccessibleName = resources.GetString("ToolBarLeft.AccessibleName");
            this.ToolBarLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ToolBarLeft.Anchor")));
            this.ToolBarLeft.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("ToolBarLeft.Appearance")));
            this.ToolBarLeft.AutoSize = ((bool)(resources.GetObject("ToolBarLeft.AutoSize")));
            this.ToolBarLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ToolBarLeft.BackgroundImage")));
            this.ToolBarLeft.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnArrow,
            this.btnPicture,
            this.btnText,
            this.btnLine,
            this.btnSquare,
            this.btnEllipse,
            this.btnSquareFilled,
            this.btnEllipseFilled,
            this.btnSquareOutlined,
            this.btnEllipseOutline,
            this.btnTriangle,
            this.btnTriangleFilled,
            this.btnTriangleOutlined,
            this.btnFilePicture,
            this.toolBarButton3});
            this.ToolBarLeft.ButtonSize = ((System.Drawing.Size)(resources.GetObject("ToolBarLeft.ButtonSize")));
            this.ToolBarLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ToolBarLeft.Dock")));
            this.ToolBarLeft.DropDownArrows = ((bool)(resources.GetObject("ToolBarLeft.DropDownArrows")));
            this.ToolBarLeft.Enabled = ((bool)(resources.GetObject("ToolBarLeft.Enabled")));
            this.ToolBarLeft.Font = ((System.Drawing.Font)(resources.GetObject("ToolBarLeft.Font")));
            this.ToolBarLeft.ImageList = this.imageList1;
            this.ToolBarLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ToolBarLeft.ImeMode")));
            this.ToolBarLeft.Location = ((System.Drawing.Point)(resources.GetObject("ToolBarLeft.Location")));
            this.ToolBarLeft.Name = "ToolBarLeft";
            this.ToolBarLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ToolBarLeft.RightToLeft")));
            this.ToolBarLeft.ShowToolTips = ((bool)(resources.GetObject("ToolBarLeft.ShowToolTips")));
            this.ToolBarLeft.Size = ((System.Drawing.Size)(resources.GetObject("ToolBarLeft.Size")));
            this.ToolBarLeft.TabIndex = ((int)(resources.GetObject("ToolBarLeft.TabIndex")));
            this.ToolBarLeft.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("ToolBarLeft.TextAlign")));
            this.toolTip.SetToolTip(this.ToolBarLeft, resources.GetString("ToolBarLeft.ToolTip"));
            this.ToolBarLeft.Visible = ((bool)(resources.GetObject("ToolBarLeft.Visible")));
            this.ToolBarLeft.Wrappable = ((bool)(resources.GetObject("ToolBarLeft.Wrappable")));
            this.ToolBarLeft.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarLeft_ButtonClick);
            // 
            // btnArrow
            // 
            this.btnArrow.Enabled = ((bool)(resources.GetObject("btnArrow.Enabled")));
            this.btnArrow.ImageIndex = ((int)(resources.GetObject("btnArrow.ImageIndex")));
            this.btnArrow.Pushed = true;
            this.btnArrow.Text = resources.GetString("btnArrow.Text");
            this.btnArrow.ToolTipText = resources.GetString("btnArrow.ToolTipText");
            this.btnArrow.Visible = ((bool)(resources.GetObject("btnArrow.Visible")));
            // 
            // btnPicture
            // 
            this.btnPicture.Enabled = ((bool)(resources.GetObject("btnPicture.Enabled")));
            this.btnPicture.ImageIndex = ((int)(resources.GetObject("btnPicture.ImageIndex")));
            this.btnPicture.Text = resources.GetString("btnPicture.Text");
            this.btnPicture.ToolTipText = resources.GetString("btnPicture.ToolTipText");
            this.btnPicture.Visible = ((bool)(resources.GetObject("btnPicture.Visible")));
            // 
            // btnText
            // 
            this.btnText.Enabled = ((bool)(resources.GetObject("btnText.Enabled")));
            this.btnText.ImageIndex = ((int)(resources.GetObject("btnText.ImageIndex")));
            this.btnText.Text = resources.GetString("btnText.Text");
            this.btnText.ToolTipText = resources.GetString("btnText.ToolTipText");
            this.btnText.Visible = ((bool)(resources.GetObject("btnText.Visible")));
            // 
            // btnLine
            // 
            this.btnLine.Enabled = ((bool)(resources.GetObject("btnLine.Enabled")));
            this.btnLine.ImageIndex = ((int)(resources.GetObject("btnLine.ImageIndex")));
            this.btnLine.Text = resources.GetString("btnLine.Text");
            this.btnLine.ToolTipText = resources.GetString("btnLine.ToolTipText");
            this.btnLine.Visible = ((bool)(resources.GetObject("btnLine.Visible")));
            // 
            // btnSquare
            // 
            this.btnSquare.Enabled = ((bool)(resources.GetObject("btnSquare.Enabled")));
            this.btnSquare.ImageIndex = ((int)(resources.GetObject("btnSquare.ImageIndex")));
            this.btnSquare.Text = resources.GetString("btnSquare.Text");
            this.btnSquare.ToolTipText = resources.GetString("btnSquare.ToolTipText");
            this.btnSquare.Visible = ((bool)(resources.GetObject("btnSquare.Visible")));
            // 
            // btnEllipse
            // 
            this.btnEllipse.Enabled = ((bool)(resources.GetObject("btnEllipse.Enabled")));
            this.btnEllipse.ImageIndex = ((int)(resources.GetObject("btnEllipse.ImageIndex")));
            this.btnEllipse.Text = resources.GetString("btnEllipse.Text");
            this.btnEllipse.ToolTipText = resources.GetString("btnEllipse.ToolTipText");
            this.btnEllipse.Visible = ((bool)(resources.GetObject("btnEllipse.Visible")));
            // 
            // btnSquareFilled
            // 
            this.btnSquareFilled.Enabled = ((bool)(resources.GetObject("btnSquareFilled.Enabled")));
            this.btnSquareFilled.ImageIndex = ((int)(resources.GetObject("btnSquareFilled.ImageIndex")));
            this.btnSquareFilled.Text = resources.GetString("btnSquareFilled.Text");
            this.btnSquareFilled.ToolTipText = resources.GetString("btnSquareFilled.ToolTipText");
            this.btnSquareFilled.Visible = ((bool)(resources.GetObject("btnSquareFilled.Visible")));
            // 
            // btnEllipseFilled
            // 
            this.btnEllipseFilled.Enabled = ((bool)(resources.GetObject("btnEllipseFilled.Enabled")));
            this.btnEllipseFilled.ImageIndex = ((int)(resources.GetObject("btnEllipseFilled.ImageIndex")));
            this.btnEllipseFilled.Text = resources.GetString("btnEllipseFilled.Text");
            this.btnEllipseFilled.ToolTipText = resources.GetString("btnEllipseFilled.ToolTipText");
            this.btnEllipseFilled.Visible = ((bool)(resources.GetObject("btnEllipseFilled.Visible")));
            // 
            // btnSquareOutlined
            // 
            this.btnSquareOutlined.Enabled = ((bool)(resources.GetObject("btnSquareOutlined.Enabled")));
            this.btnSquareOutlined.ImageIndex = ((int)(resources.GetObject("btnSquareOutlined.ImageIndex")));
            this.btnSquareOutlined.Text = resources.GetString("btnSquareOutlined.Text");
            this.btnSquareOutlined.ToolTipText = resources.GetString("btnSquareOutlined.ToolTipText");
            this.btnSquareOutlined.Visible = ((bool)(resources.GetObject("btnSquareOutlined.Visible")));
            // 
            // btnEllipseOutline
            // 
            this.btnEllipseOutline.Enabled = ((bool)(resources.GetObject("btnEllipseOutline.Enabled")));
            this.btnEllipseOutline.ImageIndex = ((int)(resources.GetObject("btnEllipseOutline.ImageIndex")));
            this.btnEllipseOutline.Text = resources.GetString("btnEllipseOutline.Text");
            this.btnEllipseOutline.ToolTipText = resources.GetString("btnEllipseOutline.ToolTipText");
            this.btnEllipseOutline.Visible = ((bool)(resources.GetObject("btnEllipseOutline.Visible")));
            // 
            // btnTriangle
            // 
            this.btnTriangle.Enabled = ((bool)(resources.GetObject("btnTriangle.Enabled")));
            this.btnTriangle.ImageIndex = ((int)(resources.GetObject("btnTriangle.ImageIndex")));
            this.btnTriangle.Text = resources.GetString("btnTriangle.Text");
            this.btnTriangle.ToolTipText = resources.GetString("btnTriangle.ToolTipText");
            this.btnTriangle.Visible = ((bool)(resources.GetObject("btnTriangle.Visible")));
            // 
            // btnTriangleFilled
            // 
            this.btnTriangleFilled.Enabled = ((bool)(resources.GetObject("btnTriangleFilled.Enabled")));
            this.btnTriangleFilled.ImageIndex = ((int)(resources.GetObject("btnTriangleFilled.ImageIndex")));
            this.btnTriangleFilled.Text = resources.GetString("btnTriangleFilled.Text");
            this.btnTriangleFilled.ToolTipText = resources.GetString("btnTriangleFilled.ToolTipText");
            this.btnTriangleFilled.Visible = ((bool)(resources.GetObject("btnTriangleFilled.Visible")));
            // 
            // btnTriangleOutlined
            // 
            this.btnTriangleOutlined.Enabled = ((bool)(resources.GetObject("btnTriangleOutlined.Enabled")));
            this.btnTriangleOutlined.ImageIndex = ((int)(resources.GetObject("btnTriangleOutlined.ImageIndex")));
            this.btnTriangleOutlined.Text = resources.GetString("btnTriangleOutlined.Text");
            this.btnTriangleOutlined.ToolTipText = resources.GetString("btnTriangleOutlined.ToolTipText");
            this.btnTriangleOutlined.Visible = ((bool)(resources.GetObject("btnTriangleOutlined.Visible")));
            // 
            // btnFilePicture
            // 
            this.btnFilePicture.Enabled = ((bool)(resources.GetObject("btnFilePicture.Enabled")));
            this.btnFilePicture.ImageIndex = ((int)(resources.GetObject("btnFilePicture.ImageIndex")));
            this.btnFilePicture.Text = resources.GetString("btnFilePicture.Text");
            this.btnFilePicture.ToolTipText = resources.GetString("btnFilePicture.ToolTipText");
            this.btnFilePicture.Visible = ((bool)(resources.GetObject("btnFilePicture.Visible")));
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Enabled = ((bool)(resources.GetObject("toolBarButton3.Enabled")));
            this.toolBarButton3.ImageIndex = ((int)(resources.GetObject("toolBarButton3.ImageIndex")));
            this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarButton3.Text = resources.GetString("toolBarButton3.Text");
            this.toolBarButton3.ToolTipText = resources.GetString("toolBarButton3.ToolTipText");
            this.toolBarButton3.Visible = ((bool)(resources.GetObject("toolBarButton3.Visible")));
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuReport,
            this.mnuImage,
            this.menuItem3,
            this.mnuHelp});
            this.mainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu1.RightToLeft")));
            // 
            // mnuFile
            // 
            this.mnuFile.Enabled = ((bool)(resources.GetObject("mnuFile.Enabled")));
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.menuItem11,
            this.mnuSave,
            this.mnuSaveAs,
            this.menuItem20,
            this.mnuClose,
            this.menuItem13,
            this.mnuExit});
            this.mnuFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuFile.Shortcut")));
            this.mnuFile.ShowShortcut = ((bool)(resources.GetObject("mnuFile.ShowShortcut")));
            this.mnuFile.Text = resources.GetString("mnuFile.Text");
            this.mnuFile.Visible = ((bool)(resources.GetObject("mnuFile.Visible")));
            // 
            // mnuNew
            // 
            this.mnuNew.Enabled = ((bool)(resources.GetObject("mnuNew.Enabled")));
            this.mnuNew.Index = 0;
            this.mnuNew.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuNew.Shortcut")));
            this.mnuNew.ShowShortcut = ((bool)(resources.GetObject("mnuNew.ShowShortcut")));
            this.mnuNew.Text = resources.GetString("mnuNew.Text");
            this.mnuNew.Visible = ((bool)(resources.GetObject("mnuNew.Visible")));
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Enabled = ((bool)(resources.GetObject("mnuOpen.Enabled")));
            this.mnuOpen.Index = 1;
            this.mnuOpen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuOpen.Shortcut")));
            this.mnuOpen.ShowShortcut = ((bool)(resources.GetObject("mnuOpen.ShowShortcut")));
            this.mnuOpen.Text = resources.GetString("mnuOpen.Text");
            this.mnuOpen.Visible = ((bool)(resources.GetObject("mnuOpen.Visible")));
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Enabled = ((bool)(resources.GetObject("menuItem11.Enabled")));
            this.menuItem11.Index = 2;
            this.menuItem11.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem11.Shortcut")));
            this.menuItem11.ShowShortcut = ((bool)(resources.GetObject("menuItem11.ShowShortcut")));
            this.menuItem11.Text = resources.GetString("menuItem11.Text");
            this.menuItem11.Visible = ((bool)(resources.GetObject("menuItem11.Visible")));
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Enabled = ((bool)(resources.GetObject("mnuSave.Enabled")));
            this.mnuSave.Index = 3;
            this.mnuSave.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSave.Shortcut")));
            this.mnuSave.ShowShortcut = ((bool)(resources.GetObject("mnuSave.ShowShortcut")));
            this.mnuSave.Text = resources.GetString("mnuSave.Text");
            this.mnuSave.Visible = ((bool)(resources.GetObject("mnuSave.Visible")));
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Enabled = ((bool)(resources.GetObject("mnuSaveAs.Enabled")));
            this.mnuSaveAs.Index = 4;
            this.mnuSaveAs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSaveAs.Shortcut")));
            this.mnuSaveAs.ShowShortcut = ((bool)(resources.GetObject("mnuSaveAs.ShowShortcut")));
            this.mnuSaveAs.Text = resources.GetString("mnuSaveAs.Text");
            this.mnuSaveAs.Visible = ((bool)(resources.GetObject("mnuSaveAs.Visible")));
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Enabled = ((bool)(resources.GetObject("menuItem20.Enabled")));
            this.menuItem20.Index = 5;
            this.menuItem20.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem20.Shortcut")));
            this.menuItem20.ShowShortcut = ((bool)(resources.GetObject("menuItem20.ShowShortcut")));
            this.menuItem20.Text = resources.GetString("menuItem20.Text");
            this.menuItem20.Visible = ((bool)(resources.GetObject("menuItem20.Visible")));
            // 
            // mnuClose
            // 
            this.mnuClose.Enabled = ((bool)(resources.GetObject("mnuClose.Enabled")));
            this.mnuClose.Index = 6;
            this.mnuClose.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuClose.Shortcut")));
            this.mnuClose.ShowShortcut = ((bool)(resources.GetObject("mnuClose.ShowShortcut")));
            this.mnuClose.Text = resources.GetString("mnuClose.Text");
            this.mnuClose.Visible = ((bool)(resources.GetObject("mnuClose.Visible")));
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Enabled = ((bool)(resources.GetObject("menuItem13.Enabled")));
            this.menuItem13.Index = 7;
            this.menuItem13.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem13.Shortcut")));
            this.menuItem13.ShowShortcut = ((bool)(resources.GetObject("menuItem13.ShowShortcut")));
            this.menuItem13.Text = resources.GetString("menuItem13.Text");
            this.menuItem13.Visible = ((bool)(resources.GetObject("menuItem13.Visible")));
            // 
            // mnuExit
            // 
            this.mnuExit.Enabled = ((bool)(resources.GetObject("mnuExit.Enabled")));
            this.mnuExit.Index = 8;
            this.mnuExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuExit.Shortcut")));
            this.mnuExit.ShowShortcut = ((bool)(resources.GetObject("mnuExit.ShowShortcut")));
            this.mnuExit.Text = resources.GetString("mnuExit.Text");
            this.mnuExit.Visible = ((bool)(resources.GetObject("mnuExit.Visible")));
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Enabled = ((bool)(resources.GetObject("mnuEdit.Enabled")));
            this.mnuEdit.Index = 1;
            this.mnuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuCopy,
            this.mnuCut,
            this.mnuPaste,
            this.menuItem16,
            this.mnuDelete,
            this.mnuSelectAll});
            this.mnuEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuEdit.Shortcut")));
            this.mnuEdit.ShowShortcut = ((bool)(resources.GetObject("mnuEdit.ShowShortcut")));
            this.mnuEdit.Text = resources.GetString("mnuEdit.Text");
            this.mnuEdit.Visible = ((bool)(resources.GetObject("mnuEdit.Visible")));
            // 
            // mnuCopy
            // 
            this.mnuCopy.Enabled = ((bool)(resources.GetObject("mnuCopy.Enabled")));
            this.mnuCopy.Index = 0;
            this.mnuCopy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuCopy.Shortcut")));
            this.mnuCopy.ShowShortcut = ((bool)(resources.GetObject("mnuCopy.ShowShortcut")));
            this.mnuCopy.Text = resources.GetString("mnuCopy.Text");
            this.mnuCopy.Visible = ((bool)(resources.GetObject("mnuCopy.Visible")));
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuCut
            // 
            this.mnuCut.Enabled = ((bool)(resources.GetObject("mnuCut.Enabled")));
            this.mnuCut.Index = 1;
            this.mnuCut.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuCut.Shortcut")));
            this.mnuCut.ShowShortcut = ((bool)(resources.GetObject("mnuCut.ShowShortcut")));
            this.mnuCut.Text = resources.GetString("mnuCut.Text");
            this.mnuCut.Visible = ((bool)(resources.GetObject("mnuCut.Visible")));
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Enabled = ((bool)(resources.GetObject("mnuPaste.Enabled")));
            this.mnuPaste.Index = 2;
            this.mnuPaste.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuPaste.Shortcut")));
            this.mnuPaste.ShowShortcut = ((bool)(resources.GetObject("mnuPaste.ShowShortcut")));
            this.mnuPaste.Text = resources.GetString("mnuPaste.Text");
            this.mnuPaste.Visible = ((bool)(resources.GetObject("mnuPaste.Visible")));
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Enabled = ((bool)(resources.GetObject("menuItem16.Enabled")));
            this.menuItem16.Index = 3;
            this.menuItem16.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem16.Shortcut")));
            this.menuItem16.ShowShortcut = ((bool)(resources.GetObject("menuItem16.ShowShortcut")));
            this.menuItem16.Text = resources.GetString("menuItem16.Text");
            this.menuItem16.Visible = ((bool)(resources.GetObject("menuItem16.Visible")));
            // 
            // mnuDelete
            // 
            this.mnuDelete.Enabled = ((bool)(resources.GetObject("mnuDelete.Enabled")));
            this.mnuDelete.Index = 4;
            this.mnuDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuDelete.Shortcut")));
            this.mnuDelete.ShowShortcut = ((bool)(resources.GetObject("mnuDelete.ShowShortcut")));
            this.mnuDelete.Text = resources.GetString("mnuDelete.Text");
            this.mnuDelete.Visible = ((bool)(resources.GetObject("mnuDelete.Visible")));
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Enabled = ((bool)(resources.GetObject("mnuSelectAll.Enabled")));
            this.mnuSelectAll.Index = 5;
            this.mnuSelectAll.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSelectAll.Shortcut")));
            this.mnuSelectAll.ShowShortcut = ((bool)(resources.GetObject("mnuSelectAll.ShowShortcut")));
            this.mnuSelectAll.Text = resources.GetString("mnuSelectAll.Text");
            this.mnuSelectAll.Visible = ((bool)(resources.GetObject("mnuSelectAll.Visible")));
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.Enabled = ((bool)(resources.GetObject("mnuReport.Enabled")));
            this.mnuReport.Index = 2;
            this.mnuReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuAddPage,
            this.mnuRemovePage,
            this.mnuRenamePage,
            this.menuItem1,
            this.mnuPageConfiguration,
            this.menuItem15,
            this.mnuChangeTemplate});
            this.mnuReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuReport.Shortcut")));
            this.mnuReport.ShowShortcut = ((bool)(resources.GetObject("mnuReport.ShowShortcut")));
            this.mnuReport.Text = resources.GetString("mnuReport.Text");
            this.mnuReport.Visible = ((bool)(resources.GetObject("mnuReport.Visible")));
            // 
            // mnuAddPage
            // 
            this.mnuAddPage.Enabled = ((bool)(resources.GetObject("mnuAddPage.Enabled")));
            this.mnuAddPage.Index = 0;
            this.mnuAddPage.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuAddPage.Shortcut")));
            this.mnuAddPage.ShowShortcut = ((bool)(resources.GetObject("mnuAddPage.ShowShortcut")));
            this.mnuAddPage.Text = resources.GetString("mnuAddPage.Text");
            this.mnuAddPage.Visible = ((bool)(resources.GetObject("mnuAddPage.Visible")));
            this.mnuAddPage.Click += new System.EventHandler(this.mnuAddPage_Click);
            // 
            // mnuRemovePage
            // 
            this.mnuRemovePage.Enabled = ((bool)(resources.GetObject("mnuRemovePage.Enabled")));
            this.mnuRemovePage.Index = 1;
            this.mnuRemovePage.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRemovePage.Shortcut")));
            this.mnuRemovePage.ShowShortcut = ((bool)(resources.GetObject("mnuRemovePage.ShowShortcut")));
            this.mnuRemovePage.Text = resources.GetString("mnuRemovePage.Text");
            this.mnuRemovePage.Visible = ((bool)(resources.GetObject("mnuRemovePage.Visible")));
            this.mnuRemovePage.Click += new System.EventHandler(this.mnuRemovePage_Click);
            // 
            // mnuRenamePage
            // 
            this.mnuRenamePage.Enabled = ((bool)(resources.GetObject("mnuRenamePage.Enabled")));
            this.mnuRenamePage.Index = 2;
            this.mnuRenamePage.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRenamePage.Shortcut")));
            this.mnuRenamePage.ShowShortcut = ((bool)(resources.GetObject("mnuRenamePage.ShowShortcut")));
            this.mnuRenamePage.Text = resources.GetString("mnuRenamePage.Text");
            this.mnuRenamePage.Visible = ((bool)(resources.GetObject("mnuRenamePage.Visible")));
            this.mnuRenamePage.Click += new System.EventHandler(this.mnuRenamePage_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 3;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // mnuPageConfiguration
            // 
            this.mnuPageConfiguration.Enabled = ((bool)(resources.GetObject("mnuPageConfiguration.Enabled")));
            this.mnuPageConfiguration.Index = 4;
            this.mnuPageConfiguration.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuPageConfiguration.Shortcut")));
            this.mnuPageConfiguration.ShowShortcut = ((bool)(resources.GetObject("mnuPageConfiguration.ShowShortcut")));
            this.mnuPageConfiguration.Text = resources.GetString("mnuPageConfiguration.Text");
            this.mnuPageConfiguration.Visible = ((bool)(resources.GetObject("mnuPageConfiguration.Visible")));
            this.mnuPageConfiguration.Click += new System.EventHandler(this.mnuPageConfiguration_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Enabled = ((bool)(resources.GetObject("menuItem15.Enabled")));
            this.menuItem15.Index = 5;
            this.menuItem15.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem15.Shortcut")));
            this.menuItem15.ShowShortcut = ((bool)(resources.GetObject("menuItem15.ShowShortcut")));
            this.menuItem15.Text = resources.GetString("menuItem15.Text");
            this.menuItem15.Visible = ((bool)(resources.GetObject("menuItem15.Visible")));
            // 
            // mnuChangeTemplate
            // 
            this.mnuChangeTemplate.Enabled = ((bool)(resources.GetObject("mnuChangeTemplate.Enabled")));
            this.mnuChangeTemplate.Index = 6;
            this.mnuChangeTemplate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuChangeTemplate.Shortcut")));
            this.mnuChangeTemplate.ShowShortcut = ((bool)(resources.GetObject("mnuChangeTemplate.ShowShortcut")));
            this.mnuChangeTemplate.Text = resources.GetString("mnuChangeTemplate.Text");
            this.mnuChangeTemplate.Visible = ((bool)(resources.GetObject("mnuChangeTemplate.Visible")));
            this.mnuChangeTemplate.Click += new System.EventHandler(this.mnuChangeTemplate_Click);
            // 
            // mnuImage
            // 
            this.mnuImage.Enabled = ((bool)(resources.GetObject("mnuImage.Enabled")));
            this.mnuImage.Index = 3;
            this.mnuImage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuText,
            this.mnuLine,
            this.mnuRootRectangle,
            this.mnuRootEllipse,
            this.mnuRootTriangle,
            this.menuPictureFile,
            this.menuItem2,
            this.mnuShapeConfiguration,
            this.menuItem9,
            this.menuItem10,
            this.menuItem12,
            this.menuItem14});
            this.mnuImage.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuImage.Shortcut")));
            this.mnuImage.ShowShortcut = ((bool)(resources.GetObject("mnuImage.ShowShortcut")));
            this.mnuImage.Text = resources.GetString("mnuImage.Text");
            this.mnuImage.Visible = ((bool)(resources.GetObject("mnuImage.Visible")));
            this.mnuImage.Popup += new System.EventHandler(this.mnuImage_Popup);
            // 
            // mnuText
            // 
            this.mnuText.Enabled = ((bool)(resources.GetObject("mnuText.Enabled")));
            this.mnuText.Index = 0;
            this.mnuText.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuText.Shortcut")));
            this.mnuText.ShowShortcut = ((bool)(resources.GetObject("mnuText.ShowShortcut")));
            this.mnuText.Text = resources.GetString("mnuText.Text");
            this.mnuText.Visible = ((bool)(resources.GetObject("mnuText.Visible")));
            this.mnuText.Click += new System.EventHandler(this.mnuText_Click);
            // 
            // mnuLine
            // 
            this.mnuLine.Enabled = ((bool)(resources.GetObject("mnuLine.Enabled")));
            this.mnuLine.Index = 1;
            this.mnuLine.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuLine.Shortcut")));
            this.mnuLine.ShowShortcut = ((bool)(resources.GetObject("mnuLine.ShowShortcut")));
            this.mnuLine.Text = resources.GetString("mnuLine.Text");
            this.mnuLine.Visible = ((bool)(resources.GetObject("mnuLine.Visible")));
            this.mnuLine.Click += new System.EventHandler(this.mnuLine_Click);
            // 
            // mnuRootRectangle
            // 
            this.mnuRootRectangle.Enabled = ((bool)(resources.GetObject("mnuRootRectangle.Enabled")));
            this.mnuRootRectangle.Index = 2;
            this.mnuRootRectangle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuRectangle,
            this.mnuRectangleOutlined,
            this.mnuRectangleFilled});
            this.mnuRootRectangle.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRootRectangle.Shortcut")));
            this.mnuRootRectangle.ShowShortcut = ((bool)(resources.GetObject("mnuRootRectangle.ShowShortcut")));
            this.mnuRootRectangle.Text = resources.GetString("mnuRootRectangle.Text");
            this.mnuRootRectangle.Visible = ((bool)(resources.GetObject("mnuRootRectangle.Visible")));
            // 
            // mnuRectangle
            // 
            this.mnuRectangle.Enabled = ((bool)(resources.GetObject("mnuRectangle.Enabled")));
            this.mnuRectangle.Index = 0;
            this.mnuRectangle.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRectangle.Shortcut")));
            this.mnuRectangle.ShowShortcut = ((bool)(resources.GetObject("mnuRectangle.ShowShortcut")));
            this.mnuRectangle.Text = resources.GetString("mnuRectangle.Text");
            this.mnuRectangle.Visible = ((bool)(resources.GetObject("mnuRectangle.Visible")));
            this.mnuRectangle.Click += new System.EventHandler(this.mnuRectangle_Click);
            // 
            // mnuRectangleOutlined
            // 
            this.mnuRectangleOutlined.Enabled = ((bool)(resources.GetObject("mnuRectangleOutlined.Enabled")));
            this.mnuRectangleOutlined.Index = 1;
            this.mnuRectangleOutlined.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRectangleOutlined.Shortcut")));
            this.mnuRectangleOutlined.ShowShortcut = ((bool)(resources.GetObject("mnuRectangleOutlined.ShowShortcut")));
            this.mnuRectangleOutlined.Text = resources.GetString("mnuRectangleOutlined.Text");
            this.mnuRectangleOutlined.Visible = ((bool)(resources.GetObject("mnuRectangleOutlined.Visible")));
            this.mnuRectangleOutlined.Click += new System.EventHandler(this.mnuRectangleOutlined_Click);
            // 
            // mnuRectangleFilled
            // 
            this.mnuRectangleFilled.Enabled = ((bool)(resources.GetObject("mnuRectangleFilled.Enabled")));
            this.mnuRectangleFilled.Index = 2;
            this.mnuRectangleFilled.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRectangleFilled.Shortcut")));
            this.mnuRectangleFilled.ShowShortcut = ((bool)(resources.GetObject("mnuRectangleFilled.ShowShortcut")));
            this.mnuRectangleFilled.Text = resources.GetString("mnuRectangleFilled.Text");
            this.mnuRectangleFilled.Visible = ((bool)(resources.GetObject("mnuRectangleFilled.Visible")));
            this.mnuRectangleFilled.Click += new System.EventHandler(this.mnuRectangleFilled_Click);
            // 
            // mnuRootEllipse
            // 
            this.mnuRootEllipse.Enabled = ((bool)(resources.GetObject("mnuRootEllipse.Enabled")));
            this.mnuRootEllipse.Index = 3;
            this.mnuRootEllipse.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuEllipse,
            this.mnuEllipseOutlined,
            this.mnuEllipseFilled});
            this.mnuRootEllipse.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRootEllipse.Shortcut")));
            this.mnuRootEllipse.ShowShortcut = ((bool)(resources.GetObject("mnuRootEllipse.ShowShortcut")));
            this.mnuRootEllipse.Text = resources.GetString("mnuRootEllipse.Text");
            this.mnuRootEllipse.Visible = ((bool)(resources.GetObject("mnuRootEllipse.Visible")));
            // 
            // mnuEllipse
            // 
            this.mnuEllipse.Enabled = ((bool)(resources.GetObject("mnuEllipse.Enabled")));
            this.mnuEllipse.Index = 0;
            this.mnuEllipse.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuEllipse.Shortcut")));
            this.mnuEllipse.ShowShortcut = ((bool)(resources.GetObject("mnuEllipse.ShowShortcut")));
            this.mnuEllipse.Text = resources.GetString("mnuEllipse.Text");
            this.mnuEllipse.Visible = ((bool)(resources.GetObject("mnuEllipse.Visible")));
            this.mnuEllipse.Click += new System.EventHandler(this.mnuEllipse_Click);
            // 
            // mnuEllipseOutlined
            // 
            this.mnuEllipseOutlined.Enabled = ((bool)(resources.GetObject("mnuEllipseOutlined.Enabled")));
            this.mnuEllipseOutlined.Index = 1;
            this.mnuEllipseOutlined.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuEllipseOutlined.Shortcut")));
            this.mnuEllipseOutlined.ShowShortcut = ((bool)(resources.GetObject("mnuEllipseOutlined.ShowShortcut")));
            this.mnuEllipseOutlined.Text = resources.GetString("mnuEllipseOutlined.Text");
            this.mnuEllipseOutlined.Visible = ((bool)(resources.GetObject("mnuEllipseOutlined.Visible")));
            this.mnuEllipseOutlined.Click += new System.EventHandler(this.mnuEllipseOutlined_Click);
            // 
            // mnuEllipseFilled
            // 
            this.mnuEllipseFilled.Enabled = ((bool)(resources.GetObject("mnuEllipseFilled.Enabled")));
            this.mnuEllipseFilled.Index = 2;
            this.mnuEllipseFilled.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuEllipseFilled.Shortcut")));
            this.mnuEllipseFilled.ShowShortcut = ((bool)(resources.GetObject("mnuEllipseFilled.ShowShortcut")));
            this.mnuEllipseFilled.Text = resources.GetString("mnuEllipseFilled.Text");
            this.mnuEllipseFilled.Visible = ((bool)(resources.GetObject("mnuEllipseFilled.Visible")));
            this.mnuEllipseFilled.Click += new System.EventHandler(this.mnuEllipseFilled_Click);
            // 
            // mnuRootTriangle
            // 
            this.mnuRootTriangle.Enabled = ((bool)(resources.GetObject("mnuRootTriangle.Enabled")));
            this.mnuRootTriangle.Index = 4;
            this.mnuRootTriangle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuTriangle,
            this.mnuTriangleOutlined,
            this.mnuTriangleFilled});
            this.mnuRootTriangle.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuRootTriangle.Shortcut")));
            this.mnuRootTriangle.ShowShortcut = ((bool)(resources.GetObject("mnuRootTriangle.ShowShortcut")));
            this.mnuRootTriangle.Text = resources.GetString("mnuRootTriangle.Text");
            this.mnuRootTriangle.Visible = ((bool)(resources.GetObject("mnuRootTriangle.Visible")));
            // 
            // mnuTriangle
            // 
            this.mnuTriangle.Enabled = ((bool)(resources.GetObject("mnuTriangle.Enabled")));
            this.mnuTriangle.Index = 0;
            this.mnuTriangle.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuTriangle.Shortcut")));
            this.mnuTriangle.ShowShortcut = ((bool)(resources.GetObject("mnuTriangle.ShowShortcut")));
            this.mnuTriangle.Text = resources.GetString("mnuTriangle.Text");
            this.mnuTriangle.Visible = ((bool)(resources.GetObject("mnuTriangle.Visible")));
            this.mnuTriangle.Click += new System.EventHandler(this.mnuTriangle_Click);
            // 
            // mnuTriangleOutlined
            // 
            this.mnuTriangleOutlined.Enabled = ((bool)(resources.GetObject("mnuTriangleOutlined.Enabled")));
            this.mnuTriangleOutlined.Index = 1;
            this.mnuTriangleOutlined.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuTriangleOutlined.Shortcut")));
            this.mnuTriangleOutlined.ShowShortcut = ((bool)(resources.GetObject("mnuTriangleOutlined.ShowShortcut")));
            this.mnuTriangleOutlined.Text = resources.GetString("mnuTriangleOutlined.Text");
            this.mnuTriangleOutlined.Visible = ((bool)(resources.GetObject("mnuTriangleOutlined.Visible")));
            this.mnuTriangleOutlined.Click += new System.EventHandler(this.mnuTriangleOutlined_Click);
            // 
            // mnuTriangleFilled
            // 
            this.mnuTriangleFilled.Enabled = ((bool)(resources.GetObject("mnuTriangleFilled.Enabled")));
            this.mnuTriangleFilled.Index = 2;
            this.mnuTriangleFilled.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuTriangleFilled.Shortcut")));
            this.mnuTriangleFilled.ShowShortcut = ((bool)(resources.GetObject("mnuTriangleFilled.ShowShortcut")));
            this.mnuTriangleFilled.Text = resources.GetString("mnuTriangleFilled.Text");
            this.mnuTriangleFilled.Visible = ((bool)(resources.GetObject("mnuTriangleFilled.Visible")));
            this.mnuTriangleFilled.Click += new System.EventHandler(this.mnuTriangleFilled_Click);
            // 
            // menuPictureFile
            // 
            this.menuPictureFile.Enabled = ((bool)(resources.GetObject("menuPictureFile.Enabled")));
            this.menuPictureFile.Index = 5;
            this.menuPictureFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuPictureFile.Shortcut")));
            this.menuPictureFile.ShowShortcut = ((bool)(resources.GetObject("menuPictureFile.ShowShortcut")));
            this.menuPictureFile.Text = resources.GetString("menuPictureFile.Text");
            this.menuPictureFile.Visible = ((bool)(resources.GetObject("menuPictureFile.Visible")));
            this.menuPictureFile.Click += new System.EventHandler(this.menuPictureFile_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
            this.menuItem2.Index = 6;
            this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
            this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
            this.menuItem2.Text = resources.GetString("menuItem2.Text");
            this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
            // 
            // mnuShapeConfiguration
            // 
            this.mnuShapeConfiguration.Enabled = ((bool)(resources.GetObject("mnuShapeConfiguration.Enabled")));
            this.mnuShapeConfiguration.Index = 7;
            this.mnuShapeConfiguration.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuShapeConfiguration.Shortcut")));
            this.mnuShapeConfiguration.ShowShortcut = ((bool)(resources.GetObject("mnuShapeConfiguration.ShowShortcut")));
            this.mnuShapeConfiguration.Text = resources.GetString("mnuShapeConfiguration.Text");
            this.mnuShapeConfiguration.Visible = ((bool)(resources.GetObject("mnuShapeConfiguration.Visible")));
            this.mnuShapeConfiguration.Click += new System.EventHandler(this.mnuShapeConfiguration_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
            this.menuItem9.Index = 8;
            this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
            this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
            this.menuItem9.Text = resources.GetString("menuItem9.Text");
            this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
            // 
            // menuItem10
            // 
            this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
            this.menuItem10.Index = 9;
            this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
            this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
            this.menuItem10.Text = resources.GetString("menuItem10.Text");
            this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Enabled = ((bool)(resources.GetObject("menuItem12.Enabled")));
            this.menuItem12.Index = 10;
            this.menuItem12.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem12.Shortcut")));
            this.menuItem12.ShowShortcut = ((bool)(resources.GetObject("menuItem12.ShowShortcut")));
            this.menuItem12.Text = resources.GetString("menuItem12.Text");
            this.menuItem12.Visible = ((bool)(resources.GetObject("menuItem12.Visible")));
            // 
            // menuItem14
            // 
            this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
            this.menuItem14.Index = 11;
            this.menuItem14.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuZoomIn,
            this.mnuZoomOut});
            this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
            this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
            this.menuItem14.Text = resources.GetString("menuItem14.Text");
            this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
            // 
            // mnuZoomIn
            // 
            this.mnuZoomIn.Enabled = ((bool)(resources.GetObject("mnuZoomIn.Enabled")));
            this.mnuZoomIn.Index = 0;
            this.mnuZoomIn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuZoomIn.Shortcut")));
            this.mnuZoomIn.ShowShortcut = ((bool)(resources.GetObject("mnuZoomIn.ShowShortcut")));
            this.mnuZoomIn.Text = resources.GetString("mnuZoomIn.Text");
            this.mnuZoomIn.Visible = ((bool)(resources.GetObject("mnuZoomIn.Visible")));
            this.mnuZoomIn.Click += new System.EventHandler(this.mnuZoomIn_Click);
            // 
            // mnuZoomOut
            // 
            this.mnuZoomOut.Enabled = ((bool)(resources.GetObject("mnuZoomOut.Enabled")));
            this.mnuZoomOut.Index = 1;
            this.mnuZoomOut.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuZoomOut.Shortcut")));
            this.mnuZoomOut.ShowShortcut = ((bool)(resources.GetObject("mnuZoomOut.ShowShortcut")));
            this.mnuZoomOut.Text = resources.GetString("mnuZoomOut.Text");
            this.mnuZoomOut.Visible = ((bool)(resources.GetObject("mnuZoomOut.Visible")));
            this.mnuZoomOut.Click += new System.EventHandler(this.mnuZoomOut_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
            this.menuItem3.Index = 4;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4,
            this.menuItem5,
            this.menuItem6,
            this.menuItem7,
            this.menuItem8});
            this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
            this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
            this.menuItem3.Text = resources.GetString("menuItem3.Text");
            this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
            // 
            // menuItem4
            // 
            this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
            this.menuItem4.Index = 0;
            this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
            this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
            this.menuItem4.Text = resources.GetString("menuItem4.Text");
            this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
            // 
            // menuItem5
            // 
            this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
            this.menuItem5.Index = 1;
            this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
            this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
            this.menuItem5.Text = resources.GetString("menuItem5.Text");
            this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
            // 
            // menuItem6
            // 
            this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
            this.menuItem6.Index = 2;
            this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
            this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
            this.menuItem6.Text = resources.GetString("menuItem6.Text");
            this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
            // 
            // menuItem7
            // 
            this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
            this.menuItem7.Index = 3;
            this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
            this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
            this.menuItem7.Text = resources.GetString("menuItem7.Text");
            this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
            // 
            // menuItem8
            // 
            this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
            this.menuItem8.Index = 4;
            this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
            this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
            this.menuItem8.Text = resources.GetString("menuItem8.Text");
            this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
            // 
            // mnuHelp
            // 
            this.mnuHelp.Enabled = ((bool)(resources.GetObject("mnuHelp.Enabled")));
            this.mnuHelp.Index = 5;
            this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHelpAbout});
            this.mnuHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuHelp.Shortcut")));
            this.mnuHelp.ShowShortcut = ((bool)(resources.GetObject("mnuHelp.ShowShortcut")));
            this.mnuHelp.Text = resources.GetString("mnuHelp.Text");
            this.mnuHelp.Visible = ((bool)(resources.GetObject("mnuHelp.Visible")));
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Enabled = ((bool)(resources.GetObject("menuHelpAbout.Enabled")));
            this.menuHelpAbout.Index = 0;
            this.menuHelpAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelpAbout.Shortcut")));
            this.menuHelpAbout.ShowShortcut = ((bool)(resources.GetObject("menuHelpAbout.ShowShortcut")));
            this.menuHelpAbout.Text = resources.GetString("menuHelpAbout.Text");
            this.menuHelpAbout.Visible = ((bool)(resources.GetObject("menuHelpAbout.Visible")));
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // pnlShapeContainer
            // 
            this.pnlShapeContainer.AccessibleDescription = resources.GetString("pnlShapeContainer.AccessibleDescription");
            this.pnlShapeContainer.AccessibleName = resources.GetString("pnlShapeContainer.AccessibleName");
            this.pnlShapeContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlShapeContainer.Anchor")));
            this.pnlShapeContainer.AutoScroll = ((bool)(resources.GetObject("pnlShapeContainer.AutoScroll")));
            this.pnlShapeContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlShapeContainer.AutoScrollMargin")));
            this.pnlShapeContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlShapeContainer.AutoScrollMinSize")));
            this.pnlShapeContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlShapeContainer.BackgroundImage")));
            this.pnlShapeContainer.Controls.Add(this.tabControlShapeEditor);
            this.pnlShapeContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlShapeContainer.Dock")));
            this.pnlShapeContainer.Enabled = ((bool)(resources.GetObject("pnlShapeContainer.Enabled")));
            this.pnlShapeContainer.Font = ((System.Drawing.Font)(resources.GetObject("pnlShapeContainer.Font")));
            this.pnlShapeContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlShapeContainer.ImeMode")));
            this.pnlShapeContainer.Location = ((System.Drawing.Point)(resources.GetObject("pnlShapeContainer.Location")));
            this.pnlShapeContainer.Name = "pnlShapeContainer";
            this.pnlShapeContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlShapeContainer.RightToLeft")));
            this.pnlShapeContainer.Size = ((System.Drawing.Size)(resources.GetObject("pnlShapeContainer.Size")));
            this.pnlShapeContainer.TabIndex = ((int)(resources.GetObject("pnlShapeContainer.TabIndex")));
            this.pnlShapeContainer.Text = resources.GetString("pnlShapeContainer.Text");
            this.toolTip.SetToolTip(this.pnlShapeContainer, resources.GetString("pnlShapeContainer.ToolTip"));
            this.pnlShapeContainer.Visible = ((bool)(resources.GetObject("pnlShapeContainer.Visible")));
            // 
            // tabControlShapeEditor
            // 
            this.tabControlShapeEditor.AccessibleDescription = resources.GetString("tabControlShapeEditor.AccessibleDescription");
            this.tabControlShapeEditor.AccessibleName = resources.GetString("tabControlShapeEditor.AccessibleName");
            this.tabControlShapeEditor.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlShapeEditor.Alignment")));
            this.tabControlShapeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlShapeEditor.Anchor")));
            this.tabControlShapeEditor.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlShapeEditor.Appearance")));
            this.tabControlShapeEditor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlShapeEditor.BackgroundImage")));
            this.tabControlShapeEditor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlShapeEditor.Dock")));
            this.tabControlShapeEditor.Enabled = ((bool)(resources.GetObject("tabControlShapeEditor.Enabled")));
            this.tabControlShapeEditor.Font = ((System.Drawing.Font)(resources.GetObject("tabControlShapeEditor.Font")));
            this.tabControlShapeEditor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlShapeEditor.ImeMode")));
            this.tabControlShapeEditor.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlShapeEditor.ItemSize")));
            this.tabControlShapeEditor.Location = ((System.Drawing.Point)(resources.GetObject("tabControlShapeEditor.Location")));
            this.tabControlShapeEditor.Multiline = true;
            this.tabControlShapeEditor.Name = "tabControlShapeEditor";
            this.tabControlShapeEditor.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlShapeEditor.Padding")));
            this.tabControlShapeEditor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlShapeEditor.RightToLeft")));
            this.tabControlShapeEditor.SelectedIndex = 0;
            this.tabControlShapeEditor.ShowToolTips = ((bool)(resources.GetObject("tabControlShapeEditor.ShowToolTips")));
            this.tabControlShapeEditor.Size = ((System.Drawing.Size)(resources.GetObject("tabControlShapeEditor.Size")));
            this.tabControlShapeEditor.TabIndex = ((int)(resources.GetObject("tabControlShapeEditor.TabIndex")));
            this.tabControlShapeEditor.Text = resources.GetString("tabControlShapeEditor.Text");
            this.toolTip.SetToolTip(this.tabControlShapeEditor, resources.GetString("tabControlShapeEditor.ToolTip"));
            this.tabControlShapeEditor.Visible = ((bool)(resources.GetObject("tabControlShapeEditor.Visible")));
            this.tabControlShapeEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControlShapeEditor_KeyUp);
            this.tabControlShapeEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlShapeEditor_KeyDown);
            // 
            // pnlBottom
            // 
            this.pnlBottom.AccessibleDescription = resources.GetString("pnlBottom.AccessibleDescription");
            this.pnlBottom.AccessibleName = resources.GetString("pnlBottom.AccessibleName");
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlBottom.Anchor")));
            this.pnlBottom.AutoScroll = ((bool)(resources.GetObject("pnlBottom.AutoScroll")));
            this.pnlBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlBottom.AutoScrollMargin")));
            this.pnlBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlBottom.AutoScrollMinSize")));
            this.pnlBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBottom.BackgroundImage")));
            this.pnlBottom.Controls.Add(this.statusBar);
            this.pnlBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlBottom.Dock")));
            this.pnlBottom.Enabled = ((bool)(resources.GetObject("pnlBottom.Enabled")));
            this.pnlBottom.Font = ((System.Drawing.Font)(resources.GetObject("pnlBottom.Font")));
            this.pnlBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlBottom.ImeMode")));
            this.pnlBottom.Location = ((System.Drawing.Point)(resources.GetObject("pnlBottom.Location")));
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlBottom.RightToLeft")));
            this.pnlBottom.Size = ((System.Drawing.Size)(resources.GetObject("pnlBottom.Size")));
            this.pnlBottom.TabIndex = ((int)(resources.GetObject("pnlBottom.TabIndex")));
            this.pnlBottom.Text = resources.GetString("pnlBottom.Text");
            this.toolTip.SetToolTip(this.pnlBottom, resources.GetString("pnlBottom.ToolTip"));
            this.pnlBottom.Visible = ((bool)(resources.GetObject("pnlBottom.Visible")));
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = resources.GetString("statusBar.AccessibleDescription");
            this.statusBar.AccessibleName = resources.GetString("statusBar.AccessibleName");
            this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
            this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
            this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
            this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
            this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
            this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
            this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1});
            this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
            this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
            this.statusBar.Text = resources.GetString("statusBar.Text");
            this.toolTip.SetToolTip(this.statusBar, resources.GetString("statusBar.ToolTip"));
            this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanel1.Alignment")));
            this.statusBarPanel1.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanel1.Icon")));
            this.statusBarPanel1.MinWidth = ((int)(resources.GetObject("statusBarPanel1.MinWidth")));
            this.statusBarPanel1.Text = resources.GetString("statusBarPanel1.Text");
            this.statusBarPanel1.ToolTipText = resources.GetString("statusBarPanel1.ToolTipText");
            this.statusBarPanel1.Width = ((int)(resources.GetObject("statusBarPanel1.Width")));
            // 
            // pnlToolBarLeft
            // 
            this.pnlToolBarLeft.AccessibleDescription = resources.GetString("pnlToolBarLeft.AccessibleDescription");
            this.pnlToolBarLeft.AccessibleName = resources.GetString("pnlToolBarLeft.AccessibleName");
            this.pnlToolBarLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlToolBarLeft.Anchor")));
            this.pnlToolBarLeft.AutoScroll = ((bool)(resources.GetObject("pnlToolBarLeft.AutoScroll")));
            this.pnlToolBarLeft.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlToolBarLeft.AutoScrollMargin")));
            this.pnlToolBarLeft.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlToolBarLeft.AutoScrollMinSize")));
            this.pnlToolBarLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlToolBarLeft.BackgroundImage")));
            this.pnlToolBarLeft.Controls.Add(this.ToolBarLeft);
            this.pnlToolBarLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlToolBarLeft.Dock")));
            this.pnlToolBarLeft.Enabled = ((bool)(resources.GetObject("pnlToolBarLeft.Enabled")));
            this.pnlToolBarLeft.Font = ((System.Drawing.Font)(resources.GetObject("pnlToolBarLeft.Font")));
            this.pnlToolBarLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlToolBarLeft.ImeMode")));
            this.pnlToolBarLeft.Location = ((System.Drawing.Point)(resources.GetObject("pnlToolBarLeft.Location")));
            this.pnlToolBarLeft.Name = "pnlToolBarLeft";
            this.pnlToolBarLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlToolBarLeft.RightToLeft")));
            this.pnlToolBarLeft.Size = ((System.Drawing.Size)(resources.GetObject("pnlToolBarLeft.Size")));
            this.pnlToolBarLeft.TabIndex = ((int)(resources.GetObject("pnlToolBarLeft.TabIndex")));
            this.pnlToolBarLeft.Text = resources.GetString("pnlToolBarLeft.Text");
            this.toolTip.SetToolTip(this.pnlToolBarLeft, resources.GetString("pnlToolBarLeft.ToolTip"));
            this.pnlToolBarLeft.Visible = ((bool)(resources.GetObject("pnlToolBarLeft.Visible")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pnlFillColor);
            this.panel1.Controls.Add(this.pnlLineColor);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // pnlFillColor
            // 
            this.pnlFillColor.AccessibleDescription = resources.GetString("pnlFillColor.AccessibleDescription");
            this.pnlFillColor.AccessibleName = resources.GetString("pnlFillColor.AccessibleName");
            this.pnlFillColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlFillColor.Anchor")));
            this.pnlFillColor.AutoScroll = ((bool)(resources.GetObject("pnlFillColor.AutoScroll")));
            this.pnlFillColor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlFillColor.AutoScrollMargin")));
            this.pnlFillColor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlFillColor.AutoScrollMinSize")));
            this.pnlFillColor.BackColor = System.Drawing.Color.Aquamarine;
            this.pnlFillColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFillColor.BackgroundImage")));
            this.pnlFillColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlFillColor.Dock")));
            this.pnlFillColor.Enabled = ((bool)(resources.GetObject("pnlFillColor.Enabled")));
            this.pnlFillColor.Font = ((System.Drawing.Font)(resources.GetObject("pnlFillColor.Font")));
            this.pnlFillColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlFillColor.ImeMode")));
            this.pnlFillColor.Location = ((System.Drawing.Point)(resources.GetObject("pnlFillColor.Location")));
            this.pnlFillColor.Name = "pnlFillColor";
            this.pnlFillColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlFillColor.RightToLeft")));
            this.pnlFillColor.Size = ((System.Drawing.Size)(resources.GetObject("pnlFillColor.Size")));
            this.pnlFillColor.TabIndex = ((int)(resources.GetObject("pnlFillColor.TabIndex")));
            this.pnlFillColor.Text = resources.GetString("pnlFillColor.Text");
            this.toolTip.SetToolTip(this.pnlFillColor, resources.GetString("pnlFillColor.ToolTip"));
            this.pnlFillColor.Visible = ((bool)(resources.GetObject("pnlFillColor.Visible")));
            this.pnlFillColor.DoubleClick += new System.EventHandler(this.pnlFillColor_DoubleClick);
            // 
            // pnlLineColor
            // 
            this.pnlLineColor.AccessibleDescription = resources.GetString("pnlLineColor.AccessibleDescription");
            this.pnlLineColor.AccessibleName = resources.GetString("pnlLineColor.AccessibleName");
            this.pnlLineColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlLineColor.Anchor")));
            this.pnlLineColor.AutoScroll = ((bool)(resources.GetObject("pnlLineColor.AutoScroll")));
            this.pnlLineColor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlLineColor.AutoScrollMargin")));
            this.pnlLineColor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlLineColor.AutoScrollMinSize")));
            this.pnlLineColor.BackColor = System.Drawing.Color.Black;
            this.pnlLineColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLineColor.BackgroundImage")));
            this.pnlLineColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlLineColor.Dock")));
            this.pnlLineColor.Enabled = ((bool)(resources.GetObject("pnlLineColor.Enabled")));
            this.pnlLineColor.Font = ((System.Drawing.Font)(resources.GetObject("pnlLineColor.Font")));
            this.pnlLineColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlLineColor.ImeMode")));
            this.pnlLineColor.Location = ((System.Drawing.Point)(resources.GetObject("pnlLineColor.Location")));
            this.pnlLineColor.Name = "pnlLineColor";
            this.pnlLineColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlLineColor.RightToLeft")));
            this.pnlLineColor.Size = ((System.Drawing.Size)(resources.GetObject("pnlLineColor.Size")));
            this.pnlLineColor.TabIndex = ((int)(resources.GetObject("pnlLineColor.TabIndex")));
            this.pnlLineColor.Text = resources.GetString("pnlLineColor.Text");
            this.toolTip.SetToolTip(this.pnlLineColor, resources.GetString("pnlLineColor.ToolTip"));
            this.pnlLineColor.Visible = ((bool)(resources.GetObject("pnlLineColor.Visible")));
            this.pnlLineColor.DoubleClick += new System.EventHandler(this.pnlLineColor_DoubleClick);
            // 
            // pnlToolBarTop
            // 
            this.pnlToolBarTop.AccessibleDescription = resources.GetString("pnlToolBarTop.AccessibleDescription");
            this.pnlToolBarTop.AccessibleName = resources.GetString("pnlToolBarTop.AccessibleName");
            this.pnlToolBarTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlToolBarTop.Anchor")));
            this.pnlToolBarTop.AutoScroll = ((bool)(resources.GetObject("pnlToolBarTop.AutoScroll")));
            this.pnlToolBarTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlToolBarTop.AutoScrollMargin")));
            this.pnlToolBarTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlToolBarTop.AutoScrollMinSize")));
            this.pnlToolBarTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlToolBarTop.BackgroundImage")));
            this.pnlToolBarTop.Controls.Add(this.cmbZoom);
            this.pnlToolBarTop.Controls.Add(this.toolBarTop);
            this.pnlToolBarTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlToolBarTop.Dock")));
            this.pnlToolBarTop.Enabled = ((bool)(resources.GetObject("pnlToolBarTop.Enabled")));
            this.pnlToolBarTop.Font = ((System.Drawing.Font)(resources.GetObject("pnlToolBarTop.Font")));
            this.pnlToolBarTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlToolBarTop.ImeMode")));
            this.pnlToolBarTop.Location = ((System.Drawing.Point)(resources.GetObject("pnlToolBarTop.Location")));
            this.pnlToolBarTop.Name = "pnlToolBarTop";
            this.pnlToolBarTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlToolBarTop.RightToLeft")));
            this.pnlToolBarTop.Size = ((System.Drawing.Size)(resources.GetObject("pnlToolBarTop.Size")));
            this.pnlToolBarTop.TabIndex = ((int)(resources.GetObject("pnlToolBarTop.TabIndex")));
            this.pnlToolBarTop.Text = resources.GetString("pnlToolBarTop.Text");
            this.toolTip.SetToolTip(this.pnlToolBarTop, resources.GetString("pnlToolBarTop.ToolTip"));
            this.pnlToolBarTop.Visible = ((bool)(resources.GetObject("pnlToolBarTop.Visible")));
            // 
            // cmbZoom
            // 
            this.cmbZoom.AccessibleDescription = resources.GetString("cmbZoom.AccessibleDescription");
            this.cmbZoom.AccessibleName = resources.GetString("cmbZoom.AccessibleName");
            this.cmbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbZoom.Anchor")));
            this.cmbZoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbZoom.BackgroundImage")));
            this.cmbZoom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbZoom.Dock")));
            this.cmbZoom.Enabled = ((bool)(resources.GetObject("cmbZoom.Enabled")));
            this.cmbZoom.Font = ((System.Drawing.Font)(resources.GetObject("cmbZoom.Font")));
            this.cmbZoom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbZoom.ImeMode")));
            this.cmbZoom.IntegralHeight = ((bool)(resources.GetObject("cmbZoom.IntegralHeight")));
            this.cmbZoom.ItemHeight = ((int)(resources.GetObject("cmbZoom.ItemHeight")));
            this.cmbZoom.Items.AddRange(new object[] {
            resources.GetString("cmbZoom.Items"),
            resources.GetString("cmbZoom.Items1"),
            resources.GetString("cmbZoom.Items2"),
            resources.GetString("cmbZoom.Items3"),
            resources.GetString("cmbZoom.Items4"),
            resources.GetString("cmbZoom.Items5"),
            resources.GetString("cmbZoom.Items6"),
            resources.GetString("cmbZoom.Items7"),
            resources.GetString("cmbZoom.Items8"),
            resources.GetString("cmbZoom.Items9")});
            this.cmbZoom.Location = ((System.Drawing.Point)(resources.GetObject("cmbZoom.Location")));
            this.cmbZoom.MaxDropDownItems = ((int)(resources.GetObject("cmbZoom.MaxDropDownItems")));
            this.cmbZoom.MaxLength = ((int)(resources.GetObject("cmbZoom.MaxLength")));
            this.cmbZoom.Name = "cmbZoom";
            this.cmbZoom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbZoom.RightToLeft")));
            this.cmbZoom.Size = ((System.Drawing.Size)(resources.GetObject("cmbZoom.Size")));
            this.cmbZoom.TabIndex = ((int)(resources.GetObject("cmbZoom.TabIndex")));
            this.cmbZoom.Text = resources.GetString("cmbZoom.Text");
            this.toolTip.SetToolTip(this.cmbZoom, resources.GetString("cmbZoom.ToolTip"));
            this.cmbZoom.Visible = ((bool)(resources.GetObject("cmbZoom.Visible")));
            this.cmbZoom.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // toolBarTop
            // 
            this.toolBarTop.AccessibleDescription = resources.GetString("toolBarTop.AccessibleDescription");
            this.toolBarTop.AccessibleName = resources.GetString("toolBarTop.AccessibleName");
            this.toolBarTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBarTop.Anchor")));
            this.toolBarTop.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBarTop.Appearance")));
            this.toolBarTop.AutoSize = ((bool)(resources.GetObject("toolBarTop.AutoSize")));
            this.toolBarTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBarTop.BackgroundImage")));
            this.toolBarTop.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnNew,
            this.btnOpen,
            this.btnSave,
            this.btnSaveAs,
            this.toolBarSeparator,
            this.btnPrint,
            this.btnSaparetor,
            this.btnZoomIn,
            this.btnZoomOut});
            this.toolBarTop.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBarTop.ButtonSize")));
            this.toolBarTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBarTop.Dock")));
            this.toolBarTop.DropDownArrows = ((bool)(resources.GetObject("toolBarTop.DropDownArrows")));
            this.toolBarTop.Enabled = ((bool)(resources.GetObject("toolBarTop.Enabled")));
            this.toolBarTop.Font = ((System.Drawing.Font)(resources.GetObject("toolBarTop.Font")));
            this.toolBarTop.ImageList = this.imageList1;
            this.toolBarTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBarTop.ImeMode")));
            this.toolBarTop.Location = ((System.Drawing.Point)(resources.GetObject("toolBarTop.Location")));
            this.toolBarTop.Name = "toolBarTop";
            this.toolBarTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBarTop.RightToLeft")));
            this.toolBarTop.ShowToolTips = ((bool)(resources.GetObject("toolBarTop.ShowToolTips")));
            this.toolBarTop.Size = ((System.Drawing.Size)(resources.GetObject("toolBarTop.Size")));
            this.toolBarTop.TabIndex = ((int)(resources.GetObject("toolBarTop.TabIndex")));
            this.toolBarTop.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBarTop.TextAlign")));
            this.toolTip.SetToolTip(this.toolBarTop, resources.GetString("toolBarTop.ToolTip"));
            this.toolBarTop.Visible = ((bool)(resources.GetObject("toolBarTop.Visible")));
            this.toolBarTop.Wrappable = ((bool)(resources.GetObject("toolBarTop.Wrappable")));
            this.toolBarTop.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarTop_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.Enabled = ((bool)(resources.GetObject("btnNew.Enabled")));
            this.btnNew.ImageIndex = ((int)(resources.GetObject("btnNew.ImageIndex")));
            this.btnNew.Text = resources.GetString("btnNew.Text");
            this.btnNew.ToolTipText = resources.GetString("btnNew.ToolTipText");
            this.btnNew.Visible = ((bool)(resources.GetObject("btnNew.Visible")));
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = ((bool)(resources.GetObject("btnOpen.Enabled")));
            this.btnOpen.ImageIndex = ((int)(resources.GetObject("btnOpen.ImageIndex")));
            this.btnOpen.Text = resources.GetString("btnOpen.Text");
            this.btnOpen.ToolTipText = resources.GetString("btnOpen.ToolTipText");
            this.btnOpen.Visible = ((bool)(resources.GetObject("btnOpen.Visible")));
            // 
            // btnSave
            // 
            this.btnSave.Enabled = ((bool)(resources.GetObject("btnSave.Enabled")));
            this.btnSave.ImageIndex = ((int)(resources.GetObject("btnSave.ImageIndex")));
            this.btnSave.Text = resources.GetString("btnSave.Text");
            this.btnSave.ToolTipText = resources.GetString("btnSave.ToolTipText");
            this.btnSave.Visible = ((bool)(resources.GetObject("btnSave.Visible")));
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Enabled = ((bool)(resources.GetObject("btnSaveAs.Enabled")));
            this.btnSaveAs.ImageIndex = ((int)(resources.GetObject("btnSaveAs.ImageIndex")));
            this.btnSaveAs.Text = resources.GetString("btnSaveAs.Text");
            this.btnSaveAs.ToolTipText = resources.GetString("btnSaveAs.ToolTipText");
            this.btnSaveAs.Visible = ((bool)(resources.GetObject("btnSaveAs.Visible")));
            // 
            // toolBarSeparator
            // 
            this.toolBarSeparator.Enabled = ((bool)(resources.GetObject("toolBarSeparator.Enabled")));
            this.toolBarSeparator.ImageIndex = ((int)(resources.GetObject("toolBarSeparator.ImageIndex")));
            this.toolBarSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarSeparator.Text = resources.GetString("toolBarSeparator.Text");
            this.toolBarSeparator.ToolTipText = resources.GetString("toolBarSeparator.ToolTipText");
            this.toolBarSeparator.Visible = ((bool)(resources.GetObject("toolBarSeparator.Visible")));
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = ((bool)(resources.GetObject("btnPrint.Enabled")));
            this.btnPrint.ImageIndex = ((int)(resources.GetObject("btnPrint.ImageIndex")));
            this.btnPrint.Text = resources.GetString("btnPrint.Text");
            this.btnPrint.ToolTipText = resources.GetString("btnPrint.ToolTipText");
            this.btnPrint.Visible = ((bool)(resources.GetObject("btnPrint.Visible")));
            // 
            // btnSaparetor
            // 
            this.btnSaparetor.Enabled = ((bool)(resources.GetObject("btnSaparetor.Enabled")));
            this.btnSaparetor.ImageIndex = ((int)(resources.GetObject("btnSaparetor.ImageIndex")));
            this.btnSaparetor.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.btnSaparetor.Text = resources.GetString("btnSaparetor.Text");
            this.btnSaparetor.ToolTipText = resources.GetString("btnSaparetor.ToolTipText");
            this.btnSaparetor.Visible = ((bool)(resources.GetObject("btnSaparetor.Visible")));
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.Enabled = ((bool)(resources.GetObject("btnZoomIn.Enabled")));
            this.btnZoomIn.ImageIndex = ((int)(resources.GetObject("btnZoomIn.ImageIndex")));
            this.btnZoomIn.Text = resources.GetString("btnZoomIn.Text");
            this.btnZoomIn.ToolTipText = resources.GetString("btnZoomIn.ToolTipText");
            this.btnZoomIn.Visible = ((bool)(resources.GetObject("btnZoomIn.Visible")));
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.Enabled = ((bool)(resources.GetObject("btnZoomOut.Enabled")));
            this.btnZoomOut.ImageIndex = ((int)(resources.GetObject("btnZoomOut.ImageIndex")));
            this.btnZoomOut.Text = resources.GetString("btnZoomOut.Text");
            this.btnZoomOut.ToolTipText = resources.GetString("btnZoomOut.ToolTipText");
            this.btnZoomOut.Visible = ((bool)(resources.GetObject("btnZoomOut.Visible")));
            // 
            // printDialog1
            // 
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.Document = this.printDocument1;
            // 
            // ReportMaker
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlShapeContainer);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlToolBarLeft);
            this.Controls.Add(this.pnlToolBarTop);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.mainMenu1;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "ReportMaker";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReportMaker_Closing);
            this.Closed += new System.EventHandler(this.ReportMaker_Closed);
            this.pnlShapeContainer.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.pnlToolBarLeft.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlToolBarTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

		/// <summary>
		/// Runs the editor in plain Report mode on an STA thread, which Windows Forms and clipboard
		/// access need. An exception escaping the message loop is published, and non-GWException
		/// errors are wrapped under Reporter.ErrorLoadReportMaker.
		/// </summary>
		[STAThread]
		public static void Main()
		{
            try
            {
                Application.Run(new ReportMaker());
            }
            catch (Exception e)
            {
                GWException gwException;
                if (e is GWException)
                {
                    gwException = (GWException)e;
                    MessagePublisher.publish(gwException);
                }
                else
                {
                    gwException = new GWException("Reporter.ErrorLoadReportMaker", e.Message, e);
                    MessagePublisher.publish(gwException);
                }
            }
		}

		#region Shape Adding
		/// <summary>
		/// Each factory below returns a fresh shape and sets the shared configuration's flags.
		/// Plain variants draw only the outline, Filled variants only fill, and Outlined variants
		/// do both. The shape takes that configuration later, in AddShape.
		/// </summary>
		private Shape AddEllise()
		{
		    try
		    {
                Shape shape = new ElipseGW();
                configuration.DrawLine = true;
                configuration.Fill = false;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingElipse", e.Message, e);
		    }
		}

		private Shape AddElliseFilled()
		{
		    try
		    {
                Shape shape = new ElipseGW();
                configuration.DrawLine = false;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingElipseFilled", e.Message, e);
		    }
		}

		private Shape AddElliseOutlined()
		{
		    try
		    {
                Shape shape = new ElipseGW();
                configuration.DrawLine = true;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingElipseOutlined", e.Message, e);
		    }
		}

		private Shape AddRectangle()
		{
		    try
		    {
                Shape shape = new RectangleGW();
                configuration.DrawLine = true;
                configuration.Fill = false;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingRectangle", e.Message, e);
		    }
		}

		private Shape AddRectangleFilled()
		{
		    try
		    {
                Shape shape = new RectangleGW();
                configuration.DrawLine = false;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingRectangleFilled", e.Message, e);
		    }
		}

		private Shape AddRectangleOutlined()
		{
		    try
		    {
                Shape shape = new RectangleGW();
                configuration.DrawLine = true;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingRectangleOutlined", e.Message, e);
		    }
		}

		private Shape AddTriangle()
		{
		    try
		    {
                Shape shape = new Triangle();
                configuration.DrawLine = true;
                configuration.Fill = false;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingTriangle", e.Message, e);
		    }
		}

		private Shape AddTriangleFilled()
		{
		    try
		    {
                Shape shape = new Triangle();
                configuration.DrawLine = false;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingTriangleFilled", e.Message, e);
		    }
		}

		private Shape AddTriangleOutlined()
		{
		    try
		    {
                Shape shape = new Triangle();
                configuration.DrawLine = true;
                configuration.Fill = true;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingTriangleOutlined", e.Message, e);
		    }
		}
        /// <summary>
        /// Returns ReportName. It is a full path after Open or Save As, and the default name
        /// otherwise, including right after CloseCurrentReport.
        /// </summary>
        public string GetReportName()
        {
            return ReportName;
        }
		/// <summary>
		/// Pastes a clipboard bitmap onto the selected page; if the clipboard holds no bitmap,
		/// nothing happens. It is called from the picture button, from Paste and Ctrl+V when
		/// nothing is copied, from ShowFormReport, and from OpenReport for template-based reports.
		/// </summary>
		private void AddPicture()
		{
		    try
		    {
                IDataObject data = Clipboard.GetDataObject();
                
                // An empty clipboard may give no data object at all.
                if (data != null && data.GetDataPresent(DataFormats.Bitmap))
                {
                    Shape shape = new BitMapShape((Bitmap)data.GetData(DataFormats.Bitmap));
                        
                    if (shape != null)
                    {
                        shape.Resizable = true;
                        // Shrinks the image to 80%, truncating the result: 500x300 becomes
                        // 400x240.
                        shape.Height = (int)(0.8 * shape.Height);
                        shape.Width = (int)(0.8 * shape.Width);

                        // Position comes from the editor's own Location, which NewPage and
                        // LoadPage set to (50, 1). X = 50 + 12.5 = 62.5, which Convert.ToInt32
                        // rounds to the even value 62. Y = 1 + 261.25 = 262.25, which gives 262.
                        int auxX = Convert.ToInt32(GetSelectedShapeEditor().Location.X + GetSelectedShapeEditor().Location.X * 0.25);
                        int auxY = Convert.ToInt32(GetSelectedShapeEditor().Location.Y + GetSelectedShapeEditor().Location.Y * 261.25);
                        shape.Location = new Point(auxX, auxY);
                        // Marked modified before adding, so AskToSave will prompt before the page
                        // is closed.
                        GetSelectedShapeEditor().Modified = true;
                        GetSelectedShapeEditor().AddShape(shape);

                    }
                    else
                    {
                        MessagePublisher.publishWarning("ClipBoardHasNoData");
                    }
                }
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingPicture", e.Message, e);
		    }
		}
        /// <summary>
        /// Loads an image file chosen in ToolBarLeftButtonAction and places it on the selected page
        /// at 80% size, the same way AddPicture does.
        /// </summary>
        private void AddFilePicture(String fileName)
        {
            try
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(fileName);
                Bitmap bitmap = new Bitmap(image);
                // The copy keeps the picture, so the file is released at once.
                image.Dispose();
                Shape shape = new BitMapShape(bitmap);

                if (shape != null)
                {
                    shape.Resizable = true;
                    shape.Height = (int)(0.8 * shape.Height);
                    shape.Width = (int)(0.8 * shape.Width);
                
                    // Uses the same X as AddPicture but a smaller Y factor. With Location (50, 1)
                    // the image lands at (62, 62), since 1 + 61.25 = 62.25.
                    shape.Location = new Point(Convert.ToInt32(GetSelectedShapeEditor().Location.X + GetSelectedShapeEditor().Location.X * 0.25),
                        Convert.ToInt32(GetSelectedShapeEditor().Location.Y + GetSelectedShapeEditor().Location.Y * 61.25));
                    GetSelectedShapeEditor().Modified = true;
                    GetSelectedShapeEditor().AddShape(shape);
                }
                else
                {
                    MessagePublisher.publishWarning("ClipBoardHasNoData");
                }
            }
            catch (Exception e)
            {
                // GWExceptions are published here. Other errors are rethrown as GWException, and
                // ToolBarLeftButtonAction publishes them.
                if (e is GWException)
                {
                    MessagePublisher.publish((GWException)e);
                }
                else
                {
                    // Image.FromFile reports files that GDI+ cannot decode with an out-of-memory
                    // error. That message is therefore mapped to ShapeEditor.invalidFileFormat
                    // instead of a generic failure.
                    if (e.Message.Equals("Out of memory."))
                    {
                        throw new GWException("ShapeEditor.invalidFileFormat", e.Message, e);
                    }
                    throw new GWException("Reporter.ErrorAddingPicture", e.Message, e);
                }
            }
        }

		/// <summary>
		/// Returns a RectangleGW. The text button goes through AddTextShape instead.
		/// </summary>
		private Shape AddText()
		{
		    try
		    {
                Shape shape = new RectangleGW();
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingText", e.Message, e);
		    }
		}

		/// <summary>
		/// A line is outline only, so Fill is turned off in the shared configuration.
		/// </summary>
		private Shape AddLine()
		{
		    try
		    {
                Shape shape = new Line();
                configuration.DrawLine = true;
                configuration.Fill = false;
                return shape;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingLine", e.Message, e);
		    }
		}
		
		/// <summary>
		/// Attaches the current default configuration and hands the shape to the selected page's
		/// ExpectAddShape. The shape is not put into ShapeList here. Any failure is wrapped as
		/// Reporter.ErrorAddingShape.
		/// </summary>
		private void AddShape(Shape shape)
		{
		    try
		    {
                shape.Configuration = configuration;
                GetSelectedShapeEditor().ExpectAddShape(shape);
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingShape", e.Message, e);
		    }
		}

		/// <summary>
		/// Unlike the other factories, this one assigns the configuration itself, because the text
		/// editor is opened on the shape before AddShape runs. DrawLine and Fill keep whatever the
		/// last factory or colour change left them at.
		/// </summary>
		private Shape AddTextShape()
		{
		    try
		    {
                TextShape text = new TextShape();

                text.Configuration = configuration;

                return text;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingTextShape", e.Message, e);
		    }
		}
		#endregion

		#region Event activities : Set Button Actions
		/// <summary>
		/// Shared by toolbar clicks and the Image menu items. Callers set the button's Pushed state
		/// first, and that state picks the branch. A pushed shape button creates and arms a shape,
		/// the two picture buttons insert an image at once, and any other case cancels a pending
		/// shape: the arrow, or a shape button toggled off. OrganizeButtons always runs last.
		/// </summary>
		private void ToolBarLeftButtonAction(ToolBarButton Button)
		{
            try
            {
                Shape shape = null;
                // Stays OK for every shape except text, where the text editor's answer decides
                // whether the shape is armed.
                DialogResult result = DialogResult.OK;

                //don't add any shape
                if (Button.Pushed && Button != btnArrow && Button != btnPicture && Button != btnFilePicture)
                {
                    ToolBarLeft.Buttons[0].Pushed = false; // alwayes off

                    //check all the others shapes
                    if (Button == btnEllipse)
                        shape = AddEllise();
                    if (Button == btnEllipseFilled)
                        shape = AddElliseFilled();
                    if (Button == btnEllipseOutline)
                        shape = AddElliseOutlined();
                    if (Button == btnSquare)
                        shape = AddRectangle();
                    if (Button == btnSquareFilled)
                        shape = AddRectangleFilled();
                    if (Button == btnSquareOutlined)
                        shape = AddRectangleOutlined();
                    if (Button == btnTriangle)
                        shape = AddTriangle();
                    if (Button == btnTriangleFilled)
                        shape = AddTriangleFilled();
                    if (Button == btnTriangleOutlined)
                        shape = AddTriangleOutlined();
                    if (Button == btnLine)
                        shape = AddLine();
                    // The text shape is made the selected shape so ShowTextEditor can fill it in.
                    // On Cancel the selection is cleared and nothing is armed.
                    if (Button == btnText)
                    {
                        shape = AddTextShape();
                        ShapeEditor ShapeEditor = GetSelectedShapeEditor();
                        ShapeEditor.SelectedShape = shape;
                        result = ShapeEditor.ShowTextEditor((TextShape)shape);
                        if (result == DialogResult.Cancel)
                            ShapeEditor.SelectedShape = null;
                    }
                    if (result == DialogResult.OK)
                    {
                        AddShape(shape);
                    }
                }
                else if (Button == btnPicture)
                {
                    AddPicture(); //put the picture on pepper			
                    // Released at once, since pasting is a one-off action rather than a tool that
                    // stays selected.
                    Button.Pushed = false;
                }
                else if (Button == btnFilePicture)
                {
                    GetSelectedShapeEditor().CancelExpectAddShape(); // keep the current selected shape
                    OpenFileDialog dialog = new OpenFileDialog();
                    // Limits the dialog to JPEG, GIF, PNG and BMP files. A chosen name that no
                    // longer exists is reported as ShapeEditor.FileNotExist.
                    dialog.Filter = "JPEG Files(*.jpg)|*.jpg|GIF Files(*.gif)|*.gif|PNG Files (*.png)|*.png|BITMAP Files (*.bmp)|*.bmp";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (File.Exists(dialog.FileName))
                        {
                            AddFilePicture(dialog.FileName);
                        }
                        else
                            MessagePublisher.publishInformation("ShapeEditor.FileNotExist");
                    }
                    // Released whether the dialog was accepted or cancelled.
                    Button.Pushed = false;
                }
                else
                {
                    GetSelectedShapeEditor().CancelExpectAddShape(); // keep the current selected shape
                }
                // Runs after every branch, so the arrow ends pushed and all other tool buttons
                // except this one are released.
                OrganizeButtons(Button);
            }
		    catch (Exception e)
		    {
                if (e is GWException)
                {
                    MessagePublisher.publish((GWException)e);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape", e.Message, e));
                }
		    }
		}

		/// <summary>
		/// Flips Pushed before acting. A second click on the same shape button therefore releases
		/// it and takes the cancel branch.
		/// </summary>
		private void toolBarLeft_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
            try
            {
                e.Button.Pushed = !e.Button.Pushed;
                ToolBarLeftButtonAction(e.Button);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape", exception.Message, exception));
                }
		    }
		}
		#endregion

		#region Global Eventes
		/// <summary>
		/// Subscribed to every page's DefaultConfigurationChanged in NewPage and LoadPage. It
		/// replaces the default style and updates the two colour panels to match.
		/// </summary>
		public void ConfigurationChanged(ShapeConfiguration newConfiguration)
		{
		    try
		    {
                configuration = newConfiguration;
                pnlFillColor.BackColor = configuration.FillColor;
                pnlLineColor.BackColor = configuration.LineColor;
            }
		    catch (Exception e)
		    {
                if (e is GWException)
                {
                    MessagePublisher.publish((GWException)e);
                }
                else
                {
                    MessagePublisher.publish(new GWException(
                        "Reporter.ErrorChangedConfiguration",
                        e.Message,
                        e));
                }
		    }
		}

		private void OrganizeButtons(ToolBarButton b)
		{
		    try
		    {
                // There are 15 left-toolbar buttons, so j runs from 1 to 12 (j < 15 - 2) and
                // releases each one except b. Index 13, the file-picture button, and index 14, the
                // separator, are never touched here.
                for (int i = ToolBarLeft.Buttons.Count, j = 1; j < i - 2; j++)
                    if (b != ToolBarLeft.Buttons[j])
                    {
                        ToolBarLeft.Buttons[j].Pushed = false; // alwayes off
                    }
                // Index 0 is btnArrow, which is pushed no matter which button was passed in.
                ToolBarLeft.Buttons[0].Pushed = true; // alwayes on
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorAddingTextShape", e.Message, e);
		    }
		}
		#endregion

		#region Event activities : Set ShapeEditor Methods
		/// <summary>
		/// Relies on shapeEditors being in tab order. With no tabs SelectedIndex is -1, the indexer
		/// throws, and the error surfaces as Reporter.ErrorSelectShapeEditor.
		/// </summary>
		private ShapeEditor GetSelectedShapeEditor()
		{
		    try
		    {
                return ((ShapeEditor)shapeEditors[tabControlShapeEditor.SelectedIndex]);
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorSelectShapeEditor", e.Message, e);
		    }
		}

		private void setShapeEditorSize()
		{
		    setShapeEditorSize(false);
		}

		/// <summary>
		/// Applies one size to every page, not just the selected one. New pages use the fixed
		/// portrait default. Otherwise the printer's paper size and orientation are read, and any
		/// failure while reading them keeps the defaults.
		/// </summary>
		private void setShapeEditorSize(bool IsNewPage)
		{
		    try
		    {
                // PaperSize dimensions are in hundredths of an inch, so the default page is 8.5 x
                // 11 inches.
                int width = 850;
                int height = 1100;


                bool Portrait = true;
                if (!IsNewPage)
                {
                    try
                    {
                        width = printDocument1.DefaultPageSettings.PaperSize.Width;
                        height = printDocument1.DefaultPageSettings.PaperSize.Height;
                        Portrait = !printDocument1.DefaultPageSettings.Landscape;
                    }
                    catch
                    {
                        /*puts a default window size when the printer is not installed*/
                    }
                }
                foreach (ShapeEditor shapeEditor in shapeEditors)
                {
                    // Landscape swaps the pair, so Letter at 850x1100 becomes 1100x850.
                    if (Portrait)
                        shapeEditor.RegularSize = new Size(width, height);
                    else
                        shapeEditor.RegularSize = new Size(height, width);
                }
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.SetShapeEditorSize", e.Message, e);
		    }
		}

		/// <summary>
		/// Reads a saved Report, clears the window and rebuilds one tab per stored page, then
		/// attaches template shapes according to Type. Errors are published as ErrorOpeningReport
		/// and not rethrown, so callers carry on after a failed open; it returns whether the file
		/// was opened.
		/// </summary>
		private bool OpenReport(string fileName)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				ObjectStorer storer = new ObjectStorer();
				FileVersionConverter fileVersionConverter = new FileVersionConverter();

				// SaveReport writes with the tag Reporter/1.0.0; reading goes through a
				// FileVersionConverter with this tag string.
				telnetia.reporter.model.Report report = (telnetia.reporter.model.Report)storer.ReadObject(fileName, fileVersionConverter, "Reporter_v1.0.0.3_b2");

				// The old tabs are closed only after the read succeeds, so a failed read leaves
				// the current report open. Closing also raises ReportSaved with the old name.
				CloseCurrentReport();

				// Load Report Configuration
				this.configuration = report.ShapeConfiguration;
				IList pages = report.Pages;
				foreach (telnetia.reporter.model.Page page in pages)
				{
					// LoadPage selects the tab it creates, so GetSelectedShapeEditor returns the
					// page just loaded.
					LoadPage(page);
					ShapeEditor shapeEditor = GetSelectedShapeEditor();
					foreach (Shape shape in page.Shapes)
					{
						shapeEditor.AddShape(shape);
					}
                    foreach (Shape shape in page.TemplateShapes)
                    {
                        shapeEditor.AddTemplateShape(shape);
                    }
					// Adding the stored shapes is not a user edit, so each page starts unmodified.
					GetSelectedShapeEditor().Modified = false;
					
				}

                // After the loop the last loaded page is selected. The template handling below
                // acts on that page, using the shapes stored on the file's first page.
                if (Type == ReportType.ChangingTemplate)
                {
                    // Replaces the page's template layer with a clone of the template file's
                    // first-page shapes. ReportName is left alone, so the report keeps its own
                    // file name.
                    GetSelectedShapeEditor().RemoveTemplateShapes();
                    GetSelectedShapeEditor().TemplateShapeList = (ArrayList)Clonner.clone(((telnetia.reporter.model.Page)pages[0]).Shapes);
                }
                else if (Type == ReportType.ReportBasedOnATemplate)
                {
                    // A report started from a template uses the template's first-page shapes, not
                    // passed through Clonner, as its template layer. It then pastes any bitmap on
                    // the clipboard.
                    GetSelectedShapeEditor().TemplateShapeList = ((telnetia.reporter.model.Page)pages[0]).Shapes;
                    this.AddPicture();
                }
                else
                {
                    if (Type == ReportType.Template)
                    {
                        // In Template mode the title shows the bare file name, while ReportName
                        // keeps the full path for Save.
                        TemplateName = Path.GetFileNameWithoutExtension(fileName);
                    }
                    ReportName = fileName;
                }
                
                FormTitleName();
                return true;
            }
            catch (Exception ex)
            {
                MessagePublisher.publishError("ErrorOpeningReport", ex.Message);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

		/// <summary>
		/// Report modes ask for a .wrm path in a file dialog. Template modes ask for a name and
		/// save it as name.tpl inside TemplatePath, asking before overwriting an existing file.
		/// Cancelling, or entering an empty name, saves nothing.
		/// </summary>
		private void SaveAs()
		{
		    try
		    {
                SaveFileDialog dialog = new SaveFileDialog();

                if (Type == ReportType.Report || Type == ReportType.ReportBasedOnATemplate)
                {
                    dialog.Filter = SAVE_DIALOG_FILTER;

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        SaveReport(dialog.FileName);
                        ReportName = dialog.FileName;
                        FormTitleName();
                    }
                }
                else
                {
                    String name = MessagePublisher.publishInputMessage("ReportMaker.NewTemplateName",
                        "ReportMaker.SaveTemplateAs");

                    if (name != "" && name != null)
                    {
                        // For example, the name "Invoice" becomes
                        // StartupPath\Templates\Invoice.tpl on Windows.
                        name = TemplatePath + Path.DirectorySeparatorChar + name + ".tpl";
                        if (File.Exists(name))
                        {
                            // Only a Yes answer overwrites.
                            if (MessagePublisher.publishQuestionOnlyYesNo("ReportMaker.TemplateExists") ==
                                    DialogResult.Yes)
                            {
                                SaveReport(name);
                                ReportName = name;
                                TemplateName = Path.GetFileNameWithoutExtension(name);
                                FormTitleName();
                            }
                        }
                        else
                        {
                            SaveReport(name);
                            ReportName = name;
                            TemplateName = Path.GetFileNameWithoutExtension(name);
                            FormTitleName();
                        }
                    }
                }
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorSaveAs", e.Message, e);
		    }
        }

		/// <summary>
		/// Overwrites the file at ReportName when it exists, and otherwise falls back to SaveAs.
		/// Errors from either path are wrapped as Reporter.ErrorSave.
		/// </summary>
		private void Save()
		{
		    try
		    {
                if (File.Exists(ReportName))
                {
                    SaveReport(ReportName);
                }
                else
                {
                    SaveAs();
                }
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorSave", e.Message, e);
		    }
		}

		/// <summary>
		/// Writes every page to fileName; a read-only file is refused with a message and nothing is
		/// written. Each page stores its editor's size, name, shapes and template shapes. Margins
		/// and paper size come from the single shared printDocument1, so all pages record the same
		/// print settings.
		/// </summary>
		private void SaveReport(string fileName)
		{
		    try
		    {
                if (File.Exists(fileName) && (File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    MessagePublisher.publishInformation("gui.desktop.FileReadyOnly");
                    return;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    statusBar.Panels[0].Text = "Saving...";

                    ObjectStorer storer = new ObjectStorer();
                    telnetia.reporter.model.Report report = new telnetia.reporter.model.Report();

                    report.ShapeConfiguration = this.configuration;
                    foreach (ShapeEditor shapeEditor in shapeEditors)
                    {
                        telnetia.reporter.model.Page page = new telnetia.reporter.model.Page();
                        page.Width = shapeEditor.RegularSize.Width;
                        page.Height = shapeEditor.RegularSize.Height;
                        page.Name = shapeEditor.PageName;
						page.BottomMargin = this.printDocument1.DefaultPageSettings.Margins.Bottom;
						page.TopMargin = this.printDocument1.DefaultPageSettings.Margins.Top;
						page.LeftMargin = this.printDocument1.DefaultPageSettings.Margins.Left;
						page.RightMargin = this.printDocument1.DefaultPageSettings.Margins.Right;
						try
						{
							// Reading PaperSize can throw, for example with no printer installed;
							// Letter at 850x1100 is stored instead.
							page.PaperSize = this.printDocument1.DefaultPageSettings.PaperSize;
						}
						catch (Exception)
						{
							page.PaperSize = new System.Drawing.Printing.PaperSize("Letter", 850, 1100);
						}

						foreach (Shape shape in shapeEditor.ShapeList)
						{
							page.AddShape(shape);
						}
	                
						foreach (Shape shape in shapeEditor.TemplateShapeList)
						{
							page.AddTemplateShape(shape);
						}

                        report.AddPage(page);
                        // Each page is marked unmodified as it is packed, before the file itself
                        // is written.
                        shapeEditor.Modified = false;
                    }

                    // Writes the whole Report under the tag Reporter/1.0.0.
                    storer.Save(report, fileName, "Reporter", "1.0.0");

                    statusBar.Panels[0].Text = "Saved";
                    Cursor.Current = Cursors.Arrow;
                }
            }
		    catch (Exception e)
		    {
                throw new GWException("ErrorSavingReport", e.Message, e);
		    }
		}

		/// <summary>
		/// Prints only the selected page, as a bitmap. The page is redrawn at zoom 1 onto a white
		/// bitmap the size of the editor, encoded as BMP into memory, and handed to
		/// Print.PrintController once the dialog is accepted. The previous zoom is restored
		/// afterwards, whether or not anything printed.
		/// </summary>
		private void PrintReport()
		{
			double Old_zoom = GetSelectedShapeEditor().Zoom;
			try
			{
				printDialog1.Document = printDocument1;

				MemoryStream memStream = new MemoryStream();

				// Rendering at zoom 1 means the bitmap holds the page at its normal size, whatever
				// zoom the user is viewing.
				GetSelectedShapeEditor().changeZoomToPrint(1d);

				// Takes the editor control's Width and Height after the zoom change.
				if (StockBitMap != null)
					StockBitMap.Dispose();
				StockBitMap = new Bitmap(GetSelectedShapeEditor().Width, GetSelectedShapeEditor().Height);
				Graphics g = Graphics.FromImage(StockBitMap);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;

                // Fills the bitmap white first, so areas the page does not paint print white
                // instead of transparent.
                g.FillRectangle(Brushes.White, 0, 0, StockBitMap.Width, StockBitMap.Height);

				GetSelectedShapeEditor().DoPaint(g);
				g.Dispose();

				StockBitMap.Save(memStream, System.Drawing.Imaging.ImageFormat.Bmp);

				int Height_printer = printDocument1.DefaultPageSettings.PaperSize.Height;
				int Width_printer = printDocument1.DefaultPageSettings.PaperSize.Width;

				// The print range is fixed to page 1 of 1 because only the single rendered image
				// is sent.
				printDialog1.Document.PrinterSettings.FromPage = 1;
				printDialog1.Document.PrinterSettings.ToPage = 1;

				printDialog1.Document.PrinterSettings.MinimumPage = 1;
				printDialog1.Document.PrinterSettings.MaximumPage = 1;

				if (printDialog1.ShowDialog() == DialogResult.OK)
				{
					Print.PrintController.Instance.PrintImage(printDocument1, memStream);
				}
				memStream.Dispose();
			}
			catch (System.Drawing.Printing.InvalidPrinterException)
			{
				MessagePublisher.publishInformation("InstallPrint");
			}
			catch (Exception exception)
			{
				if (exception is GWException)
				{
					MessagePublisher.publish((GWException)exception);
				}
				else
				{
					MessagePublisher.publish(new GWException("Reporter.ErrorPrint", exception.Message, exception));
				}
			}
			finally
			{
				// The page returns to the zoom it had, whether or not the print went through.
				GetSelectedShapeEditor().changeZoomToPrint(Old_zoom);
			}
		}

		/// <summary>
		/// Builds a tab and ShapeEditor for a stored page, like NewPage, but takes the name and
		/// size from the file and pushes the page's print settings into printDocument1. Every page
		/// already present is resized to this page's size, so after a multi-page load all pages
		/// share the last page's size.
		/// </summary>
		private void LoadPage(telnetia.reporter.model.Page page)
		{
		    try
		    {
                String name = page.Name;
                TabPage newTabPage = new TabPage(name);

                newTabPage.AutoScroll = true;
                newTabPage.BackColor = SystemColors.ControlDark;
                newTabPage.BorderStyle = BorderStyle.FixedSingle;
                newTabPage.Name = "Tab" + name;
                newTabPage.Text = name;
                ShapeEditor shapeEditor = new ShapeEditor(CopyShape);
                shapeEditor.PageName = newTabPage.Text;
                shapeEditor.Name = newTabPage.Name;
                // Page zoom is read from the combo text: "100%" loses its last character, gives
                // 100, and is divided to 1.0.
                shapeEditor.Zoom = TELNETIAConverter.ToDouble(cmbZoom.Text.Substring(0, (cmbZoom.Text.Length - 1))) / 100;
                shapeEditor.Location = new Point(50, 1);
                // Overwrites the tab-based name set a few lines above, so the editor ends up named
                // shapeEditorN.
                shapeEditor.Name = "shapeEditor" + pageCounter;

                shapeEditors.Add(shapeEditor);

                // Must run before the shapes are added, because it sets the paper size and margins
                // that SaveReport and PrintReport read.
                SetPageConfiguration(page);

                foreach (ShapeEditor editor in shapeEditors)
                {
                    editor.RegularSize = new Size(page.Width, page.Height);
                }

                shapeEditor.MouseUp += new MouseEventHandler(newShapeEditor_MouseUp);
                shapeEditor.DefaultConfigurationChanged +=
                    new DefaultConfigurationChanged(this.ConfigurationChanged);
                shapeEditor.Modified = false; //serve to det if it has been changed

                newTabPage.Controls.Add(shapeEditor);
                tabControlShapeEditor.TabPages.Add(newTabPage);
                // CloseCurrentReport reset pageCounter to 1, so the nth loaded page gets tab index
                // n-1 and becomes the selected tab.
                tabControlShapeEditor.SelectedIndex = pageCounter - 1;
                pageCounter++;
                this.FormTitleName();
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.LoadPage", e.Message, e);
		    }
        }

		/// <summary>
		/// Adds an empty page named PageN, where N is pageCounter. It is seeded with a clone of the
		/// latest copied shapes so paste works on it, and it becomes the selected tab.
		/// </summary>
		private void NewPage()
		{
		    try
		    {
                String name = "Page" + pageCounter;
                TabPage newTabPage = new TabPage(name);

                newTabPage.AutoScroll = true;
                newTabPage.BackColor = SystemColors.ControlDark;
                newTabPage.BorderStyle = BorderStyle.FixedSingle;
                newTabPage.Name = "Tab" + name;
                newTabPage.Text = name;
                ShapeEditor shapeEditor = new ShapeEditor(CopyShape);
				// Each page gets its own clone, so pasting on one page cannot change the shapes
				// held by another.
				shapeEditor.CopyShape = (ArrayList)Clonner.clone(CopyComponent);
                shapeEditor.PageName = newTabPage.Text;
                shapeEditor.Zoom = TELNETIAConverter.ToDouble(cmbZoom.Text.Substring(0, (cmbZoom.Text.Length - 1))) / 100;
                shapeEditor.Location = new Point(50, 1);
                shapeEditor.Name = "shapeEditor" + pageCounter;
                shapeEditors.Add(shapeEditor);
                // Passing true resets every page, not only the new one, to the 850x1100 portrait
                // default.
                setShapeEditorSize(true);
                shapeEditor.MouseUp += new MouseEventHandler(newShapeEditor_MouseUp);
                // Every page needs both handlers: mouse-up puts the tool buttons back to the
                // arrow, and the configuration event keeps the colour panels in step.
                shapeEditor.DefaultConfigurationChanged += new DefaultConfigurationChanged(this.ConfigurationChanged);
                shapeEditor.Modified = false; //serve to det if it has been changed

                newTabPage.Controls.Add(shapeEditor);
                tabControlShapeEditor.TabPages.Add(newTabPage);
                tabControlShapeEditor.SelectedIndex = tabControlShapeEditor.TabCount - 1;
                pageCounter++;
                this.FormTitleName();
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.NewPage", e.Message, e);
		    }
		}
        /// <summary>
        /// Opens the file into this window before showing it. If the read fails, OpenReport
        /// publishes the error and the window still opens.
        /// </summary>
        public void ShowFormReport(string fileName)
		{
			this.OpenReport(fileName);
			this.Show();
		}
		/// <summary>
		/// Shows the window after pasting any clipboard bitmap onto the selected page.
		/// </summary>
		public void ShowFormReport()
		{
		    try
		    {
                this.AddPicture();
                this.Show();
            }
		    catch (Exception e)
		    {
                if (e is GWException)
                {
                    MessagePublisher.publish((GWException)e);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorShowReport", e.Message, e));
                }
		    }
		}

        /// <summary>
        /// Removes every page, resets pageCounter and raises ReportSaved with the current name. It
        /// refreshes the title before resetting ReportName, so the title still shows the closed
        /// name. A failure on one page is shown in a message box and the loop continues.
        /// </summary>
        public void CloseCurrentReport()
		{
		    try
		    {
                int max = this.tabControlShapeEditor.TabCount;
                this.pageCounter = 1;
                // The focus leaves the pages first: a tab control whose last tab is removed while
                // the focus is inside it may select a tab that is no longer there.
                this.tabControlShapeEditor.Focus();
                // Runs TabCount times, each time removing the selected editor and then the
                // selected tab. This relies on the tab control selecting one of the remaining tabs
                // after each removal, and the editor is removed first while SelectedIndex still
                // points at it.
                for (int i = 0; i < max; i++)
                {
                    try
                    {
                        this.shapeEditors.Remove(GetSelectedShapeEditor());
                        this.tabControlShapeEditor.TabPages.Remove(
                            this.tabControlShapeEditor.SelectedTab);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "/n/n" + ex.StackTrace);
                    }
                }

                if (ReportSaved != null)
                    ReportSaved(ReportName);
                FormTitleName();
                // During ChangeTemplate the name is kept, so the rebuilt report saves back to its
                // original file.
                if (Type != ReportType.ChangingTemplate)
                    ReportName = "Report1.wrm";
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorCloseCurrentReport", e.Message, e);
		    }
		}
		#endregion

		#region Eventos
		/// <summary>
		/// AskToSave returns None when nothing changed, so the close goes ahead. Cancel stops the
		/// close, and Yes saves first.
		/// </summary>
		private void ReportMaker_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		    try
		    {
                DialogResult result = AskToSave();

                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else if (result == DialogResult.Yes)
                {
                    Save();
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorCloseReport", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Raises ReportSaved again after the window has closed, with whatever ReportName holds at
		/// that moment.
		/// </summary>
		private void ReportMaker_Closed(object sender, System.EventArgs e)
		{
		    try
		    {
                if (ReportSaved != null)
                    ReportSaved(ReportName);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorCloseReport", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// After any mouse release on a page, the toolbar goes back to the arrow and all shape
		/// buttons are released.
		/// </summary>
		private void newShapeEditor_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		    try
		    {
                btnArrow.Pushed = true;
                OrganizeButtons(btnArrow);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorAddingShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		/// <summary>
		/// On OK, DrawLine and Fill are both turned on. The chosen colour becomes the default fill
		/// and is applied to the selected shape of the current page.
		/// </summary>
		private void pnlFillColor_DoubleClick(object sender, System.EventArgs e)
		{
		    try
		    {
                ColorDialog dlg = new ColorDialog();

                dlg.Color = configuration.FillColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    configuration.DrawLine = true;
                    configuration.Fill = true;
                    configuration.FillColor = dlg.Color;
                    pnlFillColor.BackColor = configuration.FillColor;
                    GetSelectedShapeEditor().UpdateConfigurationForSelectedShape(configuration);
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ChangingFillColor",
                        exception.Message,
                        exception));
                }
		    }
		}

		/// <summary>
		/// Works like the fill handler: both flags are turned on, and the chosen line colour
		/// becomes the default and is applied to the selected shape.
		/// </summary>
		private void pnlLineColor_DoubleClick(object sender, System.EventArgs e)
		{
		    try
		    {
                ColorDialog dlg = new ColorDialog();

                dlg.Color = configuration.LineColor;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    configuration.DrawLine = true;
                    configuration.Fill = true;
                    configuration.LineColor = dlg.Color;
                    pnlLineColor.BackColor = configuration.LineColor;
                    GetSelectedShapeEditor().UpdateConfigurationForSelectedShape(configuration);
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ChangingLineColor", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Counts how many part-sized tiles cover an area. For a 1000x2000 area with 400x1000
		/// parts, each row counts i = 0, 400, 800, giving 3, and rows stop once the running height
		/// reaches 2000, giving 2 rows and a result of 6.
		/// </summary>
		private int CountPages(int EntireWidth, int EntireHight, int PartWidth, int PartHight)
		{
		    try
		    {
                int contGlobal = 0;
                int FixedContG = 0;

                do
                {
                    // Counts ceil(EntireWidth / PartWidth) tiles per row, and zero when
                    // EntireWidth is zero.
                    for (int i = 0; i < EntireWidth; i = i + PartWidth)
                        contGlobal = contGlobal + 1;
                    FixedContG = FixedContG + PartHight;
                }
                while (FixedContG < EntireHight);

                return contGlobal;
            }
		    catch (Exception e)
		    {
                throw new GWException("Reporter.ErrorCountPage", e.Message, e);
		    }
		}

		/// <summary>
		/// Only the selected page's zoom changes; other pages keep theirs. The last character is
		/// taken to be "%": "75%" becomes 75 and then 0.75.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    try
		    {
                GetSelectedShapeEditor().Zoom = TELNETIAConverter.ToDouble(cmbZoom.Text.Substring(0, (cmbZoom.Text.Length - 1))) / 100;
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorZoom", exception.Message, exception));
                }
		    }
		}
		#endregion

		/// <summary>
		/// Swaps the template under the current report. It snapshots the report's shapes and its
		/// old template shapes, reloads through OpenReport in ChangingTemplate mode, then re-adds
		/// to the selected page each snapshot shape that Equals no old template shape.
		/// </summary>
		private void ChangeTemplate(string TemplateName)
		{
			ArrayList Shapes = (ArrayList)Clonner.clone(GetSelectedShapeEditor().ShapeList);
			ArrayList oldTemplate = (ArrayList)Clonner.clone(GetSelectedShapeEditor().TemplateShapeList);

			// Set before OpenReport, so CloseCurrentReport keeps ReportName and OpenReport
			// replaces the template layer instead of renaming the report.
			Type = ReportType.ChangingTemplate;
			if (!OpenReport(TemplateName))
			{
				// The report was left as it was, so its shapes are not added again.
				Type = ReportType.ReportBasedOnATemplate;
				return;
			}

			bool Exist = false;
			foreach (Shape p in Shapes)
			{
				foreach(Shape pS in oldTemplate)
				{
					if (pS.Equals(p))
					{
						Exist = true;
					}
				}
				if (!Exist)
				{
					GetSelectedShapeEditor().AddShape(p);
				}
				// Reset for each shape, so one match does not hide the shapes that follow.
				Exist = false;
			}
			// After the swap the report behaves as template-based again. It is marked modified so
			// that closing asks to save.
			Type = ReportType.ReportBasedOnATemplate;
            FormTitleName();
            GetSelectedShapeEditor().Modified= true;
        }

		/// <summary>
		/// Called by a ShapeEditor through the CopyShape delegate. It gives every page its own
		/// clone of the copied shapes and keeps another clone in CopyComponent for pages created
		/// later.
		/// </summary>
		public void PutCopyShapeinAllPages(ArrayList CopyShape)
		{
		    try
		    {
                ShapeEditor _ShapeEditor = (ShapeEditor)shapeEditors[tabControlShapeEditor.SelectedIndex];

                foreach (Object o in shapeEditors)
                {
                    ShapeEditor g = (ShapeEditor)o;
					g.CopyShape = (ArrayList)Clonner.clone(CopyShape);
					CopyComponent = (ArrayList)Clonner.clone(CopyShape);
                }
            }
		    catch (Exception e)
		    {
                if (e is GWException)
                {
                    MessagePublisher.publish((GWException)e);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorPutCopyShapeinAllPages", e.Message, e));
                }
		    }
		}

		/// <summary>
		/// Disabled after Close, when no tabs remain for page actions to work on, and re-enabled by
		/// New and Open. The New and Open controls are not in this list, so they always stay
		/// available.
		/// </summary>
		private void ChangeMenuAndButtonEnable(bool enable)
		{
			ToolBarLeft.Enabled = enable;
			btnSave.Enabled = enable;
			btnSaveAs.Enabled = enable;
			btnPrint.Enabled = enable;
			btnZoomIn.Enabled = enable;
			btnZoomOut.Enabled = enable;
			cmbZoom.Enabled = enable;
			//menu
			mnuEdit.Enabled = enable;
			mnuReport.Enabled = enable;
			mnuImage.Enabled = enable;
			menuItem11.Enabled = enable;
			mnuSave.Enabled = enable;
			mnuSaveAs.Enabled = enable;
			mnuClose.Enabled = enable;
		}

		/// <summary>
		/// Adds 0.25 to the selected page's zoom while it is below 4 and shows the result in the
		/// combo: 1.0 becomes 1.25, shown as "125%".
		/// </summary>
		private void ZoomIn()
		{
			if (GetSelectedShapeEditor().Zoom < ZOOM_IN_MAX)
			{
				GetSelectedShapeEditor().Zoom = GetSelectedShapeEditor().Zoom + ZOOM_IN_OUT;
				UpdateComboZoom(GetSelectedShapeEditor().Zoom);
			}
		}

		/// <summary>
		/// Subtracts 0.25 while the zoom is above 0.25: 0.5 becomes 0.25, and at 0.25 nothing
		/// changes.
		/// </summary>
		private void ZoomOut()
		{
			if (GetSelectedShapeEditor().Zoom > ZOOM_OUT_MIN)
			{
				GetSelectedShapeEditor().Zoom = GetSelectedShapeEditor().Zoom - ZOOM_IN_OUT;
				UpdateComboZoom(GetSelectedShapeEditor().Zoom);
			}
		}

		/// <summary>
		/// Writes the zoom back as a percentage, for example 0.75 becomes "75%", in the format that
		/// LoadPage and NewPage parse.
		/// </summary>
		private void UpdateComboZoom(double zoom)
		{
			try
			{
				this.cmbZoom.Text = TELNETIAConverter.ToString(zoom * 100) + "%";
			}
			catch (Exception e)
			{
				throw new GWException("Reporter.ErrorZoom", e.Message, e);
			}
		}

		/// <summary>
		/// Shared by the top toolbar and the File menu items. Separators and other buttons match
		/// none of the ifs and do nothing.
		/// </summary>
		private void ToolBarTopButtonAction(ToolBarButton Button)
		{
            // New button
			if (Button == btnNew)
			{
				// Controls are re-enabled first because New may come after Close, which disabled
				// them.
				ChangeMenuAndButtonEnable(true);
				DialogResult result = AskToSave();

				if (result == DialogResult.Cancel)
				{
					return;
				}
				else if (result == DialogResult.Yes)
				{
					Save();
				}

				// The old pages are closed and one fresh Page1 is created.
				CloseCurrentReport();
				NewPage();
			}
            // Open button
            if (Button == btnOpen)
            {
                DialogResult result = AskToSave();
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    Save();
                }

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = OPEN_DIALOG_FILTER;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
						ChangeMenuAndButtonEnable(true);
                        // Sets ReportName even in modes where OpenReport does not, so Save writes
                        // back to the file that was opened; a failed open keeps the old name.
                        if (OpenReport(dialog.FileName))
                            ReportName = dialog.FileName;
                        FormTitleName();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
			if (Button == btnSave)
			{
				Save();
			}
			if (Button == btnSaveAs)
			{
				SaveAs();
			}
			if (Button == btnZoomIn)
			{
				ZoomIn();
			}
			if (Button == btnZoomOut)
			{
				ZoomOut();
			}
			if (Button == btnPrint)
			{
				PrintReport();
			}
		}

		private void toolBarTop_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
		    try
		    {
                ToolBarTopButtonAction(e.Button);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorWithReporter",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                // Acts only on the selected page; the other pages are untouched.
                GetSelectedShapeEditor().Clear();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorClearImage", exception.Message, exception));
                }
		    }
		}

		private void mnuAddPage_Click(object sender, EventArgs e)
		{
		    try
		    {
                // The new page takes the next PageN name and becomes the selected tab.
                this.NewPage();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorAddingPage", exception.Message, exception));
                }
		    }
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			// Clears the selected page's selection before PrintReport renders it. Unlike the
			// print button, this path has no local error handling.
			GetSelectedShapeEditor().controller.SelectedComponent = null;
            this.PrintReport();	
        }

        /// <summary>
        /// Menu shape items set Pushed to true instead of toggling it, so the shape is always
        /// armed. The rectangle, ellipse and triangle items below follow the same pattern.
        /// </summary>
        private void mnuLine_Click(object sender, EventArgs e)
		{
		    try
		    {
                btnLine.Pushed = true;
                ToolBarLeftButtonAction(btnLine);
            }
		    catch(Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorLineShape", exception.Message, exception));
                }
		    }
		}

		private void mnuRectangle_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnSquare.Pushed = true;
                ToolBarLeftButtonAction(btnSquare);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorRectangleShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuRectangleOutlined_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnSquareOutlined.Pushed = true;
                ToolBarLeftButtonAction(btnSquareOutlined);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorRectangleOutLinedShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuRectangleFilled_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnSquareFilled.Pushed = true;
                ToolBarLeftButtonAction(btnSquareFilled);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorRectangleFilledShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuEllipse_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnEllipse.Pushed = true;
                ToolBarLeftButtonAction(btnEllipse);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorEllipseShape", exception.Message, exception));
                }
		    }
		}

		private void mnuEllipseOutlined_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnEllipseOutline.Pushed = true;
                ToolBarLeftButtonAction(btnEllipseOutline);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorEllipseOutlinedShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuEllipseFilled_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnEllipseFilled.Pushed = true;
                ToolBarLeftButtonAction(btnEllipseFilled);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorEllipseFilledShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuTriangle_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnTriangle.Pushed = true;
                ToolBarLeftButtonAction(btnTriangle);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorTriangleShape", exception.Message, exception));
                }
		    }
		}

		private void mnuTriangleOutlined_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnTriangleOutlined.Pushed = true;
                ToolBarLeftButtonAction(btnTriangleOutlined);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorTriangleOutlinedShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuTriangleFilled_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                btnTriangleFilled.Pushed = true;
                ToolBarLeftButtonAction(btnTriangleFilled);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorTriangleFilledShape",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuShapeConfiguration_Click(object sender, EventArgs e)
		{
		    try
		    {
                // Opens the property editor for the selected shape on the current page.
                GetSelectedShapeEditor().EditSelectedShapeProperties();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorEditSelectedShapeProperties",
                        exception.Message,
                        exception));
                }
		    }
		}

		private void mnuZoomIn_Click(object sender, EventArgs e)
		{
		    try
		    {
                ZoomIn();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("Reporter.ErrorZoomIn", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Yes saves and then closes, No or None close without saving, and Cancel leaves everything
		/// open. Closing leaves no tabs, so the editing controls are disabled until New or Open.
		/// </summary>
		private void mnuClose_Click(object sender, EventArgs e)
		{
		    try
		    {
                DialogResult result = AskToSave();
                if (result == DialogResult.Cancel)
                    return;
                else if (result == DialogResult.Yes)
                {
                    Save();
                    CloseCurrentReport();
					ChangeMenuAndButtonEnable(false);
                }
                else
                {
                    CloseCurrentReport();
					ChangeMenuAndButtonEnable(false);
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorCloseCurrentReport", exception.Message, exception));
                }
		    }
		}

		private void mnuNew_Click(object sender, EventArgs e)
		{
		    try
		    {
                ToolBarTopButtonAction(btnNew);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("Reporter.ErrorNewReporter", exception.Message, exception));
                }
		    }
		}

		private void mnuOpen_Click(object sender, EventArgs e)
		{
		    try
		    {
                ToolBarTopButtonAction(btnOpen);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorOpeningReport", exception.Message, exception));
                }
		    }
		}

		private void mnuSave_Click(object sender, EventArgs e)
		{
		    try
		    {
                ToolBarTopButtonAction(btnSave);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorSavingReport", exception.Message, exception));
                }
		    }
		}

		private void mnuSaveAs_Click(object sender, EventArgs e)
		{
		    try
		    {
                ToolBarTopButtonAction(btnSaveAs);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorSaveAs", exception.Message, exception));
                }

		    }
		}

		private void mnuExit_Click(object sender, EventArgs e)
		{
		    try
		    {
                // Goes through the normal close path, so ReportMaker_Closing still asks to save.
                Close();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("ErrorCloseReport", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// The Edit menu items replay keystrokes on the selected page. Delete, C, X and V are sent
		/// as plain KeyEventArgs with no modifier flags.
		/// </summary>
		private void mnuDelete_Click(object sender, EventArgs e)
		{
		    try
		    {
                KeyEventArgs arg = new KeyEventArgs(Keys.Delete);
                GetSelectedShapeEditor().ShapeOnkeyDown(arg);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorDeleteShape", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Selects every shape of the selected page.
		/// </summary>
		private void mnuSelectAll_Click(object sender, EventArgs e)
		{
		    try
		    {
                ShapeEditor shapeEditor = GetSelectedShapeEditor();
                shapeEditor.controller.SelectedComponent = shapeEditor.ShapeList.Count == 0 ? null : new ArrayList(shapeEditor.ShapeList);
                shapeEditor.Refresh();
            }
		    catch (Exception exception)
		    {
                MessagePublisher.publish(new GWException("ErrorSelectAll", exception.Message, exception));
		    }
		}

		private void mnuCopy_Click(object sender, EventArgs e)
		{
		    try
		    {
                KeyEventArgs arg = new KeyEventArgs(Keys.C | Keys.Control);
                GetSelectedShapeEditor().ShapeOnkeyDown(arg);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("ErrorCopyShape", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// When nothing has been copied yet, Paste inserts the clipboard bitmap instead of
		/// replaying V.
		/// </summary>
		private void mnuPaste_Click(object sender, EventArgs e)
		{
		    try
		    {
                KeyEventArgs arg = new KeyEventArgs(Keys.V | Keys.Control);
                // Paste regular objects
                if (GetSelectedShapeEditor().CopyShape == null)
                {
                    this.AddPicture();
                }
                else
                {
                    GetSelectedShapeEditor().ShapeOnkeyDown(arg);
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorPasteShape", exception.Message, exception));
                }
		    }
		}

		private void mnuCut_Click(object sender, EventArgs e)
		{
		    try
		    {
                KeyEventArgs arg = new KeyEventArgs(Keys.X | Keys.Control);
                GetSelectedShapeEditor().ShapeOnkeyDown(arg);
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorCutShape", exception.Message, exception));
                }
		    }
		}

		private void mnuRemovePage_Click(object sender, EventArgs e)
		{
		    try
		    {
                // The editor is removed first, while SelectedIndex still refers to the page being
                // deleted. The tab at that same index is removed next, which keeps the two lists
                // aligned.
                if (MessagePublisher.publishQuestionOnlyYesNo("DeleteSelectedPage") == DialogResult.Yes)
                {
                    shapeEditors.Remove(shapeEditors[tabControlShapeEditor.SelectedIndex]);
                    tabControlShapeEditor.TabPages.RemoveAt(tabControlShapeEditor.SelectedIndex);
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorRemovePage", exception.Message, exception));
                }
		    }
		}

		private void mnuPageConfiguration_Click(object sender, EventArgs e)
		{
			try
			{
				// The dialog edits printDocument1 directly. On OK every page is resized to the new
				// paper size and orientation, and a missing printer is reported as InstallPrint.
				PageSetupDialog PageConfig = new PageSetupDialog();
				PageConfig.Document = printDocument1;
				if (PageConfig.ShowDialog() == DialogResult.OK)
				{
					setShapeEditorSize();
				}
			}
			catch (System.Drawing.Printing.InvalidPrinterException)
			{
				MessagePublisher.publishError("InstallPrint");
			}
			catch (Exception exception)
			{
				if (exception is GWException)
				{
					MessagePublisher.publish((GWException)exception);
				}
				else
				{
                    MessagePublisher.publish(new GWException("ErrorPageConfiguration", exception.Message, exception));
				}
			}
		}

		private void mnuZoomOut_Click(object sender, EventArgs e)
		{
		    try
		    {
                ZoomOut();
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorZoom", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Renames the selected tab and its editor's PageName together, so the new name is saved
		/// with the page.
		/// </summary>
		private void mnuRenamePage_Click(object sender, EventArgs e)
		{
		    try
		    {
                ShapeEditor shapeEditor = GetSelectedShapeEditor();
                FrmRename frm = new FrmRename(tabControlShapeEditor.TabPages[tabControlShapeEditor.SelectedIndex].Text);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    String name = frm.Result;
                    // The variable unique is set to true when a tab already carries the name. The
                    // check also covers the page's own title, so keeping the same name shows the
                    // warning.
                    bool unique = false;
                    foreach (TabPage tabPage in tabControlShapeEditor.TabPages)
                    {
                        if (tabPage.Text.Equals(name))
                        {
                            unique = true;
                            break;
                        }
                    }

                    if (!unique)
                    {
                        tabControlShapeEditor.TabPages[tabControlShapeEditor.SelectedIndex].Text = name;
                        shapeEditor.PageName = name;
                    }
                    else
                    {
                        MessagePublisher.publishWarning("NameAlreadyExists");
                    }
                }
            }
		    catch (Exception exception)
		    {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
					MessagePublisher.publish(new GWException("ErrorRenamePage", exception.Message, exception));
                }
		    }
		}

		/// <summary>
		/// Opens GWCHelp.CHM from the startup folder, and a missing file is shown as an error. The
		/// version message appears afterwards in both cases.
		/// </summary>
		private void menuHelpAbout_Click(object sender, EventArgs e)
		{
			try
			{
                string file = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "GWCHelp.CHM";
                if (File.Exists(file)) 
                {
                    Help.ShowHelp(this, file);
                } 
                else 
                {
                        throw (new FileNotFoundException("File not found. " + file));
				}
			 }
			 catch (Exception exception)
			 {
				MessagePublisher.publishError("", exception.Message);
			 }

			MessagePublisher.publishInformation("ReporterVersion");
		}

        /// <summary>
        /// Toggles Pushed instead of forcing it, so choosing Text while the button is already
        /// pushed releases it and cancels the pending shape.
        /// </summary>
        private void mnuText_Click(object sender, EventArgs e)
        {
            //put the Push in the button
            btnText.Pushed = !btnText.Pushed;
            ToolBarLeftButtonAction(btnText);
        }

        /// <summary>
        /// The file-picture branch runs whatever Pushed is and releases the button afterwards, so
        /// the toggle has no lasting effect.
        /// </summary>
        private void menuPictureFile_Click(object sender, EventArgs e)
        {
            //put the Push in the button
            btnFilePicture.Pushed = !btnFilePicture.Pushed;
            ToolBarLeftButtonAction(btnFilePicture);
        }

        private void mnuChangeTemplate_Click(object sender, EventArgs e)
        {
            // Opens the template list in Open mode. Only a non-empty selection triggers
            // ChangeTemplate.
            frmTemplateList frm = new frmTemplateList(frmTemplateList.FormStatus.Open);
            try
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.TemplateSelected != "")
                    {
                        ChangeTemplate(frm.TemplateSelected);
                    }
                }
            }
            catch (Exception exception)
            {
                if (exception is GWException)
                {
                    MessagePublisher.publish((GWException)exception);
                }
                else
                {
                    MessagePublisher.publish(new GWException("ErrorChangingTemplate", exception.Message, exception));
                }
            }
        }

        /// <summary>
        /// Before the Image menu opens, Shape configuration is disabled when SelectComponent(0) on
        /// the selected page returns a BitMapShape, and enabled otherwise.
        /// </summary>
        private void mnuImage_Popup(object sender, EventArgs e)
        {
            ShapeEditor shapeEditor = this.GetSelectedShapeEditor();
            if (shapeEditor.controller.SelectComponent(0) is BitMapShape)
            {
                this.mnuShapeConfiguration.Enabled = false;
            }
            else
            {
                this.mnuShapeConfiguration.Enabled = true;
            }
        }

		/// <summary>
		/// Tracks Shift and Ctrl on the selected page and routes keys. Ctrl+V with nothing copied
		/// pastes the clipboard bitmap; every other key goes to ShapeOnkeyDown.
		/// </summary>
		private void tabControlShapeEditor_KeyDown(object sender, KeyEventArgs e)
		{
		    try
		    {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    ShapeEditor shapeEditor = (ShapeEditor)shapeEditors[tabControlShapeEditor.SelectedIndex];
                    if (e.KeyCode == Keys.ShiftKey)
                    {
                        shapeEditor.ShiftPress = true;
                    }
                    if (e.KeyCode == Keys.ControlKey)
                    {
                        shapeEditor.CtrlPressed = true;
                    }
                    if(GetSelectedShapeEditor().CopyShape == null && shapeEditor.CtrlPressed && e.KeyCode == Keys.V)
                    {
                        //paste the bitmap
                        this.AddPicture();
                    }
                    else
                    {
                        shapeEditor.ShapeOnkeyDown(e);
                    }

                }
		        catch (Exception exception)
		        {
                    if (exception is GWException)
                    {
                        MessagePublisher.publish((GWException)exception);
                    }
                    else
                    {
                        MessagePublisher.publish(new GWException("ErrorSelectShapeEditor", exception.Message, exception));
                    }
		        }
		    }
		    finally
		    {
                // Restores the normal cursor even when handling the key failed.
                this.Cursor = Cursors.Arrow;
		    }
		}

		/// <summary>
		/// Returns None without asking when no page is modified. Otherwise it returns the answer to
		/// SaveTemplateChanges in Template mode, or to SaveChanges in every other mode. Callers
		/// treat None the same as No.
		/// </summary>
		private DialogResult AskToSave()
		{
		    try
		    {
                bool saved = true;
                DialogResult ret = DialogResult.None;

                foreach (ShapeEditor shapeEditor in shapeEditors)
                {
                    if (shapeEditor.Modified)
                    {
                        saved = false;
                    }
                }

                if (!saved)
                {
                    if (Type == ReportType.Template)
                    {
                        ret = MessagePublisher.publishQuestion("SaveTemplateChanges");
                    }
					else
					{
						ret = MessagePublisher.publishQuestion("SaveChanges");
					}
                }

                return ret;
            }
		    catch (Exception e)
		    {
                throw new GWException("ErrorSavingReport", e.Message, e);
		    }
        }

        /// <summary>
        /// Any key release clears Shift, but Ctrl is cleared only when Ctrl itself is released. The
        /// SelectedIndex check avoids indexing with -1 when no tabs exist.
        /// </summary>
        private void tabControlShapeEditor_KeyUp(object sender, KeyEventArgs e)
        {
            if (tabControlShapeEditor.SelectedIndex > -1)
            {
                ShapeEditor shapeEditor = (ShapeEditor)shapeEditors[tabControlShapeEditor.SelectedIndex];
                shapeEditor.ShiftPress = false; // alwayes off
                if (e.KeyCode == Keys.ControlKey)
                {
                    shapeEditor.CtrlPressed = false;
                }
            }
        }

        /// <summary>
        /// Builds the title from the current mode, for example "Report1.wrm - Report Maker", or the
        /// template's bare name followed by " - Template Maker".
        /// </summary>
        private void FormTitleName()
        {
            if (Type == ReportType.Template)
                this.Text = TemplateName + " - Template Maker";
            else
                this.Text = ReportName + " - Report Maker";
        }

		/// <summary>
		/// Pushes a loaded page's paper size, margins and orientation into printDocument1, which
		/// SaveReport and PrintReport read later. Landscape is inferred from the stored size, so
		/// 1100x850 gives true.
		/// </summary>
		private void SetPageConfiguration(telnetia.reporter.model.Page page)
		{
			this.printDocument1.DefaultPageSettings.PaperSize = page.PaperSize;
			// The Margins constructor takes left, right, top and bottom, in that order.
			this.printDocument1.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(page.LeftMargin, page.RightMargin, page.TopMargin, page.BottomMargin);
			this.printDocument1.DefaultPageSettings.Landscape = page.Width > page.Height;

			this.printDocument1.DefaultPageSettings.Margins.Left = page.LeftMargin;
			this.printDocument1.DefaultPageSettings.Margins.Right = page.RightMargin;
			this.printDocument1.DefaultPageSettings.Margins.Bottom = page.BottomMargin;
			this.printDocument1.DefaultPageSettings.Margins.Top = page.TopMargin;
		}
	}
}
