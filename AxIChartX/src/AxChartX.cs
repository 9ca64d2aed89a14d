/*
 * Wraps a COM charting control as a Windows Forms control by forwarding each public property to
 * the control's interface held in ocx. Every forwarder first checks ocx. While it is null, it
 * throws AxHost.InvalidActiveXStateException carrying the property name and whether a get or a set
 * was attempted. Colours pass through AxHost's OLE_COLOR conversions and Font through its IFont
 * conversions. Enabled and Font are the only members that fall back to the inherited Control state
 * instead of throwing, so layout and designer code can use them at any time.
 */
namespace AxIChartX
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	
	using IChartX;

	[DefaultEvent("OnChange")]
	[AxHost.Clsid("{71f2f0c5-6d1f-4c03-961a-6fd7c450b563}")]
	[DesignTimeVisible(true)]
	public partial class AxChartX : AxHost
	{
		/// <summary>
		/// Typed handle to the hosted control's interface. Every property reads or writes through
		/// it. Its null test decides whether an accessor throws or, for Enabled and Font, falls
		/// back to base state.
		/// </summary>
		private IChartXInt    ocx = null;
		
		private AxChartXEventMulticaster eventMulticaster = null;

		/// <summary>
		/// An AxHost.ConnectionPointCookie stands for an advise connection on a COM connection
		/// point. Keeping it in a field keeps that connection reachable so it can later be
		/// disconnected.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Delegate fields for the control's events, one per event kind. The mouse, series-mouse,
		/// resize and zoom fields use typed handler signatures that carry event arguments.
		/// </summary>
		private AxIChartX.IChartXEvents_OnMouseDownEventHandler mouseDownHandler;
		private AxIChartX.IChartXEvents_OnMouseUpEventHandler mouseUpHandler;
		private AxIChartX.IChartXEvents_OnMouseMoveEventHandler mouseMoveHandler;
		private AxIChartX.IChartXEvents_OnSeriesMouseUpEventHandler seriesMouseUpHandler;
		private AxIChartX.IChartXEvents_OnSeriesMouseDownEventHandler seriesMouseDownHandler;
		private AxIChartX.IChartXEvents_OnSeriesMouseMoveEventHandler seriesMouseMoveHandler;
		/// <summary>
		/// The after-draw, resize, double-click, click and change fields share the plain
		/// System.EventHandler signature, so they carry no event-specific data.
		/// </summary>
		private System.EventHandler afterDrawHandler;
		private System.EventHandler resizeHandler;
		private System.EventHandler dblClickHandler;
		private AxIChartX.IChartXEvents_OnConstrainedResizeEventHandler constrainedResizeHandler;
		private System.EventHandler clickHandler;
		private AxIChartX.IChartXEvents_OnCanResizeEventHandler canResizeHandler;
		private AxIChartX.IChartXEvents_OnZoomEndedEventHandler zoomEndedHandler;
		private System.EventHandler changeHandler;
		
		/// <summary>
		/// Passes the class id to AxHost so the base class creates that COM class. The same id
		/// appears in the AxHost.Clsid attribute on the class, and the two strings are kept equal.
		/// </summary>
		public AxChartX() : base("71f2f0c5-6d1f-4c03-961a-6fd7c450b563")
		{
			// Registers AboutBox as the delegate AxHost invokes when it is asked to show the
			// control's about box, for example through ShowAboutBox.
			SetAboutBoxDelegate( new AxHost.AboutBoxDelegate(AboutBox) );
			// Until an ActiveX control is attached (never, where none can be hosted), calls go to
			// the stand-in.
			ocx = new ChartXStandIn();
		}

		/// <summary>
		/// Browsable(false) hides this from the property grid, and Hidden keeps the designer from
		/// writing it into generated code, so it is only ever set at run time. DispId gives the
		/// dispatch id used when the control is called through IDispatch.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(49)]
		public virtual System.Boolean SeriesChanged
		{
			get
			{
				// The getter and the setter each test ocx on their own and pass PropertyGet or
				// PropertySet, so the exception tells which direction failed.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SeriesChanged", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.SeriesChanged;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SeriesChanged", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SeriesChanged = value;
			}
		}

		/// <summary>
		/// Read-only because only a getter exists, so assigning Count does not compile. The number
		/// comes straight from the control on every read, with no caching in the wrapper.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
		public virtual System.Int32 Count
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Count", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Count;
			}
		}

		/// <summary>
		/// Also read-only and re-read from the control on every call, so two reads can differ if
		/// the control's state changes between them.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(51)]
		public virtual System.Boolean Drawing
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Drawing", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Drawing;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
		public virtual System.Boolean Animated
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Animated", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Animated;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Animated", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Animated = value;
			}
		}

		/// <summary>
		/// ComAliasName records that the COM side types this value as an unsigned integer, while
		/// .NET callers see a Color.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(53)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color FreeColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FreeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The raw value is cast to UInt32 before GetColorFromOleColor converts it to a
				// Color. There is no setter, so this colour can only be read here.
				return GetColorFromOleColor((System.UInt32)ocx.FreeColor);
			}
		}

		/// <summary>
		/// Read-only. It returns the control's TxMarkerStyles value unchanged, with no conversion.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(54)]
		public virtual IChartX.TxMarkerStyles FreeMarker
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FreeMarker", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FreeMarker;
			}
		}

		/// <summary>
		/// Unlike the runtime-only properties above, this one is not marked Browsable(false), so it
		/// shows in the property grid, but Hidden still keeps it out of generated code. The string
		/// goes to the control as given, with no check here for null or empty.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(55)]
		public virtual System.String IniFileName
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IniFileName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.IniFileName;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IniFileName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.IniFileName = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color Color
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The two accessors convert in opposite directions: the getter turns the control's
				// OLE_COLOR into a Color, and the setter turns a Color back with
				// GetOleColorFromColor. A value that is set and then read back therefore passes
				// through both conversions.
				return GetColorFromOleColor((System.UInt32)ocx.Color);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Color = GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Maps to ocx.BackColor under its own name. It does not override the inherited
		/// Control.BackColor, so this code never links setting one to changing the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(56)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color CtlBackColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor((System.UInt32)ocx.BackColor);
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// The double passes straight through, and nothing here clamps or validates it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(57)]
		public virtual System.Double Exaggerate
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Exaggerate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Exaggerate;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Exaggerate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Exaggerate = value;
			}
		}

		/// <summary>
		/// A single byte passed through unchanged, so the type alone limits values to 0 through
		/// 255.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(58)]
		public virtual System.Byte Charset
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Charset", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Charset;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Charset", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Charset = value;
			}
		}

		/// <summary>
		/// A plain boolean forwarded in both directions, with the same null guard as the rest.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(59)]
		public virtual System.Boolean ClipMarkers
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClipMarkers", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ClipMarkers;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClipMarkers", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ClipMarkers = value;
			}
		}

		/// <summary>
		/// StatusBarVisible and StatusBarGrip below are separate dispatch properties. Setting one
		/// here never touches the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(60)]
		public virtual System.Boolean StatusBarVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StatusBarVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StatusBarVisible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StatusBarVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.StatusBarVisible = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(61)]
		public virtual System.Double View3D
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("View3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.View3D;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("View3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The double casts leave the value as it is, so the control receives exactly the
				// double the caller passed.
				ocx.View3D = (double)((double)value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(62)]
		public virtual System.Boolean StatusBarGrip
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StatusBarGrip", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.StatusBarGrip;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("StatusBarGrip", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.StatusBarGrip = value;
			}
		}

		/// <summary>
		/// The TxBarStyles value is forwarded without conversion in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(63)]
		public virtual IChartX.TxBarStyles BarStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BarStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BarStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BarStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BarStyle = value;
			}
		}

		/// <summary>
		/// Forwarded as a double in both directions. No lower or upper bound is applied in the
		/// wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(64)]
		public virtual System.Double MinimumLogValue
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinimumLogValue", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MinimumLogValue;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MinimumLogValue", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MinimumLogValue = (double)((double)value);
			}
		}

		/// <summary>
		/// The identifier string goes to the control verbatim, and the getter returns whatever the
		/// control reports.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(65)]
		public virtual System.String LanguageLocateID
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LanguageLocateID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LanguageLocateID;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LanguageLocateID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.LanguageLocateID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(66)]
		public virtual IChartX.TxAlignment Alignment
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Alignment;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Casting through Int32 turns the TxAlignment into its underlying number and back
				// again, so the numeric value reaches the control unchanged. An undefined numeric
				// enum value would also pass without a check, since enum casts do not validate.
				ocx.Alignment = (TxAlignment)((System.Int32)value);
			}
		}

		/// <summary>
		/// Declared virtual rather than override, so it hides Control.AutoSize. A caller holding
		/// this object through a Control reference reaches the inherited property, not the chart's.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(67)]
		public virtual System.Boolean AutoSize
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoSize;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoSize = value;
			}
		}

		/// <summary>
		/// BevelInner and BevelOuter below share the TxBevelCut type but are separate dispatch
		/// properties. Each setter changes only its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(68)]
		public virtual IChartX.TxBevelCut BevelInner
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BevelInner;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BevelInner", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BevelInner = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(69)]
		public virtual IChartX.TxBevelCut BevelOuter
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BevelOuter;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BevelOuter", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BevelOuter = value;
			}
		}

		/// <summary>
		/// The TxBorderStyle value is forwarded as is. Control defines no BorderStyle, so there is
		/// no inherited property to keep in step.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
		public virtual IChartX.TxBorderStyle BorderStyle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}

		/// <summary>
		/// The caption string is forwarded verbatim in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-518)]
		public virtual System.String Caption
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Caption;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Caption = value;
			}
		}

		/// <summary>
		/// Ctl3D and ParentCtl3D further down are independent properties in this code. Setting one
		/// here does not write the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(71)]
		public virtual System.Boolean Ctl3D
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Ctl3D;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Ctl3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Ctl3D = value;
			}
		}

		/// <summary>
		/// UseDockManager and DockSite below are plain booleans forwarded separately, with no
		/// ordering between them enforced in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(72)]
		public virtual System.Boolean UseDockManager
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UseDockManager;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("UseDockManager", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UseDockManager = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(73)]
		public virtual System.Boolean DockSite
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DockSite;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DockSite", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DockSite = value;
			}
		}

		/// <summary>
		/// The cursor is a 16-bit number, not a System.Windows.Forms.Cursor object, and it is
		/// passed through as is. CtlCursor below works the same way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(74)]
		public virtual System.Int16 DragCursor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DragCursor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DragCursor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DragCursor = value;
			}
		}

		/// <summary>
		/// The TxDragMode value is forwarded without conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(75)]
		public virtual IChartX.TxDragMode DragMode
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DragMode;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DragMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DragMode = value;
			}
		}

		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
		public override bool Enabled
		{
			get
			{
				// Reads from the control only when ocx exists and PropsValid reports that its
				// properties can be read. Otherwise it returns the base Control value, so this
				// getter never throws the invalid-state exception.
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				else
				{
					return base.Enabled;
				}
			}
			set
			{
				// The base value is always set first, so the Control state is kept even while ocx
				// is null. The getter returns that stored value until the control can answer, and
				// the same value is then forwarded if the control exists.
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}

		/// <summary>
		/// A boolean forwarded in both directions, with the usual null guard.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(76)]
		public virtual System.Boolean FullRepaint
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FullRepaint;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("FullRepaint", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullRepaint = value;
			}
		}
		
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512)]
		[ComAliasName("stdole.IFontDisp")]
		public override Font Font
		{
			get
			{
				// The same PropsValid check as Enabled: until the control can answer, the
				// inherited Font is returned instead of throwing.
				if (ocx != null && PropsValid())
				{
					return AxHost.GetFontFromIFont(ocx.get_Font());
				}
				else
				{
					return base.Font;
				}
			}
			set
			{
				// The IFont is built from value before base.Font is assigned. If the conversion
				// throws, base.Font is left unchanged. let_Font is the by-value property put, so
				// it sends the converted font rather than assigning a reference.
				stdole.IFontDisp iFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
				base.Font = value;
				if (ocx != null)
				{
					ocx.let_Font( iFont);
				}
			}
		}

		/// <summary>
		/// Forwarded unchanged. The wrapper does not consult this flag before any other setter.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(77)]
		public virtual System.Boolean Locked
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Locked;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Locked = value;
			}
		}

		/// <summary>
		/// ParentColor is stored on the control only. Nothing in the wrapper reads it when
		/// converting the colour properties above.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(78)]
		public virtual System.Boolean ParentColor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ParentColor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ParentColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ParentColor = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(79)]
		public virtual System.Boolean ParentCtl3D
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ParentCtl3D;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ParentCtl3D", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ParentCtl3D = value;
			}
		}

		/// <summary>
		/// Maps to ocx.Visible under its own name. Control.Visible is not overridden here, so the
		/// control's own visibility flag and the Windows Forms flag are set independently.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(80)]
		public virtual System.Boolean CtlVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Visible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Visible = value;
			}
		}

		/// <summary>
		/// Declared public virtual without override, so it hides the inherited
		/// Control.DoubleBuffered and reaches the chart's own setting instead.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(81)]
		public virtual System.Boolean DoubleBuffered
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DoubleBuffered;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DoubleBuffered = value;
			}
		}

		/// <summary>
		/// Read-only. The count is fetched from the control on each access.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(82)]
		public virtual System.Int32 VisibleDockClientCount
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VisibleDockClientCount;
			}
		}

		/// <summary>
		/// Maps to ocx.Cursor as a 16-bit number. It is separate from Control.Cursor, which this
		/// class does not override.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(91)]
		public virtual System.Int16 CtlCursor
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Cursor;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CtlCursor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Cursor = value;
			}
		}

		/// <summary>
		/// The title string is forwarded unchanged. Like every non-stock property here, it throws
		/// while ocx is null rather than caching the value for later.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
		public virtual System.String XAxisTitle
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XAxisTitle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.XAxisTitle;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("XAxisTitle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.XAxisTitle = value;
			}
		}
	}
}
