/*
 * Bridges the printer component's COM connection point to .NET event handlers, with one add and
 * one remove method for each event. The constructor only stores the connection point container,
 * and the first add finds the connection point through Init. Every add creates a
 * _ITePrinterEvents_SinkHelper that holds that one handler, advises it to the connection point,
 * and keeps it, along with its cookie, in a list shared by all event kinds. A remove unadvises the
 * first matching helper. If that helper was the last one in the list, it also releases the
 * connection point, so a later add starts over through Init. All add and remove methods lock on
 * the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using stdole;
namespace TeComPrinterLib
{
    internal sealed partial class _ITePrinterEvents_EventProvider : _ITePrinterEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the connection
        /// point each time the point has to be found again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per successful add, across all thirteen event kinds, in the order
        /// they were added. It is null until the first add and becomes null again after the last
        /// helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no helper is advised. Every add tests it to decide whether Init must run, and
        /// the remove that empties the list releases it and clears it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs inside an add's lock whenever the connection point is null. It asks the container
        /// for the connection point of one interface ID, stores it, and starts an empty helper
        /// list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // These sixteen bytes form the interface ID handed to FindConnectionPoint, and the
            // same ID is built on every Init, so each re-initialisation asks for the same
            // connection point.
            Guid guid = new Guid(new byte[16]
            {
                51,
                97,
                207,
                83,
                22,
                252,
                162,
                65,
                159,
                107,
                235,
                158,
                168,
                71,
                190,
                20
            });
            // If this call throws, nothing has been assigned yet, so the provider stays
            // uninitialised and the calling add's finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh, empty list goes with each newly found connection point. The remove that
            // releases the point also drops the list, so the two are rebuilt together here.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers one mouseMove handler by giving it its own sink helper and its own Advise
        /// call. Adding the same handler twice therefore creates two helpers and two cookies, and
        /// the handler runs twice per event.
        /// </summary>
        public void add_mouseMove(_ITePrinterEvents_mouseMoveEventHandler handler)
        {
            // The lock object is the provider itself, and every add and remove takes it. The null
            // check, Init, Advise and list changes below therefore never interleave between
            // threads.
            Monitor.Enter(this);
            try
            {
                // Lazy start: the first add, or the first add after the last remove, finds the
                // connection point here.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper starts with every delegate null and its cookie at 0.
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper goes into the list. If Advise throws, the helper
                // is dropped, and the list never holds a helper without a cookie from Advise.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise. A callback arriving in between finds
                // m_mouseMoveDelegate null, and the helper skips it.
                sinkHelper.m_mouseMoveDelegate = handler;
                // Listing the helper is what lets remove_mouseMove find it later by handler and
                // unadvise it with the stored cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one mouseMove handler. It scans the shared list for the first helper whose
        /// mouseMove delegate equals the handler and unadvises it. If that helper was the only one
        /// left, it also releases the connection point. A handler that was never added is ignored.
        /// </summary>
        public void remove_mouseMove(_ITePrinterEvents_mouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null before any add and after the last helper was removed; in both cases there
                // is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal. It bounds the scan and also tells whether
                    // the matched helper was the last one in the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Helpers made for other events have this field null and are skipped.
                            // Delegate Equals compares target and method, so a new delegate built
                            // from the same instance method still matches.
                            if (sinkHelper.m_mouseMoveDelegate != null && sinkHelper.m_mouseMoveDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the helper is already gone from the list, and finally still
                                // releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count includes helpers for all event kinds. Example: one
                                // mouseMove helper and one endProcess helper give count 2, so
                                // removing the mouseMove one breaks here and keeps the point.
                                // Removing the endProcess one later sees count 1 and falls through
                                // to the release.
                                if (count > 1)
                                {
                                    break;
                                }
                                // With no advised helpers left, this releases the runtime callable
                                // wrapper reference held for the connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing both fields returns the provider to its starting state,
                                // so the next add of any event runs Init again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when entry i did not match. The loop stops right after
                            // a removal, so removing by index never shifts an entry it still has
                            // to visit.
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_mouseMove, with the handler kept in m_mouseDownDelegate. The helper's
        /// mouseDown then passes button, x and y straight to it.
        /// </summary>
        public void add_mouseDown(_ITePrinterEvents_mouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                // Each mouseDown registration gets its own cookie, which remove_mouseDown later
                // hands back to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_mouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper per call, keyed on m_mouseDownDelegate. If the same handler
        /// was added twice, two calls are needed to stop both callbacks.
        /// </summary>
        public void remove_mouseDown(_ITePrinterEvents_mouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_mouseDownDelegate != null && sinkHelper.m_mouseDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reaching here means count was 1, so this mouseDown helper was
                                // the last helper of any kind.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_mouseMove steps for mouseUp. The helper forwards button, x and y
        /// unchanged.
        /// </summary>
        public void add_mouseUp(_ITePrinterEvents_mouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Only this one field is set on the helper, so its other callback methods stay
                // no-ops.
                sinkHelper.m_mouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_mouseUpDelegate. A handler absent from the
        /// list leaves everything untouched.
        /// </summary>
        public void remove_mouseUp(_ITePrinterEvents_mouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_mouseUpDelegate != null && sinkHelper.m_mouseUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // After this release, the next add of any event kind needs Init to
                                // find the connection point again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a sink for progress callbacks. The sink passes maxValue and value through as the
        /// component reports them.
        /// </summary>
        public void add_processEvent(_ITePrinterEvents_processEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is kept only on the helper, so the helper in the list
                // is the record needed to undo this registration.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_processEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_processEvent by unadvising the first helper whose m_processEventDelegate
        /// equals the handler. Progress callbacks to other processEvent handlers continue.
        /// </summary>
        public void remove_processEvent(_ITePrinterEvents_processEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_processEventDelegate != null && sinkHelper.m_processEventDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // The connection point is released only when no helper of any
                                // event kind remains, not when the last processEvent handler goes.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a sink for endProcess. The partial flag reaches the handler unchanged.
        /// </summary>
        public void add_endProcess(_ITePrinterEvents_endProcessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                // Like every add, this calls Advise once per handler, so each endProcess handler
                // is a separate sink on the connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_endProcessDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_endProcessDelegate. Only the first equal
        /// handler in list order is removed.
        /// </summary>
        public void remove_endProcess(_ITePrinterEvents_endProcessEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_endProcessDelegate != null && sinkHelper.m_endProcessDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Both fields are cleared under the lock, so a concurrent add
                                // waits and then sees the null point and runs Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The insertObjectEvent callback carries no arguments; its helper just invokes the stored
        /// parameterless handler.
        /// </summary>
        public void add_insertObjectEvent(_ITePrinterEvents_insertObjectEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_insertObjectEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose m_insertObjectEventDelegate equals the handler, unadvises
        /// it, and releases the connection point only if it was the last helper overall.
        /// </summary>
        public void remove_insertObjectEvent(_ITePrinterEvents_insertObjectEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_insertObjectEventDelegate != null && sinkHelper.m_insertObjectEventDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a sink whose handler receives the component's selItem flag unchanged.
        /// </summary>
        public void add_selectObject(_ITePrinterEvents_selectObjectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // The helper passes the selItem flag straight through, as it does for every other
                // event argument.
                sinkHelper.m_selectObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_selectObjectDelegate. Calling it when nothing
        /// is registered does nothing, because the list is null.
        /// </summary>
        public void remove_selectObject(_ITePrinterEvents_selectObjectEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_selectObjectDelegate != null && sinkHelper.m_selectObjectDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a panEvent handler. The helper later forwards the dx and dy doubles the
        /// component reports.
        /// </summary>
        public void add_panEvent(_ITePrinterEvents_panEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_panEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose m_panEventDelegate equals the handler. count was read
        /// before the removal, so count 1 here still means the list is now empty.
        /// </summary>
        public void remove_panEvent(_ITePrinterEvents_panEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_panEventDelegate != null && sinkHelper.m_panEventDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a parameterless zoomAreaEvent handler through its own sink helper and cookie.
        /// </summary>
        public void add_zoomAreaEvent(_ITePrinterEvents_zoomAreaEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_zoomAreaEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_zoomAreaEventDelegate.
        /// </summary>
        public void remove_zoomAreaEvent(_ITePrinterEvents_zoomAreaEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_zoomAreaEventDelegate != null && sinkHelper.m_zoomAreaEventDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a parameterless zoomOutEvent handler, set up exactly as add_zoomAreaEvent but
        /// stored in m_zoomOutEventDelegate.
        /// </summary>
        public void add_zoomOutEvent(_ITePrinterEvents_zoomOutEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_zoomOutEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_zoomOutEventDelegate. An unmatched handler
        /// leaves the list and the connection point as they were.
        /// </summary>
        public void remove_zoomOutEvent(_ITePrinterEvents_zoomOutEventEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_zoomOutEventDelegate != null && sinkHelper.m_zoomOutEventDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an atlMouseUp handler. Unlike mouseUp, its callback carries int coordinates,
        /// which the helper forwards without conversion.
        /// </summary>
        public void add_atlMouseUp(_ITePrinterEvents_atlMouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_atlMouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_atlMouseUpDelegate. A mouseUp helper never
        /// matches here, since its atlMouseUp field stays null.
        /// </summary>
        public void remove_atlMouseUp(_ITePrinterEvents_atlMouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_atlMouseUpDelegate != null && sinkHelper.m_atlMouseUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an atlMouseDown handler that receives int button, x and y from the helper.
        /// </summary>
        public void add_atlMouseDown(_ITePrinterEvents_atlMouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_atlMouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_atlMouseDownDelegate.
        /// </summary>
        public void remove_atlMouseDown(_ITePrinterEvents_atlMouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_atlMouseDownDelegate != null && sinkHelper.m_atlMouseDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an atlMouseMove handler that receives int x and y from the helper.
        /// </summary>
        public void add_atlMouseMove(_ITePrinterEvents_atlMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ITePrinterEvents_SinkHelper sinkHelper = new _ITePrinterEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_atlMouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_mouseMove, keyed on m_atlMouseMoveDelegate. The release at the end
        /// applies here just as it does for every other event kind.
        /// </summary>
        public void remove_atlMouseMove(_ITePrinterEvents_atlMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _ITePrinterEvents_SinkHelper sinkHelper = (_ITePrinterEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (sinkHelper.m_atlMouseMoveDelegate != null && sinkHelper.m_atlMouseMoveDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container, and no connection point is looked up until the first add.
        /// </summary>
        public _ITePrinterEvents_EventProvider(object Container)
        {
            // The cast throws InvalidCastException if Container does not implement
            // IConnectionPointContainer, so a wrong container fails at construction rather than at
            // the first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)Container;
        }

        /// <summary>
        /// All teardown work happens inside Finalize, which is called first, and Dispose itself
        /// touches no field.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Finalize above is a plain method that the GC never runs, so a provider is cleaned up
            // only here; this call has nothing of this class left to stop.
            GC.SuppressFinalize(this);
        }
    }
}
