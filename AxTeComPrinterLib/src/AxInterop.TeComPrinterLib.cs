/*
 * Carries events from a COM printer control into .NET handlers. AxTePrinterEventMulticaster
 * implements the COM event interface _ITePrinterEvents. Each of its callbacks wraps the incoming
 * arguments in a small class of public fields, then passes that object to a matching Raise method
 * on its parent AxTePrinter, with the parent also given as sender. Callbacks without arguments
 * pass a fresh System.EventArgs instead. The delegate types at the end give the handler signatures
 * for events carrying these argument classes.
 */
using System.Runtime;
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
namespace AxTeComPrinterLib
{
    /// <summary>
    /// Holds the two double coordinates of a mouseMove callback exactly as the control passed them,
    /// with no rounding or conversion.
    /// </summary>
    public class _ITePrinterEvents_mouseMoveEvent
    {
        public double x;

        public double y;


        public _ITePrinterEvents_mouseMoveEvent(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// The button value is copied unchanged from the COM callback, so handlers see whatever integer
    /// the control reports.
    /// </summary>
    public class _ITePrinterEvents_mouseDownEvent
    {
        public int button;

        public double x;

        public double y;


        public _ITePrinterEvents_mouseDownEvent(int button, double x, double y)
        {
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }


    public class _ITePrinterEvents_mouseUpEvent
    {
        public int button;

        public double x;

        public double y;


        public _ITePrinterEvents_mouseUpEvent(int button, double x, double y)
        {
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// Both counts are stored as received, and nothing checks that value stays within maxValue. For
    /// example, value 30 with maxValue 120 arrives as is, and any fraction such as 0.25 is left for
    /// the handler to compute.
    /// </summary>
    public class _ITePrinterEvents_processEventEvent
    {
        public int maxValue;

        public int value;


        public _ITePrinterEvents_processEventEvent(int maxValue, int value)
        {
            this.maxValue = maxValue;
            this.value = value;
        }
    }


    /// <summary>
    /// Wraps the single flag that endProcess receives, so a handler can tell whether the run was
    /// reported as partial.
    /// </summary>
    public class _ITePrinterEvents_endProcessEvent
    {
        public bool partial;


        public _ITePrinterEvents_endProcessEvent(bool partial)
        {
            this.partial = partial;
        }
    }


    public class _ITePrinterEvents_selectObjectEvent
    {
        public bool selItem;


        public _ITePrinterEvents_selectObjectEvent(bool selItem)
        {
            this.selItem = selItem;
        }
    }


    /// <summary>
    /// dx and dy are stored as the control reports them, with no scaling applied.
    /// </summary>
    public class _ITePrinterEvents_panEventEvent
    {
        public double dx;

        public double dy;


        public _ITePrinterEvents_panEventEvent(double dx, double dy)
        {
            this.dx = dx;
            this.dy = dy;
        }
    }


    /// <summary>
    /// Unlike mouseUp, this variant carries integer coordinates, so handlers should not assume the
    /// two kinds of events share the same units.
    /// </summary>
    public class _ITePrinterEvents_atlMouseUpEvent
    {
        public int button;

        public int x;

        public int y;


        public _ITePrinterEvents_atlMouseUpEvent(int button, int x, int y)
        {
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }


    public class _ITePrinterEvents_atlMouseDownEvent
    {
        public int button;

        public int x;

        public int y;


        public _ITePrinterEvents_atlMouseDownEvent(int button, int x, int y)
        {
            this.button = button;
            this.x = x;
            this.y = y;
        }
    }


    public class _ITePrinterEvents_atlMouseMoveEvent
    {
        public int x;

        public int y;


        public _ITePrinterEvents_atlMouseMoveEvent(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None, COM gets no class interface for this type and reaches it only
    /// through the interfaces it implements, here _ITePrinterEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTePrinterEventMulticaster : TeComPrinterLib._ITePrinterEvents
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Every callback uses it both as the
        /// target of the Raise call and as the sender, so a null parent would throw at the first
        /// event.
        /// </summary>
        AxTePrinter parent;
        public AxTePrinterEventMulticaster(AxTePrinter parent)
        {
            this.parent = parent;
        }


        /// <summary>
        /// These callbacks are virtual, so a subclass can override one to change how that single
        /// event is forwarded while the others keep the default path.
        /// </summary>
        public virtual void mouseMove(double x, double y)
        {
            _ITePrinterEvents_mouseMoveEvent e = new _ITePrinterEvents_mouseMoveEvent(x, y);
            parent.RaiseOnmouseMoveEvent(parent, e);
        }


        public virtual void mouseDown(int button, double x, double y)
        {
            _ITePrinterEvents_mouseDownEvent e = new _ITePrinterEvents_mouseDownEvent(button, x, y);
            parent.RaiseOnmouseDownEvent(parent, e);
        }


        public virtual void mouseUp(int button, double x, double y)
        {
            _ITePrinterEvents_mouseUpEvent e = new _ITePrinterEvents_mouseUpEvent(button, x, y);
            parent.RaiseOnmouseUpEvent(parent, e);
        }


        public virtual void processEvent(int maxValue, int value)
        {
            _ITePrinterEvents_processEventEvent e = new _ITePrinterEvents_processEventEvent(maxValue, value);
            parent.RaiseOnprocessEvent(parent, e);
        }


        public virtual void endProcess(bool partial)
        {
            _ITePrinterEvents_endProcessEvent e = new _ITePrinterEvents_endProcessEvent(partial);
            parent.RaiseOnendProcess(parent, e);
        }


        /// <summary>
        /// A new EventArgs is made on every call, even though it carries no data.
        /// </summary>
        public virtual void insertObjectEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOninsertObjectEvent(parent, e);
        }


        public virtual void selectObject(bool selItem)
        {
            _ITePrinterEvents_selectObjectEvent e = new _ITePrinterEvents_selectObjectEvent(selItem);
            parent.RaiseOnselectObjectEvent(parent, e);
        }


        /// <summary>
        /// Pan deltas are forwarded in the same order the control supplies them, dx first and then
        /// dy.
        /// </summary>
        public virtual void panEvent(double dx, double dy)
        {
            _ITePrinterEvents_panEventEvent e = new _ITePrinterEvents_panEventEvent(dx, dy);
            parent.RaiseOnpanEvent(parent, e);
        }


        public virtual void zoomAreaEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnzoomAreaEvent(parent, e);
        }


        public virtual void zoomOutEvent()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnzoomOutEvent(parent, e);
        }


        /// <summary>
        /// The three atl callbacks follow the same wrap-then-raise pattern, but they use the
        /// int-based argument classes.
        /// </summary>
        public virtual void atlMouseUp(int button, int x, int y)
        {
            _ITePrinterEvents_atlMouseUpEvent e = new _ITePrinterEvents_atlMouseUpEvent(button, x, y);
            parent.RaiseOnatlMouseUp(parent, e);
        }


        public virtual void atlMouseDown(int button, int x, int y)
        {
            _ITePrinterEvents_atlMouseDownEvent e = new _ITePrinterEvents_atlMouseDownEvent(button, x, y);
            parent.RaiseOnatlMouseDown(parent, e);
        }


        /// <summary>
        /// atlMouseMove has no button argument, so its argument object holds only x and y.
        /// </summary>
        public virtual void atlMouseMove(int x, int y)
        {
            _ITePrinterEvents_atlMouseMoveEvent e = new _ITePrinterEvents_atlMouseMoveEvent(x, y);
            parent.RaiseOnatlMouseMove(parent, e);
        }
    }


    /// <summary>
    /// Each delegate pairs an object sender with one argument class. When the multicaster raises
    /// the event, that sender is the parent AxTePrinter.
    /// </summary>
    public delegate void _ITePrinterEvents_atlMouseDownEventHandler(object sender, _ITePrinterEvents_atlMouseDownEvent e);

    public delegate void _ITePrinterEvents_atlMouseMoveEventHandler(object sender, _ITePrinterEvents_atlMouseMoveEvent e);

    public delegate void _ITePrinterEvents_atlMouseUpEventHandler(object sender, _ITePrinterEvents_atlMouseUpEvent e);

    public delegate void _ITePrinterEvents_endProcessEventHandler(object sender, _ITePrinterEvents_endProcessEvent e);

    public delegate void _ITePrinterEvents_mouseDownEventHandler(object sender, _ITePrinterEvents_mouseDownEvent e);

    public delegate void _ITePrinterEvents_mouseMoveEventHandler(object sender, _ITePrinterEvents_mouseMoveEvent e);

    public delegate void _ITePrinterEvents_mouseUpEventHandler(object sender, _ITePrinterEvents_mouseUpEvent e);

    public delegate void _ITePrinterEvents_panEventEventHandler(object sender, _ITePrinterEvents_panEventEvent e);

    public delegate void _ITePrinterEvents_processEventEventHandler(object sender, _ITePrinterEvents_processEventEvent e);

    public delegate void _ITePrinterEvents_selectObjectEventHandler(object sender, _ITePrinterEvents_selectObjectEvent e);
}
