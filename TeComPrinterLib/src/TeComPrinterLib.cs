/*
 * Declares the managed view of a COM event source: an IDispatch-only event interface whose
 * thirteen methods are identified by DispIds, one delegate type per event with the same parameter
 * list, and two int-backed enums. Nothing here contains logic. The runtime routes each event call
 * through IDispatch by DispId, and the delegates give managed handlers a matching type. The GUID,
 * the DispIds and the enum numbers form the contract with the COM side, so changing any of them
 * still compiles but breaks that match.
 */
namespace TeComPrinterLib {
    using System.Runtime.InteropServices;
    using TeComPrinterLib;
    
    
    /// <summary>
    /// ComImport marks the interface as describing an existing COM type identified by the GUID, not
    /// one defined in managed code. Because it is IDispatch-based, calls are made by DispId through
    /// IDispatch::Invoke. The method names can change freely, but the DispId numbers and parameter
    /// types must stay as the COM side defines them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("53CF6133-FC16-41A2-9F6B-EB9EA847BE14")]
    public interface _ITePrinterEvents {
        /// <summary>
        /// InternalCall leaves the method body to the runtime, which forwards the call to the COM
        /// object. The In attributes mark each parameter as passed into the call only. The same
        /// pattern repeats on every member below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void mouseMove([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void mouseDown([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void mouseUp([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void processEvent([System.Runtime.InteropServices.In] int maxValue, [System.Runtime.InteropServices.In] int value);
        
        /// <summary>
        /// The @ prefix lets the contextual keyword partial serve as the parameter name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void endProcess([System.Runtime.InteropServices.In] bool @partial);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void insertObjectEvent();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void selectObject([System.Runtime.InteropServices.In] bool selItem);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void panEvent([System.Runtime.InteropServices.In] double dx, [System.Runtime.InteropServices.In] double dy);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void zoomAreaEvent();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void zoomOutEvent();
        
        /// <summary>
        /// The atl mouse events carry int coordinates, while mouseDown, mouseUp and mouseMove carry
        /// double coordinates. The two families therefore have distinct signatures, and their
        /// handlers cannot be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void atlMouseUp([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void atlMouseDown([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void atlMouseMove([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what is exposed to COM. Each has the
    /// same parameter list as the interface method it is named after. For example, this one takes
    /// button, x and y as ints, like atlMouseDown with DispId 12, and that match must be kept if
    /// either side changes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_atlMouseDownEventHandler([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_atlMouseMoveEventHandler([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_atlMouseUpEventHandler([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_endProcessEventHandler([System.Runtime.InteropServices.In] bool @partial);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_insertObjectEventEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_mouseDownEventHandler([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_mouseMoveEventHandler([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_mouseUpEventHandler([System.Runtime.InteropServices.In] int button, [System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_panEventEventHandler([System.Runtime.InteropServices.In] double dx, [System.Runtime.InteropServices.In] double dy);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_processEventEventHandler([System.Runtime.InteropServices.In] int maxValue, [System.Runtime.InteropServices.In] int value);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_selectObjectEventHandler([System.Runtime.InteropServices.In] bool selItem);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_zoomAreaEventEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITePrinterEvents_zoomOutEventEventHandler();
    
    /// <summary>
    /// The explicit values fix the number behind each member: casting 1 yields landscape. Casting
    /// any int other than 0 or 1 succeeds without error and gives an unnamed value.
    /// </summary>
    public enum pageOrientation : int {
        portrait = 0,
        landscape = 1,
    }
    
    /// <summary>
    /// A0 through A6 take the values 0 to 6 in order, and Custom follows at 7, so a size maps
    /// directly to its number. As with pageOrientation, casting an int outside 0 to 7 yields a
    /// value with no named member rather than an error, so code that switches on this enum cannot
    /// assume a named case.
    /// </summary>
    public enum pageSize : int {
        A0 = 0,
        A1 = 1,
        A2 = 2,
        A3 = 3,
        A4 = 4,
        A5 = 5,
        A6 = 6,
        Custom = 7,
    }
}
