/*
 * Exposes the chart control's axis and title settings as ordinary .NET properties on an
 * AxHost-derived form control. Every property takes the same path: check that the ocx interface
 * field is set, then forward the read or write straight to the member of the same name on that
 * interface. Only colors are converted, between System.Drawing.Color and the OLE color integer.
 * Nothing is cached or checked on this side, so each read is a live call into the control and each
 * write reaches it unchanged. Any access while ocx is null throws, so callers must wait until the
 * control instance exists.
 */
namespace AxIChartX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using IChartX;

    public partial class AxChartX : AxHost
    {
        /// <summary>
        /// DispId binds this property to dispatch identifier 0x6b on the control's interface, so
        /// the value must match the identifier the control exposes. Hidden stops the forms designer
        /// from writing an assignment for it into generated code, so any non-default value has to
        /// be set by code that runs once the control exists. The same attribute pair and the same
        /// get/set shape repeat for every property below, in either attribute order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6b)]
        public virtual bool XAxisAutoMin
        {
            // Like any Windows Forms control, this wrapper is meant to be used from the thread
            // that created it. The accessors do no thread marshaling of their own.
            get
            {
                // The check runs on every access, not once, because nothing here guarantees that
                // ocx stays set between calls. A null ocx means there is no instance to forward
                // to.
                if (this.ocx == null)
                {
                    // The exception carries the property name as a literal string plus the access
                    // kind, so its message tells which member failed and whether it was a read or
                    // a write. The literal is not tied to the property name, so renaming a
                    // property means editing both of its strings by hand.
                    throw new AxHost.InvalidActiveXStateException("XAxisAutoMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever the control reports at the moment of the call. Nothing on this
                // side guarantees that it equals the last value written.
                return this.ocx.XAxisAutoMin;
            }
            set
            {
                if (this.ocx == null)
                {
                    // The setter passes PropertySet instead of PropertyGet, which is the only
                    // difference from the getter's exception.
                    throw new AxHost.InvalidActiveXStateException("XAxisAutoMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The flag goes to the control with no check against XAxisMinimum. How an
                // automatic minimum and an explicit one interact is decided inside the control.
                this.ocx.XAxisAutoMin = value;
            }
        }

        /// <summary>
        /// Independent of XAxisAutoMin: setting one flag never touches the other on this side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6c)]
        public virtual bool XAxisAutoMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisAutoMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisAutoMax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisAutoMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisAutoMax = value;
            }
        }

        /// <summary>
        /// The text is passed through unchanged. A null value is not replaced with an empty string
        /// here, so what null means is left to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6d)]
        public virtual string YAxisTitle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisTitle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisTitle = value;
            }
        }

        /// <summary>
        /// Same pattern as the X flags, with no link on this side to YAxisMinimum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x70)]
        public virtual bool YAxisAutoMin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisAutoMin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisAutoMin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisAutoMin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisAutoMin = value;
            }
        }

        [DispId(0x71), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisAutoMax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisAutoMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisAutoMax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisAutoMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisAutoMax = value;
            }
        }

        /// <summary>
        /// There is no ordering check against XAxisMaximum. Writing minimum 10 and then maximum 5
        /// sends the control exactly min 10, max 5. NaN and infinities also pass through untouched.
        /// </summary>
        [DispId(0x73), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double XAxisMinimum
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinimum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMinimum;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinimum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMinimum = value;
            }
        }

        /// <summary>
        /// Minimum and maximum are separate calls, so the order of writes decides which in-between
        /// range the control sees. To move a range from 0..10 to 20..30, writing the minimum first
        /// briefly gives 20..10, while writing the maximum first gives 0..30, which is never
        /// inverted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x74)]
        public virtual double XAxisMaximum
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMaximum;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMaximum = value;
            }
        }

        /// <summary>
        /// Even with YAxisLogarithm on, a minimum of 0 or below is passed along unchanged; nothing
        /// here guards it.
        /// </summary>
        [DispId(0x76), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double YAxisMinimum
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMinimum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisMinimum;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMinimum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisMinimum = value;
            }
        }

        /// <summary>
        /// Same pass-through as XAxisMaximum. The write-order trace given there applies equally to
        /// the Y range.
        /// </summary>
        [DispId(0x77), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double YAxisMaximum
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisMaximum;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisMaximum = value;
            }
        }

        /// <summary>
        /// This DispId sits far below the range group around it. The identifiers are fixed by the
        /// control, not by the order of properties here, so reordering members in this class
        /// changes nothing in the COM binding.
        /// </summary>
        [DispId(0x27), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisGrid
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisGrid;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisGrid = value;
            }
        }

        /// <summary>
        /// Only the on/off flag. The grid color is a separate property and a separate call.
        /// </summary>
        [DispId(0x29), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisGrid
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisGrid", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisGrid;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisGrid", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisGrid = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side holds the color as a System.UInt32 OLE color,
        /// while the .NET side exposes Color. The accessors do the conversion in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32"), DispId(0x53)]
        public virtual Color XAxisGridColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisGridColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The OLE value keeps red in the low byte. A stored value of 0x0000FF therefore
                // reads back as red, and 0xFF0000 reads back as blue.
                return GetColorFromOleColor(this.ocx.XAxisGridColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisGridColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only red, green and blue survive the conversion, so alpha is dropped.
                // Color.FromArgb(128, 255, 0, 0) is stored as 0x0000FF and reads back as opaque
                // red.
                this.ocx.XAxisGridColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Same conversion as XAxisGridColor. The two grid colors are stored separately, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(0x57), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color YAxisGridColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisGridColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.YAxisGridColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisGridColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisGridColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Sets only the flag. XAxisMinimum and XAxisMaximum are not swapped or touched on this
        /// side.
        /// </summary>
        [DispId(0x58), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisInverted
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisInverted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisInverted;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisInverted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisInverted = value;
            }
        }

        /// <summary>
        /// C# enums accept any underlying value by cast, so (TxAxisLabelsStyle)99 compiles and is
        /// sent to the control unchanged. There is no range check here.
        /// </summary>
        [DispId(0x5c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAxisLabelsStyle XAxisLabelsStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLabelsStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisLabelsStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLabelsStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisLabelsStyle = value;
            }
        }

        /// <summary>
        /// XAxisLocation and YAxisLocation share the TxAxisLocation type, so the same value can be
        /// given to either axis. Which values suit which axis is left to the control.
        /// </summary>
        [DispId(0x5d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAxisLocation XAxisLocation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisLocation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisLocation = value;
            }
        }

        /// <summary>
        /// Separate identifier 0x5e, one above XAxisLocation's 0x5d. Each axis's location is its
        /// own call.
        /// </summary>
        [DispId(0x5e), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAxisLocation YAxisLocation
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisLocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisLocation;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisLocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisLocation = value;
            }
        }

        /// <summary>
        /// Turning the flag on does not adjust the range here. A range of -5 to 5 stays as written
        /// when the axis becomes logarithmic.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x5f)]
        public virtual bool XAxisLogarithm
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLogarithm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisLogarithm;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisLogarithm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisLogarithm = value;
            }
        }

        /// <summary>
        /// Independent of XAxisLogarithm; each axis is switched by its own call.
        /// </summary>
        [DispId(0x60), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisLogarithm
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisLogarithm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisLogarithm;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisLogarithm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisLogarithm = value;
            }
        }

        /// <summary>
        /// A plain double with no range check, NaN included. Its identifier 0x75 falls between
        /// XAxisMaximum (0x74) and YAxisMinimum (0x76).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x75)]
        public virtual double XAxisPosition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisPosition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisPosition = value;
            }
        }

        /// <summary>
        /// The DispId is written in decimal. 120 is 0x78, right after YAxisMaximum's 0x77 and
        /// before 0x79. The same holds for 130 (0x82) and 140 (0x8c) below, so the mix of decimal
        /// and hex keeps the sequence intact.
        /// </summary>
        [DispId(120), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double YAxisPosition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisPosition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisPosition = value;
            }
        }

        /// <summary>
        /// Visibility and length are separate calls. Hiding the ticks leaves XAxisMajorTicksLength
        /// untouched on this side.
        /// </summary>
        [DispId(0x79), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisMajorTicksVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMajorTicksVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMajorTicksVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMajorTicksVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMajorTicksVisible = value;
            }
        }

        /// <summary>
        /// An int passed unchanged. Zero and negative lengths are not rejected here, and the unit
        /// is whatever the control uses.
        /// </summary>
        [DispId(0x7a), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int XAxisMajorTicksLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMajorTicksLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMajorTicksLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMajorTicksLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMajorTicksLength = value;
            }
        }

        /// <summary>
        /// Same enum rule as XAxisLabelsStyle: any cast value is forwarded without checking.
        /// </summary>
        [DispId(0x7b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAxisTicksDirection XAxisTicksDirection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisTicksDirection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisTicksDirection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisTicksDirection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisTicksDirection = value;
            }
        }

        /// <summary>
        /// The minor-tick flag is independent of XAxisMajorTicksVisible, so minor ticks can be on
        /// while major ticks are off.
        /// </summary>
        [DispId(0x7c), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisMinorTicksVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinorTicksVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMinorTicksVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinorTicksVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMinorTicksVisible = value;
            }
        }

        /// <summary>
        /// There is no check against the major length. A minor length of 10 with a major length of
        /// 4 is passed as is.
        /// </summary>
        [DispId(0x7d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int XAxisMinorTicksLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinorTicksLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisMinorTicksLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisMinorTicksLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisMinorTicksLength = value;
            }
        }

        /// <summary>
        /// The Y tick identifiers run six above their X counterparts: 0x79+6=0x7f, 0x7a+6=0x80,
        /// 0x7b+6=0x81 and 0x7c+6=0x82 (written as 130 below).
        /// </summary>
        [DispId(0x7f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisMajorTicksVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMajorTicksVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisMajorTicksVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMajorTicksVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisMajorTicksVisible = value;
            }
        }

        /// <summary>
        /// Same int pass-through as XAxisMajorTicksLength, with no lower bound here.
        /// </summary>
        [DispId(0x80), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int YAxisMajorTicksLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMajorTicksLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisMajorTicksLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMajorTicksLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisMajorTicksLength = value;
            }
        }

        /// <summary>
        /// Shares TxAxisTicksDirection with the X axis, so directions can be copied between axes
        /// without a cast.
        /// </summary>
        [DispId(0x81), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAxisTicksDirection YAxisTicksDirection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisTicksDirection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisTicksDirection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisTicksDirection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisTicksDirection = value;
            }
        }

        /// <summary>
        /// 130 is 0x82, six above XAxisMinorTicksVisible's 0x7c.
        /// </summary>
        [DispId(130), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisMinorTicksVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMinorTicksVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisMinorTicksVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisMinorTicksVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisMinorTicksVisible = value;
            }
        }

        /// <summary>
        /// Only the visibility flag is sent. Range, grid and tick settings stay as they were on
        /// this side.
        /// </summary>
        [DispId(0x86), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("XAxisVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.XAxisVisible = value;
            }
        }

        /// <summary>
        /// Independent of XAxisVisible, so one axis can be hidden while the other shows.
        /// </summary>
        [DispId(0x87), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("YAxisVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.YAxisVisible = value;
            }
        }

        /// <summary>
        /// Title text starts the title group, identifiers 0x88 through 0x8d. The string passes
        /// through unchanged, null included. An empty text and TitleVisible false are two separate
        /// states.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x88)]
        public virtual string TitleText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleText = value;
            }
        }

        /// <summary>
        /// Same enum rule as the axis enums: any cast TxAlignment value reaches the control
        /// unchecked.
        /// </summary>
        [DispId(0x89), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxAlignment TitleAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleAlignment = value;
            }
        }

        /// <summary>
        /// The font name is sent as plain text. Nothing here checks that a font by that name
        /// exists, so an unknown name reaches the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x8a)]
        public virtual string TitleFontName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleFontName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFontName = value;
            }
        }

        /// <summary>
        /// Whole numbers only, so a size such as 10.5 must be rounded by the caller. Zero and
        /// negative sizes are passed through.
        /// </summary>
        [DispId(0x8b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TitleFontSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleFontSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFontSize = value;
            }
        }

        /// <summary>
        /// TitleFontStyle is the control's own enum, not System.Drawing.FontStyle. Converting
        /// between the two needs an explicit cast, which carries the number across but not its
        /// meaning.
        /// </summary>
        [DispId(140), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxFontStyle TitleFontStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleFontStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleFontStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleFontStyle = value;
            }
        }

        /// <summary>
        /// Hiding the title leaves TitleText, font and alignment as they were on this side. Showing
        /// it again needs only this one call.
        /// </summary>
        [DispId(0x8d), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TitleVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleVisible = value;
            }
        }
    }
}
