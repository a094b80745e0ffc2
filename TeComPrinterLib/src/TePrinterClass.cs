/*
 * Declares the creatable COM class that stands for the object behind ITePrinter: new
 * TePrinterClass() makes the runtime create the registered COM object and wrap it, and members are
 * then called on that wrapper. The class holds no fields or logic of its own; each method and
 * event accessor is extern, with a body supplied by the runtime that forwards to the COM object.
 * Its methods repeat ITePrinter's signatures and DispIds one for one, so a change on either side
 * has to be made on the other. The events at the end let .NET handlers receive the notifications
 * the COM object raises through its event source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeComPrinterLib
{
    /// <summary>
    /// The GUID is the class ID handed to COM at creation, so it has to match the server's
    /// registration; when nothing is registered under it, construction throws a COMException.
    /// ClassInterface None means no class interface is generated, so COM sees only the listed
    /// interfaces. The ComSourceInterfaces string is a list of names, each ended by a NUL with a
    /// second NUL closing the list. It names _ITePrinterEvents as the source interface whose
    /// notifications the events below receive.
    /// </summary>
    [ComImport]
    [Guid("02F2F0AF-E832-46CA-9D75-A312FB2D8837")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TeComPrinterLib._ITePrinterEvents\0\0")]
    public class TePrinterClass : ITePrinter, TePrinter, _ITePrinterEvents_Event
    {
        /// <summary>
        /// A call on a class method is forwarded to the ITePrinter member with the same signature,
        /// so each name, parameter type, marshalling attribute and DispId here has to stay
        /// identical to the interface. The wrapper holds a COM reference until it is collected;
        /// Marshal.FinalReleaseComObject releases it early, after which calls on the same instance
        /// throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void execute();

        /// <summary>
        /// This default is separate from the one in ITePrinter. A call through a TePrinterClass
        /// variable takes it from here and a call through ITePrinter takes it from there, so both
        /// paths send the same value only while the two defaults stay equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void addText([In][MarshalAs(UnmanagedType.BStr)] string textValue = "");

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void setAlign([In] Alignment value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern bool printExecute([In][MarshalAs(UnmanagedType.BStr)] string printTitle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void addImage([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// The four coordinates are plain doubles passed through the vtable slot with no VARIANT
        /// conversion. As with textValue, omitted arguments take this declaration's defaults when
        /// the call is made through the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void addMap([In][MarshalAs(UnmanagedType.BStr)] string viewName, [In][MarshalAs(UnmanagedType.BStr)] string userName = "", [In] double x1 = 3.3999999014383402e+37, [In] double y1 = 3.3999999014383402e+37, [In] double x2 = -3.3999999014383402e+37, [In] double y2 = -3.3999999014383402e+37);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern int getLayoutObjectCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLayoutObjectName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern int getLayoutObjectPropertiesCount([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLayoutObjectPropertyName([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In] int index);

        /// <summary>
        /// A VT_EMPTY result comes back as null and a VT_NULL result as DBNull.Value, so code
        /// reading a property value has to handle both before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getLayoutObjectPropertyValue([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In] int index);

        /// <summary>
        /// Passing null sends VT_EMPTY and DBNull.Value sends VT_NULL. Other values are wrapped by
        /// their boxed type, so an int and a long with the same number reach the server as
        /// different VARIANT types (VT_I4 and VT_I8).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void setObjectPropertyValue([In][MarshalAs(UnmanagedType.BStr)] string objName, [In] int index, [In][MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern int getLayoutSelectObjectCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getLayoutSelectObjectName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void setObjectPropertyValueByName([In][MarshalAs(UnmanagedType.BStr)] string objName, [In][MarshalAs(UnmanagedType.BStr)] string propertyName, [In][MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void setMapMode([In] MAP_MODE mode);

        /// <summary>
        /// sendObjectToBack, bringObjectToFront and removeSelectedItems take no arguments, so what
        /// they act on has to be held already by the COM object from earlier calls on the same
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void sendObjectToBack();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public virtual extern void bringObjectToFront();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void addRectangle();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        public virtual extern void addEllipse();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern void addLine();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern void stopProcess();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void addScale();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern bool selectObject([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern void addNorth();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern void hrzDisplacement([In] double value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void vrtDisplacement([In] double value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        public virtual extern void recompose();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern void removeSelectedItems();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        public virtual extern LAYOUT_TYPES getLayoutObjectType([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        public virtual extern void setLayoutMode([In] LAYOUT_MODE mode);

        /// <summary>
        /// getLayoutPropertyType names both the object and the property, while
        /// getLayoutObjectPropertyValue indexes the property. A caller holding only an index can
        /// get the name first with getLayoutObjectPropertyName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        public virtual extern PROPERTY_TYPE getLayoutPropertyType([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In][MarshalAs(UnmanagedType.BStr)] string propertyName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        public virtual extern void forceFullUpdate();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        public virtual extern void addDatabase();

        /// <summary>
        /// save and open return the server's bool result rather than throwing, so a false outcome
        /// shows up only in the return value; a failure HRESULT still throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(48)]
        public virtual extern bool save([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(49)]
        public virtual extern bool open([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        public virtual extern void newEmptyPage();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(51)]
        public virtual extern void addMText([In][MarshalAs(UnmanagedType.BStr)] string textValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(52)]
        public virtual extern void addPoliticalDivision();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(53)]
        public virtual extern void copyToClipboard();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(54)]
        public virtual extern void pasteFromClipboard();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(55)]
        public virtual extern bool clipboardIsEmpty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(56)]
        public virtual extern void addBarcode([In][MarshalAs(UnmanagedType.BStr)] string textValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(57)]
        public virtual extern void addVLineControl();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(58)]
        public virtual extern void addHLineControl();

        /// <summary>
        /// The event accessors are supplied by the runtime: adding a handler subscribes to the COM
        /// object's _ITePrinterEvents source, and removing it undoes the subscription. A handler
        /// runs when the server raises the matching notification, with the arguments set by the
        /// event's delegate type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_mouseMoveEventHandler mouseMove;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_mouseDownEventHandler mouseDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_mouseUpEventHandler mouseUp;

        /// <summary>
        /// processEvent and endProcess are separate events with their own delegate types, so a
        /// handler on one never receives the other's notifications.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_processEventEventHandler processEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_endProcessEventHandler endProcess;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_insertObjectEventEventHandler insertObjectEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_selectObjectEventHandler selectObjectEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_panEventEventHandler panEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_zoomAreaEventEventHandler zoomAreaEvent;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_zoomOutEventEventHandler zoomOutEvent;

        /// <summary>
        /// atlMouseUp, atlMouseDown and atlMouseMove are distinct from mouseUp, mouseDown and
        /// mouseMove, so subscribing to one set leaves the other unsubscribed.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_atlMouseUpEventHandler atlMouseUp;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_atlMouseDownEventHandler atlMouseDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _ITePrinterEvents_atlMouseMoveEventHandler atlMouseMove;
    }
}
