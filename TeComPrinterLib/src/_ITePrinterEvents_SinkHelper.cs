/*
 * Acts as the COM sink that the event provider advises to the component's connection point,
 * turning each event callback into a call on one stored .NET delegate. The provider's add methods
 * create one helper per handler, set a single delegate field, and record the Advise cookie in
 * m_dwCookie. The matching remove later passes that cookie to Unadvise. Every callback method
 * checks its own delegate for null first, so a helper ignores all events except the one whose
 * delegate was set.
 */
using System.Runtime.InteropServices;
using stdole;
namespace TeComPrinterLib
{
    /// <summary>
    /// FHidden marks the sink as hidden in type-library browsers. ClassInterfaceType.None gives COM
    /// no class interface, so callers reach the helper only through the _ITePrinterEvents interface
    /// it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ITePrinterEvents_SinkHelper : _ITePrinterEvents
    {
        public _ITePrinterEvents_mouseMoveEventHandler m_mouseMoveDelegate;

        public _ITePrinterEvents_mouseDownEventHandler m_mouseDownDelegate;

        public _ITePrinterEvents_mouseUpEventHandler m_mouseUpDelegate;

        public _ITePrinterEvents_processEventEventHandler m_processEventDelegate;

        public _ITePrinterEvents_endProcessEventHandler m_endProcessDelegate;

        public _ITePrinterEvents_insertObjectEventEventHandler m_insertObjectEventDelegate;

        public _ITePrinterEvents_selectObjectEventHandler m_selectObjectDelegate;

        public _ITePrinterEvents_panEventEventHandler m_panEventDelegate;

        public _ITePrinterEvents_zoomAreaEventEventHandler m_zoomAreaEventDelegate;

        public _ITePrinterEvents_zoomOutEventEventHandler m_zoomOutEventDelegate;

        public _ITePrinterEvents_atlMouseUpEventHandler m_atlMouseUpDelegate;

        public _ITePrinterEvents_atlMouseDownEventHandler m_atlMouseDownDelegate;

        public _ITePrinterEvents_atlMouseMoveEventHandler m_atlMouseMoveDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise. It stays 0 until the provider assigns it, and the
        /// provider's remove methods need it to unadvise this exact helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check makes an unused callback a no-op; with the delegate set, x and y pass
        /// through unchanged.
        /// </summary>
        public void mouseMove(double x, double y)
        {
            if (this.m_mouseMoveDelegate != null)
            {
                this.m_mouseMoveDelegate(x, y);
            }
        }

        public void mouseDown(int button, double x, double y)
        {
            if (this.m_mouseDownDelegate != null)
            {
                this.m_mouseDownDelegate(button, x, y);
            }
        }

        public void mouseUp(int button, double x, double y)
        {
            if (this.m_mouseUpDelegate != null)
            {
                this.m_mouseUpDelegate(button, x, y);
            }
        }

        /// <summary>
        /// Passes maxValue and value through unchanged. No range check is made on either value.
        /// </summary>
        public void processEvent(int maxValue, int value)
        {
            if (this.m_processEventDelegate != null)
            {
                this.m_processEventDelegate(maxValue, value);
            }
        }

        /// <summary>
        /// Forwards the partial flag to the endProcess delegate when one is set, and otherwise does
        /// nothing.
        /// </summary>
        public void endProcess(bool @partial)
        {
            if (this.m_endProcessDelegate != null)
            {
                this.m_endProcessDelegate(@partial);
            }
        }

        public void insertObjectEvent()
        {
            if (this.m_insertObjectEventDelegate != null)
            {
                this.m_insertObjectEventDelegate();
            }
        }

        public void selectObject(bool selItem)
        {
            if (this.m_selectObjectDelegate != null)
            {
                this.m_selectObjectDelegate(selItem);
            }
        }

        public void panEvent(double dx, double dy)
        {
            if (this.m_panEventDelegate != null)
            {
                this.m_panEventDelegate(dx, dy);
            }
        }

        public void zoomAreaEvent()
        {
            if (this.m_zoomAreaEventDelegate != null)
            {
                this.m_zoomAreaEventDelegate();
            }
        }

        public void zoomOutEvent()
        {
            if (this.m_zoomOutEventDelegate != null)
            {
                this.m_zoomOutEventDelegate();
            }
        }

        /// <summary>
        /// Takes int button and coordinates, unlike mouseUp, whose coordinates are double; the
        /// values are forwarded without conversion.
        /// </summary>
        public void atlMouseUp(int button, int x, int y)
        {
            if (this.m_atlMouseUpDelegate != null)
            {
                this.m_atlMouseUpDelegate(button, x, y);
            }
        }

        public void atlMouseDown(int button, int x, int y)
        {
            if (this.m_atlMouseDownDelegate != null)
            {
                this.m_atlMouseDownDelegate(button, x, y);
            }
        }

        public void atlMouseMove(int x, int y)
        {
            if (this.m_atlMouseMoveDelegate != null)
            {
                this.m_atlMouseMoveDelegate(x, y);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Every delegate starts null and the
        /// cookie starts at 0, so a fresh helper ignores all callbacks until one delegate is
        /// assigned.
        /// </summary>
        internal _ITePrinterEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_mouseMoveDelegate = null;
            this.m_mouseDownDelegate = null;
            this.m_mouseUpDelegate = null;
            this.m_processEventDelegate = null;
            this.m_endProcessDelegate = null;
            this.m_insertObjectEventDelegate = null;
            this.m_selectObjectDelegate = null;
            this.m_panEventDelegate = null;
            this.m_zoomAreaEventDelegate = null;
            this.m_zoomOutEventDelegate = null;
            this.m_atlMouseUpDelegate = null;
            this.m_atlMouseDownDelegate = null;
            this.m_atlMouseMoveDelegate = null;
        }
    }
}
