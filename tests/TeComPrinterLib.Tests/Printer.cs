using System;
using System.Reflection;
using System.Runtime.InteropServices;
using TeComPrinterLib;
using TePrinterStandIn;
using Xunit;

// The stand-in keeps the latest component and one clipboard per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeComPrinterLib.Tests
{
    /// <summary>
    /// What the host and, on Windows, the runtime do for a caller.
    /// </summary>
    internal static class Printer
    {
        /// <summary>
        /// A component created as a caller creates it, through 001's declarations.
        /// </summary>
        public static TePrinter Create()
        {
            Registration.Register();
            return new TePrinter();
        }

        /// <summary>
        /// The event provider named by _ITePrinterEvents_Event, for the latest component unless
        /// another container is given; under Mono, subscribing on the TePrinter itself aborts.
        /// </summary>
        public static _ITePrinterEvents_Event Events(object container = null)
        {
            Type provider = typeof(_ITePrinterEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_ITePrinterEvents_Event)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { container ?? Registration.LastComponent }, null);
        }
    }
}
