// Plain stand-in for the native layout-and-printing component, which isn't available here: the
// component's one connection point, for _ITePrinterEvents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TeComPrinterLib;

namespace TePrinterStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EventConnectionPoint : IConnectionPoint
    {
        private readonly SortedDictionary<int, _ITePrinterEvents> sinks = new SortedDictionary<int, _ITePrinterEvents>();

        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_ITePrinterEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Raises a notification on every advised sink, in the order they were advised.
        /// </summary>
        internal void Raise(Action<_ITePrinterEvents> notification)
        {
            foreach (_ITePrinterEvents sink in this.sinks.Values.ToList())
            {
                notification(sink);
            }
        }

        /// <summary>
        /// The point handed out as a COM object, as the native component hands it out.
        /// </summary>
        internal IConnectionPoint AsComObject()
        {
            return (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(this), typeof(ComConnectionPoint));
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        [ComImport]
        [Guid("9bcc9ec4-242e-4f73-8d11-301bb1f46474")]
        private class ComConnectionPoint
        {
        }
    }
}
