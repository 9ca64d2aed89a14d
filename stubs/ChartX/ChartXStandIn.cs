/*
 * Stand-in for the chart ActiveX control, a renderer this machine cannot host (no COM, and Mono's
 * AxHost hosts no ActiveX). It implements the control's interface so that AxChartX's forwarders
 * and event raisers run: every property keeps the value last set, the font too, and the methods
 * draw nothing and hand back zero values.
 */
namespace IChartX
{
    public class ChartXStandIn : IChartXInt
    {
        private stdole.IFontDisp font;

        public TxAlignment Alignment { get; set; }
        public bool Animated { get; set; }
        public bool AutoSize { get; set; }
        public uint BackColor { get; set; }
        public TxBarStyles BarStyle { get; set; }
        public TxBevelCut BevelInner { get; set; }
        public TxBevelCut BevelOuter { get; set; }
        public TxBorderStyle BorderStyle { get; set; }
        public string Caption { get; set; }
        public byte Charset { get; set; }
        public bool ClipMarkers { get; set; }
        public uint Color { get; set; }
        public int Count { get; set; }
        public bool Ctl3D { get; set; }
        public short Cursor { get; set; }
        public bool DockSite { get; set; }
        public bool DoubleBuffered { get; set; }
        public short DragCursor { get; set; }
        public TxDragMode DragMode { get; set; }
        public bool Drawing { get; set; }
        public bool Enabled { get; set; }
        public double Exaggerate { get; set; }
        public TxAlignment FooterAlignment { get; set; }
        public string FooterFontName { get; set; }
        public int FooterFontSize { get; set; }
        public TxFontStyle FooterFontStyle { get; set; }
        public TxTitleStyle FooterStyle { get; set; }
        public string FooterText { get; set; }
        public bool FooterVisible { get; set; }
        public uint FrameColor { get; set; }
        public bool FrameVisible { get; set; }
        public int FrameWidth { get; set; }
        public uint FreeColor { get; set; }
        public TxMarkerStyles FreeMarker { get; set; }
        public bool FullRepaint { get; set; }
        public uint GradientEndColor { get; set; }
        public uint GradientStartColor { get; set; }
        public TxGradientStyle GradientStyle { get; set; }
        public bool GradientVisible { get; set; }
        public string IniFileName { get; set; }
        public string LanguageLocateID { get; set; }
        public uint LegendColor { get; set; }
        public int LegendCount { get; set; }
        public string LegendFontName { get; set; }
        public int LegendFontSize { get; set; }
        public TxFontStyle LegendFontStyle { get; set; }
        public uint LegendFrameColor { get; set; }
        public TxPenStyle LegendFrameStyle { get; set; }
        public int LegendFrameThickness { get; set; }
        public TxLegendPosition LegendPosition { get; set; }
        public uint LegendShadowColor { get; set; }
        public int LegendShadowThickness { get; set; }
        public bool LegendShadowVisible { get; set; }
        public bool LegendTransparentBackGround { get; set; }
        public bool LegendVisible { get; set; }
        public bool Locked { get; set; }
        public double MinimumLogValue { get; set; }
        public bool ParentColor { get; set; }
        public bool ParentCtl3D { get; set; }
        public string PictureFileName { get; set; }
        public TxPictureStyle PictureStyle { get; set; }
        public bool PictureVisible { get; set; }
        public bool SeriesChanged { get; set; }
        public bool StatusBarGrip { get; set; }
        public bool StatusBarVisible { get; set; }
        public TxAlignment TitleAlignment { get; set; }
        public string TitleFontName { get; set; }
        public int TitleFontSize { get; set; }
        public TxFontStyle TitleFontStyle { get; set; }
        public TxTitleStyle TitleStyle { get; set; }
        public string TitleText { get; set; }
        public bool TitleVisible { get; set; }
        public bool UseDockManager { get; set; }
        public double View3D { get; set; }
        public bool Visible { get; set; }
        public int VisibleDockClientCount { get; set; }
        public bool XAxisAutoMax { get; set; }
        public bool XAxisAutoMin { get; set; }
        public bool XAxisCustomLabelsVisible { get; set; }
        public bool XAxisGrid { get; set; }
        public uint XAxisGridColor { get; set; }
        public bool XAxisInverted { get; set; }
        public uint XAxisLabelsFontColor { get; set; }
        public TxAxisLabelsStyle XAxisLabelsStyle { get; set; }
        public TxAxisLocation XAxisLocation { get; set; }
        public bool XAxisLogarithm { get; set; }
        public int XAxisMajorTicksLength { get; set; }
        public bool XAxisMajorTicksVisible { get; set; }
        public double XAxisMaximum { get; set; }
        public double XAxisMinimum { get; set; }
        public int XAxisMinorTicksLength { get; set; }
        public bool XAxisMinorTicksVisible { get; set; }
        public double XAxisPosition { get; set; }
        public bool XAxisRegularLabelsVisible { get; set; }
        public TxAxisTicksDirection XAxisTicksDirection { get; set; }
        public string XAxisTitle { get; set; }
        public bool XAxisVisible { get; set; }
        public bool YAxisAutoMax { get; set; }
        public bool YAxisAutoMin { get; set; }
        public bool YAxisCustomLabelsVisible { get; set; }
        public bool YAxisGrid { get; set; }
        public uint YAxisGridColor { get; set; }
        public TxAxisLocation YAxisLocation { get; set; }
        public bool YAxisLogarithm { get; set; }
        public int YAxisMajorTicksLength { get; set; }
        public bool YAxisMajorTicksVisible { get; set; }
        public double YAxisMaximum { get; set; }
        public double YAxisMinimum { get; set; }
        public bool YAxisMinorTicksVisible { get; set; }
        public double YAxisPosition { get; set; }
        public bool YAxisRegularLabelsVisible { get; set; }
        public TxAxisTicksDirection YAxisTicksDirection { get; set; }
        public string YAxisTitle { get; set; }
        public bool YAxisVisible { get; set; }
        public void AboutBox() { }
        public void AddColContMap(string aName, ref object aX, ref object aY, ref object aZ, int aContoursNo, TxColConTypes aType, bool aNoZerro) { }
        public void AddDXF(string aFileName, bool aUseDXFLimits) { }
        public void AddMatrix(ref object aMatrix, uint aPositiveColor, uint aNegativeColor, TxMarkerStyles aPositiveMarker, TxMarkerStyles aNegativeMarker, bool aColorMap) { }
        public void AddSeries(string aName, TxSeriesStyles aStyle, uint aColor) { }
        public void Annotate() { }
        public void AxisAddCustomLabel(string aAxisName, double aValue, string aLegend) { }
        public void AxisClearCustomLabels(string aAxisName) { }
        public void ClearAll() { }
        public void ClearLayers() { }
        public void ColContMapAddContourAt(double aX, double aY) { }
        public void ColContMapAddManualContour(double aZValue) { }
        public void ColContMapClearManualContours() { }
        public void ColContMapContourSetColor(uint aColor) { }
        public void ColContMapContourSetColorStyle(TxColorStyle aStyle) { }
        public void ColContMapDeleteContourAt(double aX, double aY) { }
        public int ColContMapGetType() { return default(int); }
        public void ColContMapLabelsDecimalDigits(int aNumberOfDigits) { }
        public void ColContMapLabelsInterval(int aInterval) { }
        public void ColContMapLabelsSetFont(TxFontCharSet aCharset, uint aColor, string aName, TxFontPitch aPitch, int aSize, TxFontStyle aStyle) { }
        public void ColContMapLabelsVisible(bool aValue) { }
        public void ColContMapSetAutoContorsVisible(bool aValue) { }
        public void ColContMapSetAutoMax(bool aValue) { }
        public void ColContMapSetAutoMin(bool aValue) { }
        public void ColContMapSetContourInterval(double aInterval) { }
        public void ColContMapSetExtrapolate(bool aValue) { }
        public void ColContMapSetManulContourVisible(bool aValue) { }
        public void ColContMapSetMaxValue(double aValue) { }
        public void ColContMapSetMinValue(double aValue) { }
        public void ColContMapSetNumberOfContours(int aNo) { }
        public void ColContMapSetPalette(TxColContPalette aPalette) { }
        public void ColContMapSetQuality(TxShadingQuality aQuality) { }
        public void ColContMapSetState(TxColContState aState) { }
        public void ColContMapSetTransparent(bool aTransparent) { }
        public void ColContMapSetType(TxColConTypes aType) { }
        public void ColContMapSetVisible(bool aValue) { }
        public void ColContMapSetZebra(bool aZebra) { }
        public void ColContMapShowAll(bool aValue) { }
        public void ColorLegendLayer(string aLayerName) { }
        public void CopyToClipboard() { }
        public void D2D3Switch() { }
        public void Delete(int Index) { }
        public bool DeleteByName(string aLayerName) { return default(bool); }
        public void DeleteSeries() { }
        public void Draw() { }
        public void DrawArc(double aX, double aY, double aStartAngle, double aEndAngle, double aRadius) { }
        public void DrawCircle(double aX, double aY, double aRadius) { }
        public void DrawEllipse(double aLeft, double aTop, double aRight, double aBottom) { }
        public void DrawFillRect(double aLeft, double aTop, double aRight, double aBottom) { }
        public void DrawLayerByName(string aName) { }
        public void DrawLine(double X1, double Y1, double X2, double Y2) { }
        public void DrawPolygon(object aXArray, object aYArray) { }
        public void DrawPolyLine(object aXArray, object aYArray) { }
        public void DrawRect(double aLeft, double aTop, double aRight, double aBottom) { }
        public void DrawText(string aText, double aX, double aY, double aSize, double anAngle, TxTextAlignment anAlignment) { }
        public int DrawTextBiDiModeFlagsReadingOnly() { return default(int); }
        public string DXFGatLayerName(int aIndex) { return default(string); }
        public uint DXFGetLayerColor(string aLayerName) { return default(uint); }
        public int DXFGetLayersCount() { return default(int); }
        public bool DXFGetLayerVisible(string aLayerName) { return default(bool); }
        public void DXFMove(double aXDistance, double aYDistance) { }
        public void DXFRotate(double aAngle) { }
        public void DXFSetLayerColor(string aLayerName, uint aColor) { }
        public void DXFSetLayerVisible(string aLayerName, bool aVisible) { }
        public void DXFSetMonoColor(bool aValue) { }
        public void DXFSetVisible(bool aValue) { }
        public stdole.IFontDisp get_Font() { return font; }
        public void GetGraphRect(out int Left, out int Top, out int Width, out int Height) { Left = default(int); Top = default(int); Width = default(int); Height = default(int); }
        public void GetMinMax(out double aXmin, out double aYmin, out double aXmax, out double aYmax) { aXmin = default(double); aYmin = default(double); aXmax = default(double); aYmax = default(double); }
        public void GetPlotRect(out int Left, out int Top, out int Width, out int Height) { Left = default(int); Top = default(int); Width = default(int); Height = default(int); }
        public int IndexOf(string aLayerName) { return default(int); }
        public void InitiateAction() { }
        public void Invalidate() { }
        public bool IsRightToLeft() { return default(bool); }
        public double L2WX(int aX) { return default(double); }
        public double L2WY(int aY) { return default(double); }
        public string LayerGetName() { return default(string); }
        public void LegendClear() { }
        public void let_Font(stdole.IFontDisp Value) { font = Value; }
        public void LineTo(double aX, double aY) { }
        public double LL2WX(int aXLength) { return default(double); }
        public double LL2WY(int aYLength) { return default(double); }
        public void LoadBMP(string aFileName, double aLeft, double aBottom, double aRight, double aTop) { }
        public void LoadFromFile(string aFileName) { }
        public void LoadSeriesFromClipboard() { }
        public void LoadSettings(string aFileName) { }
        public void MatrixSetNegativeMarkerStyle(TxMarkerStyles aStyle) { }
        public void MatrixSetPositiveMarkerStyle(TxMarkerStyles aStyle) { }
        public void MatrixSetVisible(bool aValue) { }
        public void MoveTo(double aX, double aY) { }
        public void PrintWithDialog() { }
        public void PrintWithoutDialog() { }
        public void Properties() { }
        public void RainbowColors() { }
        public void ReSize() { }
        public void SaveAs() { }
        public void SaveAsBitmap(string aFileName) { }
        public void SaveAsDXF(string aFileName) { }
        public void SaveAsDXFv10(string aFileName) { }
        public void SaveAsDXFv2(string aFileName) { }
        public void SaveAsDXFv9(string aFileName) { }
        public void SaveAsEnhancedMetaFile(string aFileName) { }
        public void SaveAsText(string aFileName) { }
        public void SaveAsTo(string aInitialDir) { }
        public void SaveAsWindowsMetaFile(string aFileName) { }
        public void SaveSeries() { }
        public void SaveSettings(string aFileName) { }
        public void SaveToFile(string aFileName) { }
        public void SaveToFileAs(string aFileName) { }
        public void SelectColContMapByName(string aName) { }
        public void SelectDXFByName(string aName) { }
        public void SelectLayer(int aIndex) { }
        public void SelectLayerByName(string aName) { }
        public void SelectSeries(int aIndex) { }
        public void SelectSeriesByName(string aName) { }
        public void SeriesAddArrow(string aPointName, double aX1, double aY1, double aX2, double aY2, uint aColor) { }
        public void SeriesAddColoredArrow(string aPointName, double aX1, double aY1, double aX2, double aY2, double aColoredValue) { }
        public void SeriesAddColoredLine(string aPointName, double aX1, double aY1, double aX2, double aY2, double aColoredValue) { }
        public void SeriesAddLine(string aPointName, double aX1, double aY1, double aX2, double aY2, uint aColor) { }
        public void SeriesAddRect(string aRectName, double aLeft, double aTop, double aRight, double aBottom, uint aColor) { }
        public void SeriesAddToLegend() { }
        public void SeriesAddXY(string aPointName, double aX, double aY, uint aColor) { }
        public void SeriesClear() { }
        public void SeriesDeletePoint(int aIndex) { }
        public void SeriesDisablePopUpMenu() { }
        public void SeriesDraw() { }
        public void SeriesDrawMarkersWithSelfColor(bool aSelfColor) { }
        public bool SeriesExists(string aValue) { return default(bool); }
        public uint SeriesGetColor() { return default(uint); }
        public int SeriesGetCurrentIndex() { return default(int); }
        public bool SeriesGetGradientColor() { return default(bool); }
        public TxPenStyle SeriesGetLineStyle() { return default(TxPenStyle); }
        public int SeriesGetLineWidth() { return default(int); }
        public uint SeriesGetMarkersColor() { return default(uint); }
        public uint SeriesGetMarkersPenColor() { return default(uint); }
        public int SeriesGetMarkersSize() { return default(int); }
        public TxMarkerStyles SeriesGetMarkersStyle() { return default(TxMarkerStyles); }
        public bool SeriesGetMarkersVisible() { return default(bool); }
        public void SeriesGetMinMax(out double aXmin, out double aYmin, out double aXmax, out double aYmax) { aXmin = default(double); aYmin = default(double); aXmax = default(double); aYmax = default(double); }
        public string SeriesGetName() { return default(string); }
        public string SeriesGetPointCaption(int aIndex) { return default(string); }
        public uint SeriesGetPointColor(int aIndex) { return default(uint); }
        public void SeriesGetPointsValue(int aIndex, out double aX, out double aY) { aX = default(double); aY = default(double); }
        public int SeriesGetShowEachNthMarker() { return default(int); }
        public TxSeriesStyles SeriesGetStyle() { return default(TxSeriesStyles); }
        public bool SeriesGetUseXAxis2() { return default(bool); }
        public bool SeriesGetUseYAxis2() { return default(bool); }
        public bool SeriesGetVisible() { return default(bool); }
        public void SeriesInsert(string aPointName, int aIndex, double aX1, double aY1, double aX2, double aY2, uint aColor) { }
        public bool SeriesIntoLegend() { return default(bool); }
        public int SeriesPointCount() { return default(int); }
        public void SeriesRemoveFromLegend() { }
        public void SeriesSetColor(uint aColor) { }
        public void SeriesSetDefaultMouseDn(bool aCanDefault) { }
        public void SeriesSetDefaultMouseMove(bool aCanDefault) { }
        public void SeriesSetDefaultMouseUp(bool aCanDefault) { }
        public void SeriesSetGradienColor(bool aGradient) { }
        public void SeriesSetLineStyle(TxPenStyle aPenStyle) { }
        public void SeriesSetLineWidth(int aWidth) { }
        public void SeriesSetMarkersColor(uint aColor) { }
        public bool SeriesSetMarkersPenColor(uint aColor) { return default(bool); }
        public void SeriesSetMarkersSize(int aSize) { }
        public void SeriesSetMarkersStyle(TxMarkerStyles aMarkerStyle) { }
        public void SeriesSetName(string aValue) { }
        public void SeriesSetPointCaption(int aIndex, string aCaption) { }
        public void SeriesSetPointColor(int aIndex, uint aColor) { }
        public void SeriesSetPointsValue(int aIndex, double aX, double aY) { }
        public void SeriesSetShowEachNthMarker(int aN) { }
        public void SeriesSetStyle(TxSeriesStyles aStyle) { }
        public void SeriesSetUseXAxis2(bool aUseXAxis2) { }
        public void SeriesSetUseYAxis2(bool aUseYAxis2) { }
        public void SeriesSetVisible(bool aVisible) { }
        public void SeriesSetVolumeStyle(TxVolumeStyle aStyle) { }
        public void SeriesSetWisker(bool aWisker) { }
        public void set_Font(ref stdole.IFontDisp Value) { font = Value; }
        public void Set2DAxisStyle() { }
        public void Set3DAxisStyle() { }
        public void SetBrush(uint aColor, TxBrushStyle aStyle) { }
        public void SetBrushColor(uint aColor) { }
        public void SetBrushStyle(TxBrushStyle aStyle) { }
        public void SetClip(bool aCliped) { }
        public void SetClipRect(double aLeft, double aTop, double aRight, double aBottom) { }
        public void SetFont(TxFontCharSet aCharset, uint aColor, string aName, TxFontPitch aPitch, int aSize, TxFontStyle aStyle) { }
        public void SetFontCharset(TxFontCharSet aValue) { }
        public void SetFontColor(uint aValue) { }
        public void SetFontHeight(int aValue) { }
        public void SetFontName(string aValue) { }
        public void SetFontSize(int aValue) { }
        public void SetFontStyle(TxFontStyle aValue) { }
        public void SetPen(uint aColor, TxPenMode aMode, TxPenStyle aStyle, int aWidth) { }
        public void SetPenColor(uint aColor) { }
        public void SetPenMode(TxPenMode aMode) { }
        public void SetPenStyle(TxPenStyle aStyle) { }
        public void SetPenWidth(int aWidth) { }
        public void SetPosition(int Left, int Top, int Width, int Height) { }
        public void SetZOrder(int aOrder, string aName) { }
        public bool UseRightToLeftReading() { return default(bool); }
        public bool UseRightToLeftScrollBar() { return default(bool); }
        public int W2LA(double aAngle) { return default(int); }
        public int W2LX(double aX) { return default(int); }
        public int W2LY(double aY) { return default(int); }
        public void ZoomAnime() { }
        public void ZoomDisabled() { }
        public void ZoomIn() { }
        public void ZoomOut() { }
        public void ZoomPan(bool aValue) { }
        public bool ZoomPrev() { return default(bool); }
    }
}
