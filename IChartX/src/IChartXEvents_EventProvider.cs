/*
 * Carries events from the chart control's COM connection point into .NET delegates.
 * IChartXEvents_EventProvider wraps the control's connection point container and only looks up the
 * connection point, in Init, when the first handler is attached. Every attached handler gets its
 * own IChartXEvents_SinkHelper, advised separately. The control therefore calls every helper on
 * each event, and each helper forwards only through the single delegate slot it holds. Removing a
 * handler unadvises its helper by cookie, and removing the last one releases the connection point
 * so the next attach runs Init again. All attach and detach calls lock the provider instance.
 */
namespace IChartX
{
    using System.Runtime.InteropServices;
    using System;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class IChartXEvents_SinkHelper : IChartXEvents
    {
        /// <summary>
        /// Passes a mouse press from the control, with the integer X, Y pair, the double x, y pair,
        /// the button and the shift state, unchanged to the attached delegate. A helper created for
        /// any other event has this slot null, so there the call does nothing.
        /// </summary>
        public void OnMouseDown(int X, int Y, double x, double y, TxMouseButton Button, TxShiftState Shift)
        {
            // This check is needed because every advised helper receives every event, while the
            // add methods fill only one delegate slot per helper.
            if (m_OnMouseDownDelegate != null)
            {
                m_OnMouseDownDelegate(X, Y, x, y, Button, Shift);
            }
        }

        /// <summary>
        /// Forwards a mouse release with the same six arguments as OnMouseDown. Helpers created for
        /// other events skip it through the null check.
        /// </summary>
        public void OnMouseUp(int X, int Y, double x, double y, TxMouseButton Button, TxShiftState Shift)
        {
            if (m_OnMouseUpDelegate != null)
            {
                m_OnMouseUpDelegate(X, Y, x, y, Button, Shift);
            }
        }

        /// <summary>
        /// Mouse move carries no button argument, only the two coordinate pairs and the shift
        /// state.
        /// </summary>
        public void OnMouseMove(int X, int Y, double x, double y, TxShiftState Shift)
        {
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(X, Y, x, y, Shift);
            }
        }

        /// <summary>
        /// ShowMenu is passed by reference, so a value the handler assigns goes back to the control
        /// through the same variable. When this helper holds no delegate, the value stays as the
        /// control passed it.
        /// </summary>
        public void OnSeriesMouseUp(string ID, double x, double y, TxMouseButton Button, TxShiftState Shift, ref bool ShowMenu)
        {
            if (m_OnSeriesMouseUpDelegate != null)
            {
                m_OnSeriesMouseUpDelegate(ID, x, y, Button, Shift, ref ShowMenu);
            }
        }

        /// <summary>
        /// Works like OnSeriesMouseUp: ID, the coordinates, the button and the shift state go out
        /// by value, and only ShowMenu can be changed by the handler and returned to the control.
        /// </summary>
        public void OnSeriesMouseDown(string ID, double x, double y, TxMouseButton Button, TxShiftState Shift, ref bool ShowMenu)
        {
            if (m_OnSeriesMouseDownDelegate != null)
            {
                m_OnSeriesMouseDownDelegate(ID, x, y, Button, Shift, ref ShowMenu);
            }
        }

        /// <summary>
        /// The series move event has no button or shift arguments, but it still hands ShowMenu by
        /// reference so the handler's assignment reaches the control.
        /// </summary>
        public void OnSeriesMouseMove(string ID, double x, double y, ref bool ShowMenu)
        {
            if (m_OnSeriesMouseMoveDelegate != null)
            {
                m_OnSeriesMouseMoveDelegate(ID, x, y, ref ShowMenu);
            }
        }

        /// <summary>
        /// Takes no arguments. It only calls the attached delegate, so the helper adds no state or
        /// ordering of its own.
        /// </summary>
        public void OnAfterDraw()
        {
            if (m_OnAfterDrawDelegate != null)
            {
                m_OnAfterDrawDelegate();
            }
        }

