// Plain stand-in for the native layout-and-printing component, which isn't available here:
// registers LayoutComponent as what `new TePrinter()` creates, as a Windows host's COM
// registration would.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using TeComPrinterLib;

namespace TePrinterStandIn
{
    public static class Registration
    {
        /// <summary>
        /// The component behind the most recent <c>new TePrinter()</c>; a caller creates the event
        /// provider for it, the part that Windows' runtime does and Mono's doesn't.
        /// </summary>
        public static LayoutComponent LastComponent { get; private set; }

        /// <summary>
        /// Puts the creation delegate into Mono's class factory table, which Mono asks before
        /// CoCreateInstance.
        /// </summary>
        public static void Register()
        {
            FieldInfo table = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            ((Hashtable)table.GetValue(null))[typeof(TePrinterClass)] = new ObjectCreationDelegate(Create);
        }

        private static IntPtr Create(IntPtr aggregator)
        {
            LastComponent = new LayoutComponent();
            return Marshal.GetIUnknownForObject(LastComponent);
        }
    }
}
