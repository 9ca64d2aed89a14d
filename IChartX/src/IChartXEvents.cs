/*
 * Declares the dispatch-only COM event interface the chart component calls on its host. A host
 * sink implementing it gets each notification by DispId, and the ref parameters carry values the
 * handler sets back to the component on return.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IChartX
{
    /// <summary>
    /// Because calls arrive through IDispatch::Invoke keyed by DispId, member order here does not
    /// matter, but each DispId and the Guid must match the component's own definitions.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("BE181840-AAA4-4699-833C-B1D21BEBFA05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChartXEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChange();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnZoomEnded([In] double aLeft, [In] double aTop, [In] double aRight, [In] double aBottom);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCanResize([In][Out] ref int NewWidth, [In][Out] ref int NewHeight, [In][Out] ref bool ReSize);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClick();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnConstrainedResize([In][Out] ref int MinWidth, [In][Out] ref int MinHeight, [In][Out] ref int MaxWidth, [In][Out] ref int MaxHeight);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnResize();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAfterDraw();

        /// <summary>
        /// Whatever the handler leaves in aCanDefault is passed back to the component.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSeriesMouseMove([In, MarshalAs(UnmanagedType.BStr)] string aSeriesName, [In] double aX, [In] double aY, [In][Out] ref bool aCanDefault);
    }
}
