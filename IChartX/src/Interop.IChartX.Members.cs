/*
 * The members of the chart control's interface that the Windows Forms wrapper (AxChartX) forwards
 * to, beside those of Interop.IChartX.cs, typed as the wrapper passes them (colours as OLE colour
 * uints, the control's own enums).
 */
namespace IChartX
{
    public partial interface IChartXInt
    {
        /// <summary>
        /// aX, aY and aZ go by ref as object, so each is marshalled as a VARIANT in and back out.
        /// After the call, the caller's variables may hold different objects than those passed.
        /// ColContMapSetNumberOfContours and ColContMapSetType later change the contour count and
        /// type, but only on the map chosen by SelectColContMapByName.
        /// </summary>
        void AddColContMap(string aName, ref object aX, ref object aY, ref object aZ, int aContoursNo, TxColConTypes aType, bool aNoZerro);
        /// <summary>
        /// aMatrix also travels as an in-and-out VARIANT. Positive and negative cells each get
        /// their own OLE colour and marker, and MatrixSetPositiveMarkerStyle and
        /// MatrixSetNegativeMarkerStyle replace those markers afterwards.
        /// </summary>
        void AddMatrix(ref object aMatrix, uint aPositiveColor, uint aNegativeColor, TxMarkerStyles aPositiveMarker, TxMarkerStyles aNegativeMarker, bool aColorMap);
        /// <summary>
        /// Style and colour are fixed here when the series is created. SeriesSetStyle,
        /// SeriesSetColor and the other Series* setters change them later, but only on the series
        /// that SelectSeries or SelectSeriesByName has made current.
        /// </summary>
        void AddSeries(string aName, TxSeriesStyles aStyle, uint aColor);
        TxAlignment Alignment { get; set; }
        bool Animated { get; set; }
        bool AutoSize { get; set; }
        /// <summary>
        /// BackColor, Color and the other uint colour properties hold OLE_COLOR values, packed the
        /// same way as the colour parameters of the methods.
        /// </summary>
        uint BackColor { get; set; }
        TxBarStyles BarStyle { get; set; }
        TxBevelCut BevelInner { get; set; }
        TxBevelCut BevelOuter { get; set; }
        TxBorderStyle BorderStyle { get; set; }
        System.String Caption { get; set; }
        /// <summary>
        /// Charset is a raw byte, while SetFontCharset and the font setters take the TxFontCharSet
        /// enum, so a value moves between the two only with a cast.
        /// </summary>
        System.Byte Charset { get; set; }
        bool ClipMarkers { get; set; }
        /// <summary>
        /// The ColContMap* members here name no map, so they act on the map last chosen by
        /// SelectColContMapByName, and that call has to come first.
        /// </summary>
        void ColContMapContourSetColorStyle(TxColorStyle aStyle);
        /// <summary>
        /// Takes the same six parameters in the same order as SetFont.
        /// </summary>
        void ColContMapLabelsSetFont(TxFontCharSet aCharset, uint aColor, string aName, TxFontPitch aPitch, int aSize, TxFontStyle aStyle);
        void ColContMapSetPalette(TxColContPalette aPalette);
        void ColContMapSetQuality(TxShadingQuality aQuality);
        void ColContMapSetState(TxColContState aState);
        void ColContMapSetType(TxColConTypes aType);
        uint Color { get; set; }
        System.Int32 Count { get; }
        bool Ctl3D { get; set; }
        System.Int16 Cursor { get; set; }
        bool DockSite { get; set; }
        bool DoubleBuffered { get; set; }
        System.Int16 DragCursor { get; set; }
        TxDragMode DragMode { get; set; }
        /// <summary>
        /// DrawText carries its own size, angle and alignment but no colour or font name of its
        /// own.
        /// </summary>
        void DrawText(string aText, double aX, double aY, double aSize, double anAngle, TxTextAlignment anAlignment);
        bool Drawing { get; }
        bool Enabled { get; set; }
        System.Double Exaggerate { get; set; }
        /// <summary>
        /// The Footer* properties mirror the Title* group one for one: alignment, font name, size
        /// and style, title style, text and visibility.
        /// </summary>
        TxAlignment FooterAlignment { get; set; }
        string FooterFontName { get; set; }
        int FooterFontSize { get; set; }
        TxFontStyle FooterFontStyle { get; set; }
        TxTitleStyle FooterStyle { get; set; }
        string FooterText { get; set; }
        bool FooterVisible { get; set; }
        uint FrameColor { get; set; }
        bool FrameVisible { get; set; }
        int FrameWidth { get; set; }
        /// <summary>
        /// FreeColor and FreeMarker are read-only, so their values are decided by the control
        /// alone.
        /// </summary>
        uint FreeColor { get; }
        TxMarkerStyles FreeMarker { get; }
        bool FullRepaint { get; set; }
        uint GradientEndColor { get; set; }
        uint GradientStartColor { get; set; }
        TxGradientStyle GradientStyle { get; set; }
        bool GradientVisible { get; set; }
        System.String IniFileName { get; set; }
        System.String LanguageLocateID { get; set; }
        uint LegendColor { get; set; }
        /// <summary>
        /// LegendCount is read-only. Entries leave the legend through LegendClear or
        /// SeriesRemoveFromLegend, not by setting a count.
        /// </summary>
        int LegendCount { get; }
        string LegendFontName { get; set; }
        int LegendFontSize { get; set; }
        TxFontStyle LegendFontStyle { get; set; }
        uint LegendFrameColor { get; set; }
        TxPenStyle LegendFrameStyle { get; set; }
        int LegendFrameThickness { get; set; }
        TxLegendPosition LegendPosition { get; set; }
        uint LegendShadowColor { get; set; }
        int LegendShadowThickness { get; set; }
        bool LegendShadowVisible { get; set; }
        bool LegendTransparentBackGround { get; set; }
        bool LegendVisible { get; set; }
        bool Locked { get; set; }
        void MatrixSetNegativeMarkerStyle(TxMarkerStyles aStyle);
        void MatrixSetPositiveMarkerStyle(TxMarkerStyles aStyle);
        System.Double MinimumLogValue { get; set; }
        bool ParentColor { get; set; }
        bool ParentCtl3D { get; set; }
        string PictureFileName { get; set; }
        TxPictureStyle PictureStyle { get; set; }
        bool PictureVisible { get; set; }
        bool SeriesChanged { get; set; }
        /// <summary>
        /// These Series* getters and setters take no series argument, so each one reads or changes
        /// the series that is currently selected. SeriesSetVolumeStyle has no matching getter here.
        /// </summary>
        TxPenStyle SeriesGetLineStyle();
        TxMarkerStyles SeriesGetMarkersStyle();
        TxSeriesStyles SeriesGetStyle();
        void SeriesSetLineStyle(TxPenStyle aPenStyle);
        void SeriesSetMarkersStyle(TxMarkerStyles aMarkerStyle);
        void SeriesSetStyle(TxSeriesStyles aStyle);
        void SeriesSetVolumeStyle(TxVolumeStyle aStyle);
        /// <summary>
        /// SetBrush sets colour and style together, while SetBrushStyle and SetBrushColor change
        /// one at a time. The same split holds for SetFont against SetFontCharset and SetFontStyle,
        /// and for SetPen against SetPenMode, SetPenStyle, SetPenColor and SetPenWidth.
        /// </summary>
        void SetBrush(uint aColor, TxBrushStyle aStyle);
        void SetBrushStyle(TxBrushStyle aStyle);
        void SetFont(TxFontCharSet aCharset, uint aColor, string aName, TxFontPitch aPitch, int aSize, TxFontStyle aStyle);
        void SetFontCharset(TxFontCharSet aValue);
        void SetFontStyle(TxFontStyle aValue);
        void SetPen(uint aColor, TxPenMode aMode, TxPenStyle aStyle, int aWidth);
        void SetPenMode(TxPenMode aMode);
        void SetPenStyle(TxPenStyle aStyle);
        bool StatusBarGrip { get; set; }
        bool StatusBarVisible { get; set; }
        TxAlignment TitleAlignment { get; set; }
        string TitleFontName { get; set; }
        int TitleFontSize { get; set; }
        TxFontStyle TitleFontStyle { get; set; }
        TxTitleStyle TitleStyle { get; set; }
        string TitleText { get; set; }
        bool TitleVisible { get; set; }
        bool UseDockManager { get; set; }
        System.Double View3D { get; set; }
        bool Visible { get; set; }
        System.Int32 VisibleDockClientCount { get; }
        /// <summary>
        /// Inverted, LabelsFontColor, LabelsStyle and MinorTicksLength appear only in the X axis
        /// group, so through this interface those four settings exist for X alone.
        /// </summary>
        bool XAxisAutoMax { get; set; }
        bool XAxisAutoMin { get; set; }
        bool XAxisCustomLabelsVisible { get; set; }
        bool XAxisGrid { get; set; }
        uint XAxisGridColor { get; set; }
        bool XAxisInverted { get; set; }
        uint XAxisLabelsFontColor { get; set; }
        TxAxisLabelsStyle XAxisLabelsStyle { get; set; }
        TxAxisLocation XAxisLocation { get; set; }
        bool XAxisLogarithm { get; set; }
        int XAxisMajorTicksLength { get; set; }
        bool XAxisMajorTicksVisible { get; set; }
        double XAxisMaximum { get; set; }
        double XAxisMinimum { get; set; }
        int XAxisMinorTicksLength { get; set; }
        bool XAxisMinorTicksVisible { get; set; }
        double XAxisPosition { get; set; }
        bool XAxisRegularLabelsVisible { get; set; }
        TxAxisTicksDirection XAxisTicksDirection { get; set; }
        System.String XAxisTitle { get; set; }
        bool XAxisVisible { get; set; }
        bool YAxisAutoMax { get; set; }
        bool YAxisAutoMin { get; set; }
        bool YAxisCustomLabelsVisible { get; set; }
        bool YAxisGrid { get; set; }
        uint YAxisGridColor { get; set; }
        TxAxisLocation YAxisLocation { get; set; }
        bool YAxisLogarithm { get; set; }
        int YAxisMajorTicksLength { get; set; }
        bool YAxisMajorTicksVisible { get; set; }
        double YAxisMaximum { get; set; }
        double YAxisMinimum { get; set; }
        bool YAxisMinorTicksVisible { get; set; }
        double YAxisPosition { get; set; }
        bool YAxisRegularLabelsVisible { get; set; }
        TxAxisTicksDirection YAxisTicksDirection { get; set; }
        string YAxisTitle { get; set; }
        bool YAxisVisible { get; set; }
    }
}
