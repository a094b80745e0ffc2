using System;
using System.Reflection;
using System.Runtime.InteropServices;
using TeComPrinterLib;
using TePrinterStandIn;

namespace LayoutExample
{
    /// <summary>
    /// Builds a page from a title, a map view name and a file name, prints it and saves it.
    /// Usage: LayoutExample.exe TITLE VIEW FILE
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: LayoutExample.exe TITLE VIEW FILE");
                return 2;
            }
            string title = args[0], view = args[1], fileName = args[2];

            // The host's part: the stand-in is what `new TePrinter()` creates here.
            Registration.Register();

            TePrinter printer = new TePrinter();
            printer.addText(title);
            printer.addMap(view, x1: 0, y1: 0, x2: 100, y2: 80);
            printer.addScale();
            printer.addNorth();

            for (int i = 0; i < printer.getLayoutObjectCount(); i++)
            {
                string name = printer.getLayoutObjectName(i);
                Console.Write("{0} ({1}):", name, printer.getLayoutObjectType(name));
                for (int p = 0; p < printer.getLayoutObjectPropertiesCount(name); p++)
                {
                    Console.Write(" {0}={1}", printer.getLayoutObjectPropertyName(name, p), printer.getLayoutObjectPropertyValue(name, p));
                }
                Console.WriteLine();
            }

            // The runtime's part on Windows; under Mono, subscribing on the TePrinter itself aborts.
            ComEventInterfaceAttribute eventInterface = (ComEventInterfaceAttribute)typeof(_ITePrinterEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            _ITePrinterEvents_Event events = (_ITePrinterEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { Registration.LastComponent }, null);
            events.processEvent += (maxValue, value) => Console.WriteLine("printing {0} of {1}", value, maxValue);
            events.endProcess += partial => Console.WriteLine(partial ? "printing stopped" : "printing done");

            Console.WriteLine("printed \"{0}\": {1}", title, printer.printExecute(title));
            ((IDisposable)events).Dispose();

            Console.WriteLine("saved to {0}: {1}", fileName, printer.save(fileName));
            TePrinter reopened = new TePrinter();
            Console.WriteLine("opened {0}: {1}, {2} objects", fileName, reopened.open(fileName), reopened.getLayoutObjectCount());
            return 0;
        }
    }
}
