/*
 * Bridges the particle-tracking component's connection-point events to .NET delegates and declares
 * the COM types used to load the grid and query paths and velocities. Subscribing to OnProgress or
 * OnError on the component object is routed to the event provider. The provider finds the
 * component's connection point on first use, creates one sink helper per delegate and advises it.
 * The component then calls each advised sink, and each sink forwards only to the delegate it
 * holds. Removing the last handler unadvises it, releases the connection point and resets the
 * provider, so a later subscription starts over.
 */
namespace PaTrackX
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives event calls from the component through IPaTrackEvents. Each instance carries at
    /// most one of the two delegates, so the other callback is ignored by its null check.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IPaTrackEvents_SinkHelper : IPaTrackEvents
    {
        public IPaTrackEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IPaTrackEvents_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise for this sink; the provider passes it back to
        /// Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;
        public void OnProgress(int total, int current)
        {
            // A sink created for an error handler has no progress delegate, so this check stops
            // the component's progress calls to it from throwing.
            if (this.m_OnProgressDelegate != null)
            {
                this.m_OnProgressDelegate(total, current);
            }
        }

        public void OnError(int code, string Message)
        {
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(code, Message);
            }
        }

        /// <summary>
        /// Only the event provider creates sinks, and it fills in the cookie and one delegate right
        /// after Advise.
        /// </summary>
        internal IPaTrackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnProgressDelegate = null;
            this.m_OnErrorDelegate = null;
        }
    }

    internal sealed partial class IPaTrackEvents_EventProvider : IPaTrackEvents_Event, System.IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per subscribed delegate, in subscription order. It is reset to null
        /// together with the connection point when the last handler goes.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs on the first subscription, and again after the last removal has cleared the
        /// connection point, starting with an empty sink list each time.
        /// </summary>
        private void Init()
        {
            System.Guid g = typeof(IPaTrackEvents).GUID;
            // Asks the component's container for the connection point of this event interface;
            // every sink is advised on this one point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnProgress(IPaTrackEvents_OnProgressEventHandler newDelegate)
        {
            // Locking on the provider serializes all add and remove calls, so the list, the
            // connection point and the deferred Init stay consistent across threads.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise, so adding the same delegate
                // twice yields two sinks and the handler runs twice per event.
                IPaTrackEvents_SinkHelper helper = new IPaTrackEvents_SinkHelper();
                // The cookie is stored on the sink before the sink enters the list, because
                // removal finds the sink there and needs the cookie to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnProgressDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnProgress(IPaTrackEvents_OnProgressEventHandler oldDelegate)
        {
            lock (this)
            {
                // count is read before any removal, so count <= 1 below means the list held only
                // the matched sink. With no list, before the first add or after the last removal,
                // count is 0 and nothing happens.
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IPaTrackEvents_SinkHelper helper = (IPaTrackEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Only the first sink whose progress delegate equals oldDelegate is
                    // removed; sinks holding only an error delegate are skipped by the null
                    // check. With progress A and error B added, removing A finds it at index
                    // 0, unadvises it and keeps the point because count is 2. Removing B
                    // afterward sees count 1 and releases the point.
                    if ((helper.m_OnProgressDelegate != null) && helper.m_OnProgressDelegate.Equals(oldDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            // Once no sink remains, the connection point is released and
                            // nulled, so the next add calls Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        public void add_OnError(IPaTrackEvents_OnErrorEventHandler newDelegate)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IPaTrackEvents_SinkHelper helper = new IPaTrackEvents_SinkHelper();
                // As with progress, each error handler gets a separate sink and a separate Advise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnErrorDelegate = newDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnError(IPaTrackEvents_OnErrorEventHandler oldDelegate)
        {
            lock (this)
            {
                int count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    IPaTrackEvents_SinkHelper helper = (IPaTrackEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                    // Matches error handlers only; the release rules are the same as for
                    // progress removal.
                    if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(oldDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The cast requires the component object to implement the connection-point container
        /// interface, which Init relies on later.
        /// </summary>
        public IPaTrackEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("PaTrackX.IPaTrackEvents\0\0"), Guid("B0206556-7C08-4D63-ABF0-ABF53788A762")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class PaTrackClass : IPaTrack, PaTrack, IPaTrackEvents_Event
    {
        /// <summary>
        /// Calls go through the runtime to the component by these DispIds. Init loads the grid that
        /// the path and velocity methods then query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Init([In] ref System.Array x_loc, [In] ref System.Array y_loc, [In] ref System.Array kx, [In] ref System.Array ky, [In] ref System.Array porosity, [In] ref System.Array heads, [In] ref System.Array active);
        /// <summary>
        /// GetPathLines takes start coordinates as arrays, while GetPathLine takes a single start
        /// point. Both take the times array and a TPLDirection and return an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern System.Array GetPathLines([In] ref System.Array x, [In] ref System.Array y, [In] ref System.Array times, [In] TPLDirection direction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern System.Array GetPathLine([In] double x, [In] double y, [In] ref System.Array times, [In] TPLDirection direction);
        /// <summary>
        /// vx and vy are passed by reference, so their incoming values are sent and the velocity
        /// comes back in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetVelocityAt([In] double x, [In] double y, [In, Out] ref double vx, [In, Out] ref double vy);
    }

    /// <summary>
    /// ComEventInterface makes the runtime handle OnError and OnProgress subscriptions on the
    /// component object through IPaTrackEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IPaTrackEvents), typeof(IPaTrackEvents_EventProvider))]
    public interface IPaTrackEvents_Event
    {
        event IPaTrackEvents_OnErrorEventHandler OnError;

        event IPaTrackEvents_OnProgressEventHandler OnProgress;
    }

    [ComImport, Guid("168DA188-6CF9-4EF7-847A-659CEEF39AB0"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPaTrack
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Init([In] ref System.Array x_loc, [In] ref System.Array y_loc, [In] ref System.Array kx, [In] ref System.Array ky, [In] ref System.Array porosity, [In] ref System.Array heads, [In] ref System.Array active);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        System.Array GetPathLines([In] ref System.Array x, [In] ref System.Array y, [In] ref System.Array times, [In] TPLDirection direction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        System.Array GetPathLine([In] double x, [In] double y, [In] ref System.Array times, [In] TPLDirection direction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void GetVelocityAt([In] double x, [In] double y, [In, Out] ref double vx, [In, Out] ref double vy);
    }

    /// <summary>
    /// A dispatch-only interface: the component calls the sink's methods by these DispIds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("C3DD3BD8-2ACC-4F43-B43B-92BA1487052D")]
    public interface IPaTrackEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnError([In] int code, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnProgress([In] int total, [In] int current);
    }

    [ComVisible(false)]
    public delegate void IPaTrackEvents_OnErrorEventHandler([In] int code, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    [ComVisible(false)]
    public delegate void IPaTrackEvents_OnProgressEventHandler([In] int total, [In] int current);

    [Guid("0C7D3A1C-5A5C-4958-81EC-6642E36532A9")]
    public enum TPLDirection
    {
        /// <summary>
        /// Values count from 0 in declaration order, so pldForward is passed to the component as 0
        /// and pldBackward as 1.
        /// </summary>
        pldForward,
        pldBackward
    }

    [Guid("39D11CC0-B663-4D9B-A425-8F515FA7F97E")]
    public enum TPStatus
    {
        /// <summary>
        /// pstNormal is 0 and the rest follow in declaration order up to pstTravelTimeExceeded at
        /// 7.
        /// </summary>
        pstNormal,
        pstStartedFromInactiveCell,
        pstEnteredToInactiveCell,
        pstDischargedAcrossBoundary,
        pstHitStagnationPoint,
        pstCapturedByPumpingWell,
        pstCapturedByInjectionWell,
        pstTravelTimeExceeded
    }
}