        /// <summary>
        /// A plain notification with no arguments, forwarded only by the helper whose resize slot
        /// was filled in add_OnResize.
        /// </summary>
        public void OnResize()
        {
            if (m_OnResizeDelegate != null)
            {
                m_OnResizeDelegate();
            }
        }

        /// <summary>
        /// Forwards the double-click notification. As with the other no-argument events, helpers
        /// for other events ignore it.
        /// </summary>
        public void OnDblClick()
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate();
            }
        }

        /// <summary>
        /// All four size limits are passed by reference. Whatever the handler writes to MinWidth,
        /// MinHeight, MaxWidth or MaxHeight is what the control sees after the call, and with no
        /// delegate the limits are returned untouched.
        /// </summary>
        public void OnConstrainedResize(ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight)
        {
            if (m_OnConstrainedResizeDelegate != null)
            {
                m_OnConstrainedResizeDelegate(ref MinWidth, ref MinHeight, ref MaxWidth, ref MaxHeight);
            }
        }

        /// <summary>
        /// Forwards the single-click notification to the helper's click delegate, if this helper
        /// has one.
        /// </summary>
        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
            }
        }

        /// <summary>
        /// NewWidth, NewHeight and Resize all travel by reference, so the handler can both change
        /// the proposed size and set the Resize flag, and the control reads all three back. Helpers
        /// without this delegate leave all three as received.
        /// </summary>
        public void OnCanResize(ref int NewWidth, ref int NewHeight, ref bool Resize)
        {
            if (m_OnCanResizeDelegate != null)
            {
                m_OnCanResizeDelegate(ref NewWidth, ref NewHeight, ref Resize);
            }
        }

        /// <summary>
        /// Hands the four zoom bounds to the delegate by value. Nothing flows back to the control
        /// from this event.
        /// </summary>
        public void OnZoomEnded(double XMin, double XMax, double YMin, double YMax)
        {
            if (m_OnZoomEndedDelegate != null)
            {
                m_OnZoomEndedDelegate(XMin, XMax, YMin, YMax);
            }
        }

        /// <summary>
        /// Forwards the change notification with no arguments.
        /// </summary>
        public void OnChange()
        {
            if (m_OnChangeDelegate != null)
            {
                m_OnChangeDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the provider's add
        /// methods, creates helpers.
        /// </summary>
        internal IChartXEvents_SinkHelper()
        {
            // The cookie stays 0 until the add method stores the value that Advise returned.
            // remove passes that stored value to Unadvise.
            m_dwCookie = 0;
            // Every slot starts null, and each add method then sets exactly one. That is what lets
            // the null checks in the event methods skip every event but the one this helper was
            // made for.
            m_OnMouseDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnSeriesMouseUpDelegate = null;
            m_OnSeriesMouseDownDelegate = null;
            m_OnSeriesMouseMoveDelegate = null;
            m_OnAfterDrawDelegate = null;
            m_OnResizeDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnConstrainedResizeDelegate = null;
            m_OnClickDelegate = null;
            m_OnCanResizeDelegate = null;
            m_OnZoomEndedDelegate = null;
            m_OnChangeDelegate = null;
        }
    }

    internal sealed partial class IChartXEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// The add methods call it whenever m_ConnectionPoint is null, so it runs before the first
        /// attach and again after the last handler has been removed.
        /// </summary>
        private void Init()
        {
            // The GUID identifies the event interface whose connection point is requested from the
            // container.
            Guid g = typeof(IChartXEvents).GUID;
            // An error result from FindConnectionPoint surfaces as an exception, and
            // m_ConnectionPoint then stays null, so the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // A new list is created on each Init, replacing the null left behind when the last
            // handler was removed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Attaches a mouse-down handler by advising a new sink helper that carries only this
        /// delegate. Every add method below follows the same steps, differing only in which
        /// delegate slot it fills.
        /// </summary>
        public void add_OnMouseDown(IChartXEvents_OnMouseDownEventHandler handler)
        {
            // The lock serializes attach and detach on this provider, so Init, Advise and the list
            // update happen as one step per caller.
            lock (this)
            {
                // Lazy start: the connection point is looked up only when it is first needed, or
                // needed again after the last removal cleared it.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                // Each handler gets its own Advise, so three attached handlers mean three
                // connections, and the control calls all three helpers on every event. The
                // connection cookie is kept on the helper because it is the only way Unadvise can
                // find this particular connection later.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The delegate is set after Advise returns. An event the control raises in between
                // finds the slot null and is skipped.
                sinkHelper.m_OnMouseDownDelegate = handler;
                // Keeping the helper in the list lets remove find it by delegate and keeps a
                // reference to it while it is advised.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches one mouse-down handler. It finds the first helper whose mouse-down slot equals
        /// the handler, unadvises it and drops it from the list. When nothing matches, the loop
        /// ends without any change.
        /// </summary>
        public void remove_OnMouseDown(IChartXEvents_OnMouseDownEventHandler handler)
        {
            lock (this)
            {
                // count is read before any removal, so count == 1 below means this helper was the
                // only one left. For example, with two handlers attached, the first removal sees 2
                // and keeps the connection open, and the second sees 1 and releases it. The list
                // is null before the first add and after the last removal, so a call at those
                // times sees count 0 and changes nothing.
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same method on the same object still matches. If the same handler was
                    // attached twice, each call removes only the first matching helper.
                    if ((helper.m_OnMouseDownDelegate != null) && helper.m_OnMouseDownDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise, and both happen inside the
                        // lock, so a concurrent add or remove never sees a half-removed entry.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            // Releasing the connection point and nulling the list make
                            // m_ConnectionPoint == null the signal that the next add must call
                            // Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // The loop stops here because RemoveAt has shifted the remaining indexes
                        // and count no longer matches the list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a mouse-up handler using the same per-handler helper and Advise pattern as
        /// add_OnMouseDown.
        /// </summary>
        public void add_OnMouseUp(IChartXEvents_OnMouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                // The cookie is stored on the helper before the delegate is set, exactly as for
                // the other events.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose mouse-up slot equals the handler. It also closes the
        /// connection when that helper was the last one in the list.
        /// </summary>
        public void remove_OnMouseUp(IChartXEvents_OnMouseUpEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    // Only the mouse-up slot is compared. A helper holding the same delegate under
                    // a different event never matches here.
                    if ((helper.m_OnMouseUpDelegate != null) && helper.m_OnMouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a mouse-move handler. It opens the connection point first if no handler is
        /// currently attached.
        /// </summary>
        public void add_OnMouseMove(IChartXEvents_OnMouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a mouse-move handler, using the same count-before-removal rule to decide when
        /// to release the connection.
        /// </summary>
        public void remove_OnMouseMove(IChartXEvents_OnMouseMoveEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnMouseMoveDelegate != null) && helper.m_OnMouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a series mouse-up handler. The helper's OnSeriesMouseUp then forwards ShowMenu
        /// by reference to it.
        /// </summary>
        public void add_OnSeriesMouseUp(IChartXEvents_OnSeriesMouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSeriesMouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a series mouse-up handler. After the last helper is gone, the connection point
        /// is released and the list is nulled.
        /// </summary>
        public void remove_OnSeriesMouseUp(IChartXEvents_OnSeriesMouseUpEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnSeriesMouseUpDelegate != null) && helper.m_OnSeriesMouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a series mouse-down handler through a freshly advised helper of its own.
        /// </summary>
        public void add_OnSeriesMouseDown(IChartXEvents_OnSeriesMouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSeriesMouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a series mouse-down handler. When nothing matches, the call leaves the list and
        /// the connection unchanged.
        /// </summary>
        public void remove_OnSeriesMouseDown(IChartXEvents_OnSeriesMouseDownEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnSeriesMouseDownDelegate != null) && helper.m_OnSeriesMouseDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a series mouse-move handler. Like all add methods, it adds a new helper even
        /// when an equal handler is already attached.
        /// </summary>
        public void add_OnSeriesMouseMove(IChartXEvents_OnSeriesMouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSeriesMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first matching series mouse-move handler and unadvises its cookie.
        /// </summary>
        public void remove_OnSeriesMouseMove(IChartXEvents_OnSeriesMouseMoveEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnSeriesMouseMoveDelegate != null) && helper.m_OnSeriesMouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches an after-draw handler, opening the connection on first use.
        /// </summary>
        public void add_OnAfterDraw(IChartXEvents_OnAfterDrawEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAfterDrawDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches an after-draw handler. The connection closes only when the list held just this
        /// helper.
        /// </summary>
        public void remove_OnAfterDraw(IChartXEvents_OnAfterDrawEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnAfterDrawDelegate != null) && helper.m_OnAfterDrawDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a resize handler through its own advised helper.
        /// </summary>
        public void add_OnResize(IChartXEvents_OnResizeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a resize handler by comparing only the resize slot of each helper.
        /// </summary>
        public void remove_OnResize(IChartXEvents_OnResizeEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnResizeDelegate != null) && helper.m_OnResizeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a double-click handler, storing the cookie returned by Advise on the new
        /// helper.
        /// </summary>
        public void add_OnDblClick(IChartXEvents_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a double-click handler and breaks out right after the removal because the
        /// indexes have shifted.
        /// </summary>
        public void remove_OnDblClick(IChartXEvents_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnDblClickDelegate != null) && helper.m_OnDblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a constrained-resize handler. Its helper hands the four limits to the delegate
        /// by reference.
        /// </summary>
        public void add_OnConstrainedResize(IChartXEvents_OnConstrainedResizeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnConstrainedResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a constrained-resize handler. When the last helper goes, the connection point
        /// is released so Init runs again on the next add.
        /// </summary>
        public void remove_OnConstrainedResize(IChartXEvents_OnConstrainedResizeEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnConstrainedResizeDelegate != null) && helper.m_OnConstrainedResizeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a click handler with its own helper and connection cookie.
        /// </summary>
        public void add_OnClick(IChartXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches the first click helper whose delegate equals the handler.
        /// </summary>
        public void remove_OnClick(IChartXEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnClickDelegate != null) && helper.m_OnClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a can-resize handler. Its helper passes NewWidth, NewHeight and Resize by
        /// reference so the handler's changes reach the control.
        /// </summary>
        public void add_OnCanResize(IChartXEvents_OnCanResizeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnCanResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a can-resize handler, following the same unadvise-then-release order as the
        /// other remove methods.
        /// </summary>
        public void remove_OnCanResize(IChartXEvents_OnCanResizeEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnCanResizeDelegate != null) && helper.m_OnCanResizeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a zoom-ended handler that will receive the four bounds by value.
        /// </summary>
        public void add_OnZoomEnded(IChartXEvents_OnZoomEndedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnZoomEndedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a zoom-ended handler. Removing the only remaining helper closes the connection.
        /// </summary>
        public void remove_OnZoomEnded(IChartXEvents_OnZoomEndedEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnZoomEndedDelegate != null) && helper.m_OnZoomEndedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Attaches a change handler through a new advised helper.
        /// </summary>
        public void add_OnChange(IChartXEvents_OnChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IChartXEvents_SinkHelper sinkHelper = new IChartXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Detaches a change handler. Like every remove method, it reads the list count first and
        /// fails if no handler is attached at all.
        /// </summary>
        public void remove_OnChange(IChartXEvents_OnChangeEventHandler handler)
        {
            lock (this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    IChartXEvents_SinkHelper helper = (IChartXEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if ((helper.m_OnChangeDelegate != null) && helper.m_OnChangeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only. No connection point is looked up until the first add calls
        /// Init. The cast throws InvalidCastException when the object does not implement the
        /// container interface, and a null container passes the cast but makes the first Init fail.
        /// </summary>
        public IChartXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }


        /// <summary>
        /// Runs the finalizer's cleanup directly, then SuppressFinalize keeps the garbage collector
        /// from calling the finalizer a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }
}
