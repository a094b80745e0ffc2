/*
 * Hosts the COM control in a Windows Forms AxHost and turns its COM notifications into .NET
 * events. The class id given to the base constructor lets AxHost create the control. Once it
 * exists, AxHost calls CreateSink, which advises a new AxTePrinterEventMulticaster on the
 * control's _ITePrinterEvents connection point and keeps the cookie. DetachSink later disconnects
 * through that cookie. There is one internal RaiseOn method per event, and each invokes its event
 * only when it has subscribers.
 */
using System;
using System.Windows.Forms;
namespace AxTeComPrinterLib
{
    /// <summary>
    /// Windows Forms host of the layout-and-printing control. Callers reach ITePrinter through
    /// GetOcx(); the control's notifications come back through AxTePrinterEventMulticaster as the
    /// events below, with this control as sender.
    /// </summary>
    [AxHost.Clsid("{02f2f0af-e832-46ca-9d75-a312fb2d8837}")]
    public class AxTePrinter : AxHost
    {
        /// <summary>
        /// Set only by CreateSink, so DetachSink relies on CreateSink having run before it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;


        /// <summary>
        /// The same class id as the Clsid attribute, written without braces; AxHost creates the
        /// control from it.
        /// </summary>
        public AxTePrinter() : base("02f2f0af-e832-46ca-9d75-a312fb2d8837")
        {
        }


        /// <summary>
        /// The three mouse events carry an Event suffix here (mouseMoveEvent for mouseMove of
        /// _ITePrinterEvents_Event), while the atl mouse events below keep their plain names.
        /// </summary>
        public event _ITePrinterEvents_mouseMoveEventHandler mouseMoveEvent;

        public event _ITePrinterEvents_mouseDownEventHandler mouseDownEvent;

        public event _ITePrinterEvents_mouseUpEventHandler mouseUpEvent;

        public event _ITePrinterEvents_processEventEventHandler processEvent;

        public event _ITePrinterEvents_endProcessEventHandler endProcess;

        /// <summary>
        /// Plain EventHandler, so subscribers get a sender and an EventArgs rather than the
        /// _ITePrinterEvents_insertObjectEventEventHandler signature; the same holds for
        /// zoomAreaEvent and zoomOutEvent.
        /// </summary>
        public event EventHandler insertObjectEvent;

        public event _ITePrinterEvents_selectObjectEventHandler selectObjectEvent;

        public event _ITePrinterEvents_panEventEventHandler panEvent;

        public event EventHandler zoomAreaEvent;

        public event EventHandler zoomOutEvent;

        public event _ITePrinterEvents_atlMouseUpEventHandler atlMouseUp;

        public event _ITePrinterEvents_atlMouseDownEventHandler atlMouseDown;

        public event _ITePrinterEvents_atlMouseMoveEventHandler atlMouseMove;


        /// <summary>
        /// Connects a new multicaster for this control to the control's _ITePrinterEvents.
        /// </summary>
        protected override void CreateSink()
        {
            // The multicaster is built around this control. The interface type
            // TeComPrinterLib._ITePrinterEvents picks which connection point of GetOcx() it is
            // advised on.
            this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), new AxTePrinterEventMulticaster(this), typeof(TeComPrinterLib._ITePrinterEvents));
        }


        protected override void DetachSink()
        {
            // Ends the advise made in CreateSink, so the control stops calling the multicaster.
            this.cookie.Disconnect();
        }


        /// <summary>
        /// An event with no subscribers is null, so the check avoids a NullReferenceException. The
        /// sender is passed on as given, not replaced by this control.
        /// </summary>
        internal void RaiseOnmouseMoveEvent(object sender, _ITePrinterEvents_mouseMoveEvent e)
        {
            if (this.mouseMoveEvent != null)
            {
                this.mouseMoveEvent(sender, e);
            }
        }


        internal void RaiseOnmouseDownEvent(object sender, _ITePrinterEvents_mouseDownEvent e)
        {
            if (this.mouseDownEvent != null)
            {
                this.mouseDownEvent(sender, e);
            }
        }


        internal void RaiseOnmouseUpEvent(object sender, _ITePrinterEvents_mouseUpEvent e)
        {
            if (this.mouseUpEvent != null)
            {
                this.mouseUpEvent(sender, e);
            }
        }


        internal void RaiseOnprocessEvent(object sender, _ITePrinterEvents_processEventEvent e)
        {
            if (this.processEvent != null)
            {
                this.processEvent(sender, e);
            }
        }


        internal void RaiseOnendProcess(object sender, _ITePrinterEvents_endProcessEvent e)
        {
            if (this.endProcess != null)
            {
                this.endProcess(sender, e);
            }
        }


        /// <summary>
        /// One of three Raise methods that take a plain EventArgs, matching the EventHandler
        /// events.
        /// </summary>
        internal void RaiseOninsertObjectEvent(object sender, EventArgs e)
        {
            if (this.insertObjectEvent != null)
            {
                this.insertObjectEvent(sender, e);
            }
        }


        internal void RaiseOnselectObjectEvent(object sender, _ITePrinterEvents_selectObjectEvent e)
        {
            if (this.selectObjectEvent != null)
            {
                this.selectObjectEvent(sender, e);
            }
        }


        internal void RaiseOnpanEvent(object sender, _ITePrinterEvents_panEventEvent e)
        {
            if (this.panEvent != null)
            {
                this.panEvent(sender, e);
            }
        }


        internal void RaiseOnzoomAreaEvent(object sender, EventArgs e)
        {
            if (this.zoomAreaEvent != null)
            {
                this.zoomAreaEvent(sender, e);
            }
        }


        internal void RaiseOnzoomOutEvent(object sender, EventArgs e)
        {
            if (this.zoomOutEvent != null)
            {
                this.zoomOutEvent(sender, e);
            }
        }


        internal void RaiseOnatlMouseUp(object sender, _ITePrinterEvents_atlMouseUpEvent e)
        {
            if (this.atlMouseUp != null)
            {
                this.atlMouseUp(sender, e);
            }
        }


        internal void RaiseOnatlMouseDown(object sender, _ITePrinterEvents_atlMouseDownEvent e)
        {
            if (this.atlMouseDown != null)
            {
                this.atlMouseDown(sender, e);
            }
        }


        internal void RaiseOnatlMouseMove(object sender, _ITePrinterEvents_atlMouseMoveEvent e)
        {
            if (this.atlMouseMove != null)
            {
                this.atlMouseMove(sender, e);
            }
        }
    }
}
