/*
 * The parts of the gridding component's interop view beside Interop.IntFrm.cs: the coclass
 * interface Interpol, the event interfaces, InterpolClass's Settings and the event provider's
 * release of its sinks on Dispose.
 */
namespace IntFrm
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5B44042-7847-11D4-9BBB-00E029227730")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(InterpolClass))]
    public interface Interpol : IInterpol, IInterpolEvents_Event
    {
    }

    public interface IInterpolEvents
    {
    }

    public interface IInterpolEvents_Event
    {
    }

    public partial class InterpolClass
    {
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern object Settings
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    internal sealed partial class IInterpolEvents_EventProvider
    {
        ~IInterpolEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        /// <summary>Unadvises every sink still connected; Dispose and the finalizer call it.</summary>
        private void ReleaseSinks()
        {
            if (this.m_ConnectionPoint == null) return;
            foreach (IInterpolEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            this.m_aEventSinkHelpers.Clear();
        }
    }
}
