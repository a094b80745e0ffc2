/*
 * Declares the managed view of a COM dual interface, so .NET code can make typed calls on a COM
 * object. No member has a managed body: the runtime turns each call into a call on the object,
 * marshalling strings as BSTR, object values as VARIANT and enums as integers. TePrinterClass
 * implements this interface, and the enums declared beside it supply several parameter and result
 * types. No member sets PreserveSig, so a failing HRESULT reaches the caller as an exception, and
 * each non-void result is the method's retval parameter.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TeComPrinterLib
{
    /// <summary>
    /// ComImport marks the interface as defined by COM, and the GUID is the interface ID requested
    /// from the object on a cast, so it has to equal the ID the server exposes. With no
    /// InterfaceType attribute the interface counts as dual, and its vtable slots follow
    /// declaration order after the IDispatch slots. Inserting, removing or reordering a member
    /// shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("3D1C2BB1-6D87-42CA-A681-BBA7697031F8")]
    public interface ITePrinter
    {
        /// <summary>
        /// DispId is the member ID used when the object is called through IDispatch, as late-bound
        /// and scripting callers do. It has to match the server's type library, and IDs need not be
        /// contiguous, as the gaps between them here show.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void execute();

        /// <summary>
        /// The default value is compiled into each caller, so a call that omits textValue sends an
        /// empty string. Changing the default affects only callers rebuilt afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void addText([In][MarshalAs(UnmanagedType.BStr)] string textValue = "");

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void setAlign([In] Alignment value);

        /// <summary>
        /// A bool result on a COM interface is marshalled from VARIANT_BOOL by default, so the
        /// server's false arrives as a plain false return, while a failure HRESULT throws instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        bool printExecute([In][MarshalAs(UnmanagedType.BStr)] string printTitle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void addImage([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// With only viewName given, x1 and y1 get 3.3999999014383402e+37 and x2 and y2 get its
        /// negative, so the call sends x1 &gt; x2 and y1 &gt; y2, and userName gets the empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void addMap([In][MarshalAs(UnmanagedType.BStr)] string viewName, [In][MarshalAs(UnmanagedType.BStr)] string userName = "", [In] double x1 = 3.3999999014383402e+37, [In] double y1 = 3.3999999014383402e+37, [In] double x2 = -3.3999999014383402e+37, [In] double y2 = -3.3999999014383402e+37);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        int getLayoutObjectCount();

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native copy is freed by the
        /// marshaller, so the caller owns nothing native.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLayoutObjectName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        int getLayoutObjectPropertiesCount([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLayoutObjectPropertyName([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In] int index);

        /// <summary>
        /// UnmanagedType.Struct makes the result a VARIANT, which the runtime turns into a boxed
        /// managed value (for example VT_I4 into int and VT_BSTR into string), so callers have to
        /// test or cast the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getLayoutObjectPropertyValue([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In] int index);

        /// <summary>
        /// The value goes out as a VARIANT whose type follows the boxed runtime type, for example
        /// int becomes VT_I4 and double becomes VT_R8. setObjectPropertyValueByName sends the value
        /// the same way but names the property instead of indexing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void setObjectPropertyValue([In][MarshalAs(UnmanagedType.BStr)] string objName, [In] int index, [In][MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        int getLayoutSelectObjectCount();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLayoutSelectObjectName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        void setObjectPropertyValueByName([In][MarshalAs(UnmanagedType.BStr)] string objName, [In][MarshalAs(UnmanagedType.BStr)] string propertyName, [In][MarshalAs(UnmanagedType.Struct)] object value);

        /// <summary>
        /// The MAP_MODE argument crosses as its int value, and C# does not range-check enums, so an
        /// integer cast to MAP_MODE outside its members reaches the server unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        void setMapMode([In] MAP_MODE mode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        void sendObjectToBack();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void bringObjectToFront();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        void addRectangle();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        void addEllipse();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        void addLine();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        void stopProcess();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        void addScale();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        bool selectObject([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        void addNorth();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        void hrzDisplacement([In] double value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        void vrtDisplacement([In] double value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        void recompose();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        void removeSelectedItems();

        /// <summary>
        /// The server's integer is cast to LAYOUT_TYPES without a check, so code switching on the
        /// result needs a default branch for values the enum does not name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        LAYOUT_TYPES getLayoutObjectType([In][MarshalAs(UnmanagedType.BStr)] string objectName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        void setLayoutMode([In] LAYOUT_MODE mode);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(45)]
        PROPERTY_TYPE getLayoutPropertyType([In][MarshalAs(UnmanagedType.BStr)] string objectName, [In][MarshalAs(UnmanagedType.BStr)] string propertyName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(46)]
        void forceFullUpdate();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        void addDatabase();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(48)]
        bool save([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(49)]
        bool open([In][MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        void newEmptyPage();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(51)]
        void addMText([In][MarshalAs(UnmanagedType.BStr)] string textValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(52)]
        void addPoliticalDivision();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(53)]
        void copyToClipboard();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(54)]
        void pasteFromClipboard();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(55)]
        bool clipboardIsEmpty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(56)]
        void addBarcode([In][MarshalAs(UnmanagedType.BStr)] string textValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(57)]
        void addVLineControl();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(58)]
        void addHLineControl();
    }
}
