using System.Runtime.InteropServices;

namespace TeComPrinterLib
{
    /// <summary>
    /// Coclass interface: <c>new TePrinter()</c> creates a TePrinterClass, reached through
    /// ITePrinter and the managed events of _ITePrinterEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("3D1C2BB1-6D87-42CA-A681-BBA7697031F8")]
    [CoClass(typeof(TePrinterClass))]
    public interface TePrinter : ITePrinter, _ITePrinterEvents_Event
    {
    }
}
