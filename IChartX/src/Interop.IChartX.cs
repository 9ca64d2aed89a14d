/*
 * Gives managed code a typed view of a COM charting and mapping control as one dual interface; the
 * runtime binds it to the control's object through a generated wrapper and forwards each call into
 * the control. Early-bound calls reach the control by vtable slot, which is fixed by the order of
 * the declarations below. Late-bound calls use the DispId on each member. Both must keep matching
 * the control's type library. Many members name no target, so the Series*, ColContMap*, DXF* and
 * Layer* calls depend on a selection held inside the control, which the Select* members set by
 * index or by name. Strings cross as BSTRs, colors as 32-bit OLE_COLOR values held in uint, and
 * bool as VARIANT_BOOL, which is the default for COM interface parameters.
 */
namespace IChartX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IChartXInt
    /// </summary>
    [GuidAttribute("B3ADFCEB-A63A-4694-A1D1-D66F326F2134")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public partial interface IChartXInt
    {
        
        /// <summary>
        /// For this dual interface, declaration order is the vtable order and does not follow the
        /// DispIds. ReSize carries DispId 1, while SeriesSetMarkersSize with DispId 2 sits far
        /// below. Reordering, inserting or removing any member shifts every later slot, so
        /// early-bound calls would land on the wrong method. The InternalCall attribute on each
        /// member has no managed body behind it; the runtime routes the call to the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ReSize();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void PrintWithDialog();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void PrintWithoutDialog();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Draw();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void ClearAll();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void ClearLayers();
        
        /// <summary>
        /// ZoomPrev's bool comes back from the control as a VARIANT_BOOL, where -1 means true and 0
        /// means false, and the runtime converts it to a managed bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool ZoomPrev();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void ZoomOut();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void ZoomIn();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void ZoomAnime();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void ZoomDisabled();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void CopyToClipboard();
        
        /// <summary>
        /// The file-name parameters here and below are marshalled as BSTRs. A null reference
        /// reaches the control as a null BSTR rather than raising a managed exception, so any check
        /// for a missing path has to be made before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void SaveToFileAs([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        /// <summary>
        /// LoadFromFile has DispId 23, while 22 belongs to LayerGetName much further down. DispIds
        /// were assigned by the control, not in declaration order, and late-bound callers depend
        /// only on these numbers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void LoadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void SaveAs();
        
        /// <summary>
        /// SaveAsTo takes a directory, aInitialDir, rather than a file name, and SaveAs above takes
        /// no argument at all. Where either one writes is therefore settled inside the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void SaveAsTo([In()] [MarshalAs(UnmanagedType.BStr)] string aInitialDir);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void SaveAsBitmap([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void SaveAsEnhancedMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void SaveAsWindowsMetaFile([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        /// <summary>
        /// The four DXF export members have identical signatures and differ only by name and DispId
        /// (29 to 32). Swapping two of them still compiles but runs a different export, because the
        /// slot and DispId, not the name, decide what the control does.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void SaveAsDXFv10([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void SaveAsDXFv9([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void SaveAsDXFv2([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void SaveAsDXF([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SaveAsText([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void LoadSeriesFromClipboard();
        
        /// <summary>
        /// SaveSeries takes no file name, unlike SaveSettings and LoadSettings below, so its
        /// destination is chosen by the control rather than by the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SaveSeries();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void SaveSettings([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void LoadSettings([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName);
        
        /// <summary>
        /// Delete takes an int position and returns nothing, whereas DeleteByName further down
        /// takes a name and returns a bool. With Delete, a failure can only surface as a failed
        /// HRESULT, which the runtime raises as a managed exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void Delete([In()] int Index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void LegendClear();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void Set3DAxisStyle();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void Set2DAxisStyle();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void Properties();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void Annotate();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void RainbowColors();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void D2D3Switch();
        
        /// <summary>
        /// The three Font accessors share DispId -512, the standard OLE font property ID, and are
        /// told apart by invoke kind. get_Font reads the property, let_Font assigns by value and
        /// set_Font assigns by reference, which is why only set_Font takes a ref parameter.
        /// SpecialName marks them as property accessors in the imported layout.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        /// <summary>
        /// stdole.IFontDisp comes from the OLE Automation assembly, so the project must reference
        /// stdole for these three accessors to compile.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// Because Value is passed by ref, the runtime marshals it in and back out, and after the
        /// call the caller's variable may hold a different font object than the one passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(84)]
        int DrawTextBiDiModeFlagsReadingOnly();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void InitiateAction();
        
        /// <summary>
        /// IsRightToLeft, UseRightToLeftReading and UseRightToLeftScrollBar take no arguments and
        /// only return a bool, so they read the control's state and never change it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(86)]
        bool IsRightToLeft();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(89)]
        bool UseRightToLeftReading();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(90)]
        bool UseRightToLeftScrollBar();
        
        /// <summary>
        /// DispId -552 is the standard OLE ID for a control's about box, so containers can invoke
        /// it without knowing the member name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        
        /// <summary>
        /// SelectSeries and SelectSeriesByName choose the series that every Series* member without
        /// a series argument relies on. A series must be selected before such calls, or they act on
        /// whatever the control last held as current.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(99)]
        void SelectSeries([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void SelectSeriesByName([In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        /// <summary>
        /// SeriesAddXY takes a caption, X, Y and a per-point OLE_COLOR. OLE_COLOR packs red in the
        /// low byte, then green, then blue, so red 255, green 128, blue 0 is passed as 0x000080FF.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void SeriesAddXY([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] double aX, [In()] double aY, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SeriesSetMarkersSize([In()] int aSize);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SeriesAddToLegend();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int SeriesGetMarkersSize();
        
        /// <summary>
        /// The axis is named by a string here and in AxisClearCustomLabels, so both calls must
        /// receive the identical string to act on the same axis.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(150)]
        void AxisAddCustomLabel([In()] [MarshalAs(UnmanagedType.BStr)] string aAxisName, [In()] double aValue, [In()] [MarshalAs(UnmanagedType.BStr)] string aLegend);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(151)]
        void AxisClearCustomLabels([In()] [MarshalAs(UnmanagedType.BStr)] string aAxisName);
        
        /// <summary>
        /// AddDXF is the only DXF member that takes a file path. The DXF* members further down have
        /// no file or name argument, so they act on a drawing that SelectDXFByName has made
        /// current.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(184)]
        void AddDXF([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName, [In()] bool aUseDXFLimits);
        
        /// <summary>
        /// SeriesAddLine gives one OLE_COLOR for the whole segment from (X1, Y1) to (X2, Y2), and
        /// SeriesAddArrow shares this signature exactly. SeriesAddColoredLine and
        /// SeriesAddColoredArrow replace the color with a double aColoredValue, so an OLE_COLOR
        /// passed there would be read as a plain number rather than a color.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(185)]
        void SeriesAddLine([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] double aX1, [In()] double aY1, [In()] double aX2, [In()] double aY2, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        /// <summary>
        /// SeriesInsert takes the same arguments as SeriesAddLine, with aIndex placed between the
        /// caption and the first coordinate.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(186)]
        void SeriesInsert([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] int aIndex, [In()] double aX1, [In()] double aY1, [In()] double aX2, [In()] double aY2, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(187)]
        void SeriesDraw();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(188)]
        void SeriesClear();
        
        /// <summary>
        /// The bounds come back interleaved as Xmin, Ymin, Xmax, Ymax, not as an X pair followed by
        /// a Y pair. For a plot spanning X 0 to 100 and Y -5 to 5, the four out variables receive
        /// 0, -5, 100 and 5 in that order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(189)]
        void GetMinMax([Out()] out double aXmin, [Out()] out double aYmin, [Out()] out double aXmax, [Out()] out double aYmax);
        
        /// <summary>
        /// SeriesGetMinMax uses the same interleaved out order but has no series argument, so it
        /// reports on the currently selected series.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(191)]
        void SeriesGetMinMax([Out()] out double aXmin, [Out()] out double aYmin, [Out()] out double aXmax, [Out()] out double aYmax);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(192)]
        void SeriesSetVisible([In()] bool aVisible);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(193)]
        void SeriesSetColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        /// <summary>
        /// SeriesPointCount counts the points of the current series. SeriesGetPointsValue,
        /// SeriesGetPointCaption, SeriesGetPointColor and their setters take an index into that
        /// same series, so the index range has to be taken from the series that is selected at the
        /// time of the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(194)]
        int SeriesPointCount();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(195)]
        void SeriesSetUseXAxis2([In()] bool aUseXAxis2);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(196)]
        void SeriesSetUseYAxis2([In()] bool aUseYAxis2);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(200)]
        void SeriesSetLineWidth([In()] int aWidth);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(201)]
        int SeriesGetLineWidth();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void SeriesSetMarkersColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(203)]
        bool SeriesGetMarkersVisible();
        
        /// <summary>
        /// Both coordinates return through out parameters that the callee must assign, so the
        /// caller passes out variables and reads them only after the call. SeriesSetPointsValue
        /// takes the same three values by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(204)]
        void SeriesGetPointsValue([In()] int aIndex, [Out()] out double aX, [Out()] out double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(205)]
        void SeriesSetPointsValue([In()] int aIndex, [In()] double aX, [In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SeriesGetPointCaption([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(207)]
        void SeriesSetPointCaption([In()] int aIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string aCaption);
        
        /// <summary>
        /// The returned uint unpacks as red = value &amp; 0xFF, green = (value &gt;&gt; 8) &amp;
        /// 0xFF and blue = (value &gt;&gt; 16) &amp; 0xFF. For example, 0x000080FF yields red 255,
        /// green 128 and blue 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(208)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint SeriesGetPointColor([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(209)]
        void SeriesSetPointColor([In()] int aIndex, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(210)]
        bool SeriesSetMarkersPenColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(211)]
        void SeriesSetWisker([In()] bool aWisker);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(212)]
        void SeriesSetShowEachNthMarker([In()] int aN);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(213)]
        void SeriesDrawMarkersWithSelfColor([In()] bool aSelfColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(214)]
        void SeriesSetGradienColor([In()] bool aGradient);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(217)]
        void SeriesSetDefaultMouseDn([In()] bool aCanDefault);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(218)]
        void SeriesSetDefaultMouseUp([In()] bool aCanDefault);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(219)]
        int SeriesGetCurrentIndex();
        
        /// <summary>
        /// L2WX and L2WY map an int to a double, while W2LX, W2LY and W2LA map a double to an int.
        /// Any fraction is therefore lost on the double-to-int path, and a value sent through W2LX
        /// and back through L2WX need not return unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(220)]
        double L2WX([In()] int aX);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(221)]
        double L2WY([In()] int aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(222)]
        int W2LX([In()] double aX);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(223)]
        int W2LY([In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(224)]
        int W2LA([In()] double aAngle);
        
        /// <summary>
        /// LL2WX and LL2WY take their int through parameters named aXLength and aYLength, unlike
        /// L2WX and L2WY, whose parameters are aX and aY.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(225)]
        double LL2WX([In()] int aXLength);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(226)]
        double LL2WY([In()] int aYLength);
        
        /// <summary>
        /// GetPlotRect and GetGraphRect report Left, Top, Width and Height as ints, the same shape
        /// SetPosition takes. DrawRect and the other rectangle members instead take Left, Top,
        /// Right and Bottom as doubles, so Left 10 with Width 200 becomes Right 210.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(227)]
        void GetPlotRect([Out()] out int Left, [Out()] out int Top, [Out()] out int Width, [Out()] out int Height);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(228)]
        void SetPosition([In()] int Left, [In()] int Top, [In()] int Width, [In()] int Height);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(229)]
        void GetGraphRect([Out()] out int Left, [Out()] out int Top, [Out()] out int Width, [Out()] out int Height);
        
        /// <summary>
        /// The drawing primitives take only coordinates and carry no pen, brush or font arguments.
        /// SetPenColor, SetPenWidth, SetBrushColor and the SetFont* members must therefore run
        /// before the drawing calls they are meant to affect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(230)]
        void DrawLine([In()] double X1, [In()] double Y1, [In()] double X2, [In()] double Y2);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(234)]
        void SetPenColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(237)]
        void SetPenWidth([In()] int aWidth);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(238)]
        void SetBrushColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(240)]
        void SetFontColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(241)]
        void SetFontHeight([In()] int aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(242)]
        void SetFontName([In()] [MarshalAs(UnmanagedType.BStr)] string aValue);
        
        /// <summary>
        /// UnmanagedType.Struct on object marshals each array as a VARIANT, and a managed double[]
        /// is wrapped as a SAFEARRAY of doubles. The X and Y arrays travel independently, so the
        /// marshalling itself never checks that their lengths match, and the same holds for
        /// DrawPolygon.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(190)]
        void DrawPolyLine([In()] [MarshalAs(UnmanagedType.Struct)] object aXArray, [In()] [MarshalAs(UnmanagedType.Struct)] object aYArray);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(243)]
        void DrawRect([In()] double aLeft, [In()] double aTop, [In()] double aRight, [In()] double aBottom);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(244)]
        void DrawArc([In()] double aX, [In()] double aY, [In()] double aStartAngle, [In()] double aEndAngle, [In()] double aRadius);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(245)]
        void DrawCircle([In()] double aX, [In()] double aY, [In()] double aRadius);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(246)]
        void DrawEllipse([In()] double aLeft, [In()] double aTop, [In()] double aRight, [In()] double aBottom);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(247)]
        void DrawFillRect([In()] double aLeft, [In()] double aTop, [In()] double aRight, [In()] double aBottom);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(249)]
        void DrawPolygon([In()] [MarshalAs(UnmanagedType.Struct)] object aXArray, [In()] [MarshalAs(UnmanagedType.Struct)] object aYArray);
        
        /// <summary>
        /// SetClip only switches clipping on or off. SetClipRect sets the region, taking Left, Top,
        /// Right and Bottom in the same order as DrawRect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(250)]
        void SetClip([In()] bool aCliped);
        
        /// <summary>
        /// LineTo receives only an end point, so its start is the position the control keeps from
        /// the previous MoveTo or LineTo. A path must therefore begin with MoveTo.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(251)]
        void MoveTo([In()] double aX, [In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(252)]
        void LineTo([In()] double aX, [In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(253)]
        void SetClipRect([In()] double aLeft, [In()] double aTop, [In()] double aRight, [In()] double aBottom);
        
        /// <summary>
        /// SelectColContMapByName and SelectDXFByName set the targets for the ColContMap* and DXF*
        /// members, which take no map or drawing name of their own. The DXF layer members still
        /// name a layer by string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(254)]
        void SelectColContMapByName([In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(255)]
        void SelectDXFByName([In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(258)]
        void ColContMapSetZebra([In()] bool aZebra);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(259)]
        void ColContMapSetTransparent([In()] bool aTransparent);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(261)]
        void ColContMapSetAutoMin([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(262)]
        void ColContMapSetAutoMax([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(263)]
        void ColContMapSetMinValue([In()] double aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(264)]
        void ColContMapSetMaxValue([In()] double aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(265)]
        void ColContMapSetNumberOfContours([In()] int aNo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(266)]
        void ColContMapSetContourInterval([In()] double aInterval);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(267)]
        void ColContMapSetAutoContorsVisible([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(268)]
        void ColContMapSetManulContourVisible([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(269)]
        void ColContMapClearManualContours();
        
        /// <summary>
        /// Manual contours are added either by a Z value or by a plot position through
        /// ColContMapAddContourAt. ColContMapDeleteContourAt (DispId 114) removes one by position,
        /// while ColContMapClearManualContours removes them all in one call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(270)]
        void ColContMapAddManualContour([In()] double aZValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(271)]
        void ColContMapAddContourAt([In()] double aX, [In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(272)]
        void ColContMapLabelsVisible([In()] bool aValue);
        
        /// <summary>
        /// ColContMapLabelsInterval takes an int, whereas ColContMapSetContourInterval takes a
        /// double. Passing a fractional spacing here does not compile without an explicit cast, and
        /// the cast drops the fraction.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(273)]
        void ColContMapLabelsDecimalDigits([In()] int aNumberOfDigits);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(274)]
        void ColContMapLabelsInterval([In()] int aInterval);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(275)]
        void SetFontSize([In()] int aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(279)]
        void ColContMapContourSetColor([In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(280)]
        void ColContMapSetVisible([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(281)]
        void DXFSetVisible([In()] bool aValue);
        
        /// <summary>
        /// DXFGetLayersCount and DXFGatLayerName are the only index-based access to DXF layer
        /// names. The color and visibility members take those names, so enumerating layers means
        /// looping over the count and passing each returned string on.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(282)]
        int DXFGetLayersCount();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(283)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DXFGatLayerName([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(284)]
        void DXFSetLayerColor([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(285)]
        void DXFSetLayerVisible([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName, [In()] bool aVisible);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(286)]
        void DXFMove([In()] double aXDistance, [In()] double aYDistance);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(287)]
        void DXFRotate([In()] double aAngle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(288)]
        void DXFSetMonoColor([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(289)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint DXFGetLayerColor([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName);
        
        /// <summary>
        /// MatrixSetVisible has DispId 292 but is declared before DXFGetLayerVisible (290). As
        /// elsewhere, this position is a vtable slot, and sorting members by DispId would break
        /// early binding.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(292)]
        void MatrixSetVisible([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(290)]
        bool DXFGetLayerVisible([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName);
        
        /// <summary>
        /// SeriesAddRect takes its corners as Left, Top, Right and Bottom, matching DrawRect rather
        /// than the Width and Height used by GetPlotRect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(294)]
        void SeriesAddRect([In()] [MarshalAs(UnmanagedType.BStr)] string aRectName, [In()] double aLeft, [In()] double aTop, [In()] double aRight, [In()] double aBottom, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(300)]
        int ColContMapGetType();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(297)]
        bool SeriesGetVisible();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(298)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint SeriesGetColor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(301)]
        bool SeriesGetUseXAxis2();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(302)]
        bool SeriesGetUseYAxis2();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(304)]
        int SeriesGetShowEachNthMarker();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(305)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint SeriesGetMarkersColor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(306)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint SeriesGetMarkersPenColor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(307)]
        bool SeriesGetGradientColor();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(312)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SeriesGetName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(309)]
        void SeriesDeletePoint([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(313)]
        void SeriesSetName([In()] [MarshalAs(UnmanagedType.BStr)] string aValue);
        
        /// <summary>
        /// SeriesExists tests a series name and returns a bool, which lets a caller check a name
        /// before passing it to SelectSeriesByName.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(314)]
        bool SeriesExists([In()] [MarshalAs(UnmanagedType.BStr)] string aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(315)]
        void SeriesRemoveFromLegend();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(316)]
        bool SeriesIntoLegend();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(317)]
        void SetZOrder([In()] int aOrder, [In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        /// <summary>
        /// DeleteSeries has no argument, so it acts on the current series, unlike Delete and
        /// DeleteByName, which name their target explicitly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(318)]
        void DeleteSeries();
        
        /// <summary>
        /// SelectLayer takes an int, the same type IndexOf returns for a layer name. LayerGetName
        /// reports on the layer chosen by SelectLayer or SelectLayerByName.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SelectLayer([In()] int aIndex);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SelectLayerByName([In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LayerGetName();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void ZoomPan([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void SeriesAddArrow([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] double aX1, [In()] double aY1, [In()] double aX2, [In()] double aY2, [In()] [ComAliasName("stdole.OLE_COLOR")] uint aColor);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(114)]
        void ColContMapDeleteContourAt([In()] double aX, [In()] double aY);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void ColorLegendLayer([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(328)]
        int IndexOf([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(329)]
        bool DeleteByName([In()] [MarshalAs(UnmanagedType.BStr)] string aLayerName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(333)]
        void SeriesAddColoredLine([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] double aX1, [In()] double aY1, [In()] double aX2, [In()] double aY2, [In()] double aColoredValue);
        
        /// <summary>
        /// SeriesSetDefaultMouseMove joins SeriesSetDefaultMouseDn and SeriesSetDefaultMouseUp
        /// (DispIds 217 and 218) as three separate bool switches, so each mouse event has to be set
        /// on its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(330)]
        void SeriesSetDefaultMouseMove([In()] bool aCanDefault);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(331)]
        void SeriesDisablePopUpMenu();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(337)]
        void DrawLayerByName([In()] [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(338)]
        void SeriesAddColoredArrow([In()] [MarshalAs(UnmanagedType.BStr)] string aPointName, [In()] double aX1, [In()] double aY1, [In()] double aX2, [In()] double aY2, [In()] double aColoredValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(340)]
        void ColContMapSetExtrapolate([In()] bool aValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(341)]
        void ColContMapShowAll([In()] bool aValue);
        
        /// <summary>
        /// LoadBMP takes the image bounds as Left, Bottom, Right, Top, which differs from
        /// DrawRect's Left, Top, Right, Bottom. Placing an image over X 0 to 50 and Y 0 to 20
        /// therefore means passing 0, 0, 50, 20.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(342)]
        void LoadBMP([In()] [MarshalAs(UnmanagedType.BStr)] string aFileName, [In()] double aLeft, [In()] double aBottom, [In()] double aRight, [In()] double aTop);
        
        /// <summary>
        /// Invalidate is the last vtable slot, so a member added later can only be appended after
        /// it without shifting the slots of the members above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(345)]
        void Invalidate();
    }
}
