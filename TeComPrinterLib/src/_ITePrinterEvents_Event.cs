/*
 * Declares the thirteen notifications of a TePrinter object as .NET events. ComEventInterface
 * tells the runtime which source interface they come from and which provider class handles
 * subscribing and unsubscribing.
 */
using System.Runtime.InteropServices;

namespace TeComPrinterLib
{
    /// <summary>
    /// Managed events of the _ITePrinterEvents source interface; subscriptions go to
    /// _ITePrinterEvents_EventProvider. The selectObject notification is selectObjectEvent, since
    /// TePrinterClass already has a selectObject method.
    /// </summary>
    [ComEventInterface(typeof(_ITePrinterEvents), typeof(_ITePrinterEvents_EventProvider))]
    public interface _ITePrinterEvents_Event
    {
        event _ITePrinterEvents_mouseMoveEventHandler mouseMove;

        event _ITePrinterEvents_mouseDownEventHandler mouseDown;

        event _ITePrinterEvents_mouseUpEventHandler mouseUp;

        event _ITePrinterEvents_processEventEventHandler processEvent;

        event _ITePrinterEvents_endProcessEventHandler endProcess;

        /// <summary>
        /// insertObjectEvent, zoomAreaEvent and zoomOutEvent have their own delegate types here,
        /// while AxTePrinter offers them as plain EventHandler.
        /// </summary>
        event _ITePrinterEvents_insertObjectEventEventHandler insertObjectEvent;

        event _ITePrinterEvents_selectObjectEventHandler selectObjectEvent;

        event _ITePrinterEvents_panEventEventHandler panEvent;

        event _ITePrinterEvents_zoomAreaEventEventHandler zoomAreaEvent;

        event _ITePrinterEvents_zoomOutEventEventHandler zoomOutEvent;

        event _ITePrinterEvents_atlMouseUpEventHandler atlMouseUp;

        event _ITePrinterEvents_atlMouseDownEventHandler atlMouseDown;

        event _ITePrinterEvents_atlMouseMoveEventHandler atlMouseMove;
    }
}
