#pragma warning disable 1591

namespace AxIChartX {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public partial class AxChartX : AxHost {
        
        /// <summary>
        ///Property to set/get value of FooterAlignment 
        ///</summary>
        [DispId(142)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxAlignment FooterAlignment {
            // Reads the alignment from ocx on every call, so the result always reflects the
            // chart's current state rather than a value remembered by the wrapper.
            get {
                // The null test runs before any member of ocx is touched, so a call made too early
                // fails with a state exception that names the property instead of a
                // NullReferenceException.
                if ((this.ocx == null)) {
                    // PropertyGet marks the failure as a read; the setter below reports
                    // PropertySet under the same name, so the exception tells which direction of
                    // access was attempted.
                    throw new AxHost.InvalidActiveXStateException("FooterAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterAlignment;
            }
            // Any value of the IChartX.TxAlignment type is handed to ocx as is; this wrapper
            // checks nothing about the value before assigning it.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FooterAlignment = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterFontName 
        ///</summary>
        [DispId(143)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FooterFontName {
            // Returns the font name string exactly as ocx reports it; no default name is
            // substituted here.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterFontName;
            }
            set {
                // Same guard as the getter but with PropertySet, so a write before ocx exists
                // fails without changing anything.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // A null name passes through unchanged; this code does not validate or trim the
                // string before handing it on.
                this.ocx.FooterFontName = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterFontSize 
        ///</summary>
        [DispId(144)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FooterFontSize {
            // The size is a plain int read directly from ocx; no unit conversion is applied in
            // either direction.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterFontSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Zero or negative sizes are not rejected here; the int reaches ocx exactly as
                // given.
                this.ocx.FooterFontSize = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterFontStyle 
        ///</summary>
        [DispId(145)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxFontStyle FooterFontStyle {
            // Returns the IChartX.TxFontStyle value straight from ocx with no mapping to
            // System.Drawing.FontStyle.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterFontStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterFontStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum value is forwarded unchanged, so combined or out-of-list values cast to
                // IChartX.TxFontStyle are passed on without a check.
                this.ocx.FooterFontStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterText 
        ///</summary>
        [DispId(146)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FooterText {
            // Footer text is read live from ocx; what comes back is whatever ocx holds, which this
            // getter does not alter.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The text is assigned as given, including null; this setter writes only
                // FooterText and leaves the footer font and visibility properties untouched.
                this.ocx.FooterText = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterVisible 
        ///</summary>
        [DispId(147)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FooterVisible {
            // Visibility is a separate flag from the footer text and font, so reading it says
            // nothing about whether FooterText is set.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only FooterVisible on ocx; hiding or showing the footer here assigns none
                // of the other footer properties.
                this.ocx.FooterVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of TitleStyle 
        ///</summary>
        [DispId(148)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxTitleStyle TitleStyle {
            // TitleStyle and FooterStyle share the IChartX.TxTitleStyle type, so a value read from
            // one can be assigned directly to the other.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TitleStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The style is forwarded as is; the title's text and fonts are not part of this
                // call.
                this.ocx.TitleStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FooterStyle 
        ///</summary>
        [DispId(149)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxTitleStyle FooterStyle {
            // Reads the footer's style from ocx; it is independent of TitleStyle even though both
            // use the same enum type.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FooterStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigning FooterStyle does not change TitleStyle here; copying one style to the
                // other needs two separate assignments.
                this.ocx.FooterStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of XAxisCustomLabelsVisible 
        ///</summary>
        [DispId(152)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisCustomLabelsVisible {
            // Custom and regular label visibility are separate flags on ocx, each with its own get
            // and set, so this reads only the custom one.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisCustomLabelsVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XAxisCustomLabelsVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisCustomLabelsVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Setting the custom X-axis flag writes nothing to XAxisRegularLabelsVisible; both
                // can be true or false at once as far as this wrapper is concerned.
                this.ocx.XAxisCustomLabelsVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of YAxisCustomLabelsVisible 
        ///</summary>
        [DispId(153)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisCustomLabelsVisible {
            // Reads the Y-axis custom label flag; the X-axis flag is a separate property and is
            // not consulted.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisCustomLabelsVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YAxisCustomLabelsVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisCustomLabelsVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only YAxisCustomLabelsVisible is assigned; YAxisRegularLabelsVisible stays as it
                // was on ocx.
                this.ocx.YAxisCustomLabelsVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of XAxisRegularLabelsVisible 
        ///</summary>
        [DispId(155)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool XAxisRegularLabelsVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisRegularLabelsVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the regular X-axis label flag live from ocx; no combination with the
                // custom flag is made here.
                return this.ocx.XAxisRegularLabelsVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisRegularLabelsVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The bool is forwarded unchanged; showing regular labels does not switch off the
                // custom ones in this code.
                this.ocx.XAxisRegularLabelsVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of YAxisRegularLabelsVisible 
        ///</summary>
        [DispId(156)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool YAxisRegularLabelsVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisRegularLabelsVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the regular Y-axis flag; as with the X axis, the custom flag is a separate
                // property.
                return this.ocx.YAxisRegularLabelsVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("YAxisRegularLabelsVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only the regular Y-axis flag on ocx.
                this.ocx.YAxisRegularLabelsVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FrameColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(157)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color FrameColor {
            // The ComAliasName attribute marks the COM type as a uint OLE color, which this
            // property exposes as a System.Drawing.Color.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor unpacks the 0x00BBGGRR value from ocx; for example
                // 0x000000FF, with red in the low byte, comes back as an opaque red Color.
                return GetColorFromOleColor(this.ocx.FrameColor);
            }
            // Because the setter converts to OLE and the getter converts back, a color set here
            // and read again may not compare equal to the original Color object.
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red into the low byte, green next and blue above it,
                // so Color.FromArgb(10, 20, 30) becomes 0x001E140A; the alpha channel has no place
                // in that layout and is dropped.
                this.ocx.FrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to set/get value of FrameVisible 
        ///</summary>
        [DispId(158)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FrameVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the frame flag; FrameColor and FrameWidth are separate properties and keep
                // their values whatever this flag holds.
                return this.ocx.FrameVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only FrameVisible; the frame's color and width are not touched by this
                // setter.
                this.ocx.FrameVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of FrameWidth 
        ///</summary>
        [DispId(159)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FrameWidth {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the frame width as a plain int with no unit conversion.
                return this.ocx.FrameWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FrameWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No bounds check is made here, so zero or negative widths reach ocx as given.
                this.ocx.FrameWidth = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of PictureFileName 
        ///</summary>
        [DispId(160)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PictureFileName {
            // Reads the picture path as a string; nothing about the file is checked or loaded by
            // this getter.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PictureFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only the path string is forwarded; this wrapper opens no file and does not test
                // whether the path exists.
                this.ocx.PictureFileName = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of PictureStyle 
        ///</summary>
        [DispId(161)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxPictureStyle PictureStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the IChartX.TxPictureStyle value from ocx; it is independent of
                // PictureFileName and PictureVisible.
                return this.ocx.PictureStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The style is forwarded unchanged and can be set whether or not a picture path
                // has been assigned.
                this.ocx.PictureStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of PictureVisible 
        ///</summary>
        [DispId(162)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PictureVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the picture flag; the path and style stay on ocx regardless of this value.
                return this.ocx.PictureVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PictureVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only PictureVisible; setting it to true here does not check that
                // PictureFileName holds anything.
                this.ocx.PictureVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of GradientEndColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(163)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color GradientEndColor {
            // Like the other color properties, the end color is stored on ocx as a uint and
            // converted to a Color on every read.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientEndColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.GradientEndColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientEndColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The end color is converted on its own; start and end are separate properties, so
                // changing both means two separate assignments to ocx.
                this.ocx.GradientEndColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to set/get value of GradientStartColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(164)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color GradientStartColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientStartColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the start color from its OLE form; a value set with partial alpha comes
                // back fully opaque because the alpha was never stored.
                return GetColorFromOleColor(this.ocx.GradientStartColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientStartColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Same packing as the other color setters: for Color.FromArgb(0, 128, 255) the
                // stored value is 0x00FF8000.
                this.ocx.GradientStartColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to set/get value of GradientVisible 
        ///</summary>
        [DispId(165)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GradientVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the gradient flag; the start, end and style values remain on ocx whatever
                // it holds.
                return this.ocx.GradientVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only GradientVisible; the gradient colors and style are assigned through
                // their own properties.
                this.ocx.GradientVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of GradientStyle 
        ///</summary>
        [DispId(166)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxGradientStyle GradientStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the IChartX.TxGradientStyle value from ocx unchanged.
                return this.ocx.GradientStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GradientStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The style is forwarded as given and takes no part in color conversion.
                this.ocx.GradientStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(167)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color LegendColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the legend color from its OLE form on every read, so the result
                // reflects ocx's current value.
                return GetColorFromOleColor(this.ocx.LegendColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The legend color is packed into the OLE layout before assignment, dropping any
                // alpha, just as FrameColor is.
                this.ocx.LegendColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to get value of LegendCount 
        ///</summary>
        [DispId(168)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendCount {
            // LegendCount has no setter, so code that tries to assign it does not compile; the
            // count is whatever ocx reports.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The count is read fresh from ocx on each call; callers that loop over it should
                // read it once if it must not change mid-loop.
                return this.ocx.LegendCount;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFontName 
        ///</summary>
        [DispId(169)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LegendFontName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the legend font name from ocx; it is separate from FooterFontName even
                // though both are plain strings.
                return this.ocx.LegendFontName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The name passes through unchanged, including null; no check of the string is
                // made here.
                this.ocx.LegendFontName = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFontSize 
        ///</summary>
        [DispId(170)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendFontSize {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the legend font size as a plain int with no conversion.
                return this.ocx.LegendFontSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Zero or negative sizes are not rejected in this wrapper.
                this.ocx.LegendFontSize = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFontStyle 
        ///</summary>
        [DispId(171)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxFontStyle LegendFontStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Shares the IChartX.TxFontStyle type with FooterFontStyle, so a value from one
                // can be assigned to the other.
                return this.ocx.LegendFontStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFontStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards the style unchanged and writes nothing to the footer font.
                this.ocx.LegendFontStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFrameColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(172)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color LegendFrameColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the legend frame color; it is separate from the chart's FrameColor and has
                // its own OLE value on ocx.
                return GetColorFromOleColor(this.ocx.LegendFrameColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Packed into the OLE layout like every other color setter here, so alpha is lost
                // on the way to ocx.
                this.ocx.LegendFrameColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFrameStyle 
        ///</summary>
        [DispId(173)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxPenStyle LegendFrameStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the IChartX.TxPenStyle value describing the legend frame's line,
                // unchanged from ocx.
                return this.ocx.LegendFrameStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The pen style is forwarded as given; the frame color and thickness are separate
                // properties.
                this.ocx.LegendFrameStyle = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendFrameThickness 
        ///</summary>
        [DispId(174)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendFrameThickness {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameThickness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the legend frame thickness as a plain int.
                return this.ocx.LegendFrameThickness;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendFrameThickness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check is made, so zero or negative thickness values are passed to ocx
                // as given.
                this.ocx.LegendFrameThickness = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendShadowColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(175)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color LegendShadowColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the shadow color; it is kept on ocx whether or not LegendShadowVisible is
                // true.
                return GetColorFromOleColor(this.ocx.LegendShadowColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color converted to the OLE layout before assignment, as with LegendColor and
                // LegendFrameColor.
                this.ocx.LegendShadowColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendShadowThickness 
        ///</summary>
        [DispId(176)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LegendShadowThickness {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowThickness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the shadow thickness as a plain int.
                return this.ocx.LegendShadowThickness;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowThickness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The int reaches ocx unchanged; this setter checks no bounds.
                this.ocx.LegendShadowThickness = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendShadowVisible 
        ///</summary>
        [DispId(177)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendShadowVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the shadow flag; thickness and color stay on ocx regardless of this value.
                return this.ocx.LegendShadowVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendShadowVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only LegendShadowVisible; the shadow's color and thickness are not
                // touched.
                this.ocx.LegendShadowVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendPosition 
        ///</summary>
        [DispId(178)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IChartX.TxLegendPosition LegendPosition {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the IChartX.TxLegendPosition value from ocx without mapping it to any
                // layout type.
                return this.ocx.LegendPosition;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The position is forwarded as given; this wrapper does not relayout the control
                // after the assignment.
                this.ocx.LegendPosition = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendTransparentBackGround 
        ///</summary>
        [DispId(179)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendTransparentBackGround {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTransparentBackGround", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the transparent-background flag; LegendColor keeps its value on ocx
                // whatever this holds.
                return this.ocx.LegendTransparentBackGround;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendTransparentBackGround", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only this flag; the legend's color is neither cleared nor changed by this
                // setter.
                this.ocx.LegendTransparentBackGround = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of LegendVisible 
        ///</summary>
        [DispId(181)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LegendVisible {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the overall legend flag; the legend's font, frame, shadow and position
                // remain on ocx regardless.
                return this.ocx.LegendVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LegendVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Writes only LegendVisible, so all other legend settings survive hiding and
                // showing the legend.
                this.ocx.LegendVisible = value;
            }
        }
        
        /// <summary>
        ///Property to set/get value of XAxisLabelsFontColor 
        ///</summary>
        [ComAliasName("System.UInt32")]
        [DispId(126)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color XAxisLabelsFontColor {
            // DispId 126 is out of sequence with the other properties, but dispatch calls go by
            // the id, not by the order of members in the class.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisLabelsFontColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the X-axis label color from its OLE form on every read, the same way as
                // the other color getters.
                return GetColorFromOleColor(this.ocx.XAxisLabelsFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("XAxisLabelsFontColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Packs the color into the OLE layout before assignment; any alpha is dropped, as
                // with every color setter in this class.
                this.ocx.XAxisLabelsFontColor = GetOleColorFromColor(value);
            }
        }
    }
}
#pragma warning restore 1591
