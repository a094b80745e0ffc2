/*
 * Completes the event provider by implementing _ITePrinterEvents_Event explicitly, so these events
 * are reachable only through that interface. Every delegate added or removed goes straight to the
 * provider's add_X or remove_X method for the same notification. Finalize undoes all subscriptions
 * at once. Under a lock on the provider, it unadvises each sink helper's cookie on the connection
 * point, then releases the point and clears both the point and the helper list.
 */
using System.Runtime.InteropServices;
using System.Threading;

namespace TeComPrinterLib
{
    /// <summary>
    /// The provider's _ITePrinterEvents_Event side: each event forwards to its add_X and remove_X
    /// method.
    /// </summary>
    internal sealed partial class _ITePrinterEvents_EventProvider
    {
        /// <summary>
        /// Event names map one to one onto the add_ and remove_ methods, except selectObjectEvent
        /// below.
        /// </summary>
        event _ITePrinterEvents_mouseMoveEventHandler _ITePrinterEvents_Event.mouseMove
        {
            add
            {
                this.add_mouseMove(value);
            }
            remove
            {
                this.remove_mouseMove(value);
            }
        }

        event _ITePrinterEvents_mouseDownEventHandler _ITePrinterEvents_Event.mouseDown
        {
            add
            {
                this.add_mouseDown(value);
            }
            remove
            {
                this.remove_mouseDown(value);
            }
        }

        event _ITePrinterEvents_mouseUpEventHandler _ITePrinterEvents_Event.mouseUp
        {
            add
            {
                this.add_mouseUp(value);
            }
            remove
            {
                this.remove_mouseUp(value);
            }
        }

        event _ITePrinterEvents_processEventEventHandler _ITePrinterEvents_Event.processEvent
        {
            add
            {
                this.add_processEvent(value);
            }
            remove
            {
                this.remove_processEvent(value);
            }
        }

        event _ITePrinterEvents_endProcessEventHandler _ITePrinterEvents_Event.endProcess
        {
            add
            {
                this.add_endProcess(value);
            }
            remove
            {
                this.remove_endProcess(value);
            }
        }

        event _ITePrinterEvents_insertObjectEventEventHandler _ITePrinterEvents_Event.insertObjectEvent
        {
            add
            {
                this.add_insertObjectEvent(value);
            }
            remove
            {
                this.remove_insertObjectEvent(value);
            }
        }

        /// <summary>
        /// The one event whose accessors don't carry its own name: it forwards to add_selectObject
        /// and remove_selectObject.
        /// </summary>
        event _ITePrinterEvents_selectObjectEventHandler _ITePrinterEvents_Event.selectObjectEvent
        {
            add
            {
                this.add_selectObject(value);
            }
            remove
            {
                this.remove_selectObject(value);
            }
        }

        event _ITePrinterEvents_panEventEventHandler _ITePrinterEvents_Event.panEvent
        {
            add
            {
                this.add_panEvent(value);
            }
            remove
            {
                this.remove_panEvent(value);
            }
        }

        event _ITePrinterEvents_zoomAreaEventEventHandler _ITePrinterEvents_Event.zoomAreaEvent
        {
            add
            {
                this.add_zoomAreaEvent(value);
            }
            remove
            {
                this.remove_zoomAreaEvent(value);
            }
        }

        event _ITePrinterEvents_zoomOutEventEventHandler _ITePrinterEvents_Event.zoomOutEvent
        {
            add
            {
                this.add_zoomOutEvent(value);
            }
            remove
            {
                this.remove_zoomOutEvent(value);
            }
        }

        event _ITePrinterEvents_atlMouseUpEventHandler _ITePrinterEvents_Event.atlMouseUp
        {
            add
            {
                this.add_atlMouseUp(value);
            }
            remove
            {
                this.remove_atlMouseUp(value);
            }
        }

        event _ITePrinterEvents_atlMouseDownEventHandler _ITePrinterEvents_Event.atlMouseDown
        {
            add
            {
                this.add_atlMouseDown(value);
            }
            remove
            {
                this.remove_atlMouseDown(value);
            }
        }

        event _ITePrinterEvents_atlMouseMoveEventHandler _ITePrinterEvents_Event.atlMouseMove
        {
            add
            {
                this.add_atlMouseMove(value);
            }
            remove
            {
                this.remove_atlMouseMove(value);
            }
        }

        /// <summary>
        /// Unadvises every listed sink and releases the connection point, leaving the provider
        /// disconnected; a later add connects again through Init.
        /// </summary>
        public void Finalize()
        {
            // Locking the provider instance makes the teardown a single step for other code that
            // locks the same object. The finally releases the lock even when Unadvise or
            // ReleaseComObject throws.
            Monitor.Enter(this);
            try
            {
                // A second call does nothing, since the first one leaves the point null.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper keeps the cookie its Advise returned, and Unadvise needs exactly
                    // that cookie to drop the sink.
                    foreach (_ITePrinterEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Releases the runtime wrapper's reference to the COM connection point. The
                    // field is nulled next, so no later call touches the released wrapper.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Dropping the helper list together with the point keeps the two in step, so
                    // both are null while disconnected.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
