/*
 * The parts of the particle-tracking component's interop view beside PaTrackX.cs: the coclass
 * interface PaTrack, the events of PaTrackClass, the event provider's events (carried by its add_
 * and remove_ methods) and its release of the sinks on Dispose or finalization.
 */
using System.Runtime.InteropServices;

namespace PaTrackX
{
    [ComImport, Guid("168DA188-6CF9-4EF7-847A-659CEEF39AB0"), CoClass(typeof(PaTrackClass))]
    public interface PaTrack : IPaTrack, IPaTrackEvents_Event
    {
    }

    public partial class PaTrackClass
    {
        public virtual extern event IPaTrackEvents_OnErrorEventHandler OnError;

        public virtual extern event IPaTrackEvents_OnProgressEventHandler OnProgress;
    }

    internal sealed partial class IPaTrackEvents_EventProvider
    {
        event IPaTrackEvents_OnErrorEventHandler IPaTrackEvents_Event.OnError
        {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        event IPaTrackEvents_OnProgressEventHandler IPaTrackEvents_Event.OnProgress
        {
            add { add_OnProgress(value); }
            remove { remove_OnProgress(value); }
        }

        ~IPaTrackEvents_EventProvider()
        {
            ReleaseSinks();
        }

        /// <summary>Unadvises every sink still connected and releases the connection point.</summary>
        private void ReleaseSinks()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (IPaTrackEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
