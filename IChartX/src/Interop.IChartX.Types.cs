/*
 * The types of the chart control's interop view that the other files use: its Tx*
 * enums (their member names are the control's own choice; nothing here reads them by name), the
 * delegates of its events, the OLE font type and the fields of the event sink and provider.
 */
namespace IChartX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// None of the Tx enums gives explicit values, so members number from 0 in declaration order:
    /// taLeftJustify is 0, taRightJustify 1 and taCenter 2. The control receives these integers, so
    /// reordering or inserting a member changes what it sees.
    /// </summary>
    public enum TxAlignment { taLeftJustify, taRightJustify, taCenter }

    public enum TxAxisLabelsStyle { talAuto, talNone, talValue, talMark, talText }

    public enum TxAxisLocation { alLeft, alRight, alTop, alBottom }

    public enum TxAxisTicksDirection { tdInside, tdOutside, tdBoth }

    /// <summary>
    /// bsRectangle here, bsNone in TxBorderStyle and bsSolid in TxBrushStyle share a prefix. Each
    /// name is scoped to its enum and is written with the enum type, so they never clash.
    /// </summary>
    public enum TxBarStyles { bsRectangle, bsPyramid, bsInvPyramid, bsCilinder, bsEllipse, bsArrow }

    public enum TxBevelCut { bvNone, bvLowered, bvRaised, bvSpace }

    public enum TxBorderStyle { bsNone, bsSingle }

    public enum TxBrushStyle { bsSolid, bsClear, bsHorizontal, bsVertical, bsFDiagonal, bsBDiagonal, bsCross, bsDiagCross }

    public enum TxColConTypes { cctNone, cctColorMap, cctContour, cctBoth }

    public enum TxColContPalette { ccpRainbow, ccpGray, ccpHot, ccpCool, ccpCustom }

    public enum TxColContState { ccsIdle, ccsCalculating, ccsReady }

    public enum TxColorStyle { csSolid, csGradient }

    public enum TxDragMode { dmManual, dmAutomatic }

    public enum TxFontCharSet { fcsAnsi, fcsDefault, fcsSymbol }

    public enum TxFontPitch { fpDefault, fpVariable, fpFixed }

    /// <summary>
    /// The values run from 0 to 4 with no Flags attribute, so one value names one style. Or'ing
    /// fsBold (1) with fsItalic (2) gives 3, which is fsUnderline.
    /// </summary>
    public enum TxFontStyle { fsNone, fsBold, fsItalic, fsUnderline, fsStrikeOut }

    public enum TxGradientStyle { gsTopBottom, gsBottomTop, gsLeftRight, gsRightLeft }

    public enum TxLegendPosition { lpLeft, lpRight, lpTop, lpBottom }

    public enum TxMarkerStyles { msNone, msRectangle, msCircle, msTriangle, msDownTriangle, msCross, msDiagCross, msStar, msDiamond }

    public enum TxMouseButton { mbLeft, mbRight, mbMiddle }

    public enum TxPenMode { pmBlack, pmWhite, pmNop, pmNot, pmCopy, pmNotCopy, pmMerge, pmMask, pmXor }

    public enum TxPenStyle { psSolid, psDash, psDot, psDashDot, psDashDotDot, psClear, psInsideFrame }

    public enum TxPictureStyle { pcsCenter, pcsStretch, pcsTile }

    public enum TxSeriesStyles { ssLine, ssPoints, ssBar, ssArea }

    public enum TxShadingQuality { sqLow, sqMedium, sqHigh }

    public enum TxShiftState { ssNone, ssShift, ssAlt, ssCtrl }

    public enum TxTextAlignment { txaLeft, txaCenter, txaRight }

    public enum TxTitleStyle { tsNone, tsNormal, tsBold }

    public enum TxVolumeStyle { vsNone, vsShadow, vs3D }

    /// <summary>
    /// The mouse delegates take int X, Y and double x, y, names that C# tells apart only by case.
    /// The int pair and the double pair arrive together in the same event.
    /// </summary>
    public delegate void IChartXEvents_OnMouseDownEventHandler(int X, int Y, double x, double y, TxMouseButton Button, TxShiftState Shift);
    public delegate void IChartXEvents_OnMouseUpEventHandler(int X, int Y, double x, double y, TxMouseButton Button, TxShiftState Shift);
    public delegate void IChartXEvents_OnMouseMoveEventHandler(int X, int Y, double x, double y, TxShiftState Shift);
    /// <summary>
    /// ShowMenu is ref, so a handler can overwrite it, and the new value goes back to the control
    /// when the handler returns.
    /// </summary>
    public delegate void IChartXEvents_OnSeriesMouseUpEventHandler(string ID, double x, double y, TxMouseButton Button, TxShiftState Shift, ref bool ShowMenu);
    public delegate void IChartXEvents_OnSeriesMouseDownEventHandler(string ID, double x, double y, TxMouseButton Button, TxShiftState Shift, ref bool ShowMenu);
    public delegate void IChartXEvents_OnSeriesMouseMoveEventHandler(string ID, double x, double y, ref bool ShowMenu);
    public delegate void IChartXEvents_OnAfterDrawEventHandler();
    public delegate void IChartXEvents_OnResizeEventHandler();
    public delegate void IChartXEvents_OnDblClickEventHandler();
    /// <summary>
    /// The four limits are ref, so a handler narrows or widens them by assigning to the parameters.
    /// </summary>
    public delegate void IChartXEvents_OnConstrainedResizeEventHandler(ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
    public delegate void IChartXEvents_OnClickEventHandler();
    public delegate void IChartXEvents_OnCanResizeEventHandler(ref int NewWidth, ref int NewHeight, ref bool Resize);
    /// <summary>
    /// The bounds arrive as XMin, XMax, YMin, YMax, an X pair then a Y pair, unlike the interleaved
    /// order of GetMinMax. A zoom over X 0 to 100 and Y -5 to 5 delivers 0, 100, -5, 5.
    /// </summary>
    public delegate void IChartXEvents_OnZoomEndedEventHandler(double XMin, double XMax, double YMin, double YMax);
    public delegate void IChartXEvents_OnChangeEventHandler();

    public sealed partial class IChartXEvents_SinkHelper
    {
        /// <summary>
        /// Identifies this sink's connection on the connection point. ReleaseSinks hands it to
        /// Unadvise to disconnect exactly that sink.
        /// </summary>
        public int m_dwCookie;
        public IChartXEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IChartXEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IChartXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IChartXEvents_OnSeriesMouseUpEventHandler m_OnSeriesMouseUpDelegate;
        public IChartXEvents_OnSeriesMouseDownEventHandler m_OnSeriesMouseDownDelegate;
        public IChartXEvents_OnSeriesMouseMoveEventHandler m_OnSeriesMouseMoveDelegate;
        public IChartXEvents_OnAfterDrawEventHandler m_OnAfterDrawDelegate;
        public IChartXEvents_OnResizeEventHandler m_OnResizeDelegate;
        public IChartXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IChartXEvents_OnConstrainedResizeEventHandler m_OnConstrainedResizeDelegate;
        public IChartXEvents_OnClickEventHandler m_OnClickDelegate;
        public IChartXEvents_OnCanResizeEventHandler m_OnCanResizeDelegate;
        public IChartXEvents_OnZoomEndedEventHandler m_OnZoomEndedDelegate;
        public IChartXEvents_OnChangeEventHandler m_OnChangeDelegate;
    }

    internal sealed partial class IChartXEvents_EventProvider
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers. ReleaseSinks casts each element to IChartXEvents_SinkHelper in
        /// its foreach, so an element of any other type would throw InvalidCastException there.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value here means the sinks are already released, and ReleaseSinks returns at once
        /// when it finds null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the finalizer thread, so the sinks are unadvised when the provider is collected.
        /// </summary>
        ~IChartXEvents_EventProvider()
        {
            ReleaseSinks();
        }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        private void ReleaseSinks()
        {
            // Locking the instance keeps two callers from unadvising and releasing the same
            // connection point at the same time.
            lock (this)
            {
                // A repeated call finds m_ConnectionPoint null and does nothing, so the release
                // happens only once.
                if (m_ConnectionPoint == null) return;
                // m_aEventSinkHelpers must be non-null whenever m_ConnectionPoint is set, or this
                // loop throws NullReferenceException.
                foreach (IChartXEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // Decrements the runtime wrapper's reference count on the connection point, so the
                // COM object can be freed without waiting for garbage collection.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                // Clearing both fields makes any later call stop at the null check above.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}

namespace stdole
{
    using System.Runtime.InteropServices;

    /// <summary>The OLE Automation font (IFontDisp), a dispatch interface with no members of its own.</summary>
    [ComImport, Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp
    {
    }
}
