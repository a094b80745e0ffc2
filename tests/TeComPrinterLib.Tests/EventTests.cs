/*
 * Drives printing, selection and subscription on a printer while listening through the COM event
 * provider. Each notification is recorded as a string in calls, so both order and arguments can be
 * compared. Fields initialise in declaration order, so events binds to the component that
 * Printer.Create has just registered. The counting test wraps that component's container to count
 * connection-point lookups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using TePrinterStandIn;
using Xunit;

namespace TeComPrinterLib.Tests
{
    public class EventTests
    {
        private readonly TePrinter printer = Printer.Create();

        private readonly _ITePrinterEvents_Event events = Printer.Events();

        private readonly List<string> calls = new List<string>();

        private void OnProcess(int maxValue, int value)
        {
            // Formats as value/maxValue, so the second of two steps is recorded as "process 2/2".
            this.calls.Add("process " + value + "/" + maxValue);
        }

        private void OnEnd(bool partial)
        {
            this.calls.Add("end " + partial);
        }

        [Fact]
        public void Printing_reports_its_progress_through_the_provider()
        {
            this.printer.addText("Rainfall");
            this.printer.addNorth();
            this.events.processEvent += this.OnProcess;
            this.events.endProcess += this.OnEnd;

            Assert.True(this.printer.printExecute("Rainfall 2026"));

            // With two layout objects, maxValue is 2 and one progress call comes per object,
            // followed by endProcess with partial false for a complete run.
            Assert.Equal(new[] { "process 1/2", "process 2/2", "end False" }, this.calls);
        }

        [Fact]
        public void StopProcess_from_a_handler_ends_printing_early()
        {
            this.printer.addText("a");
            this.printer.addText("b");
            // This handler is added before OnProcess, so the stop request runs on the first
            // progress call. OnProcess still records 1/2, then no second step follows, endProcess
            // reports partial true and printExecute returns false.
            this.events.processEvent += (maxValue, value) => this.printer.stopProcess();
            this.events.processEvent += this.OnProcess;
            this.events.endProcess += this.OnEnd;

            Assert.False(this.printer.printExecute("Rainfall"));

            Assert.Equal(new[] { "process 1/2", "end True" }, this.calls);
        }

        /// <summary>
        /// Hands on the latest component's connection point and counts how often it is asked for.
        /// </summary>
        private sealed class CountingContainer : IConnectionPointContainer
        {
            /// <summary>
            /// The component is captured when the container is constructed, so the container must
            /// be created after the printer whose component it forwards to.
            /// </summary>
            private readonly IConnectionPointContainer component = Registration.LastComponent;

            public int Finds;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                this.Finds++;
                this.component.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                this.component.EnumConnectionPoints(out ppEnum);
            }
        }

        [Fact]
        public void Each_add_is_one_connection_and_the_last_remove_releases_the_point()
        {
            this.printer.addText("a");
            CountingContainer container = new CountingContainer();
            _ITePrinterEvents_Event events = Printer.Events(container);

            // The same handler is added twice. One execute over one layout object then records two
            // calls, so each add is a separate delivery.
            events.processEvent += this.OnProcess;
            events.processEvent += this.OnProcess;
            this.printer.execute();
            Assert.Equal(2, this.calls.Count);

            // Removing one of the two adds leaves a single delivery. Removing endProcess, which
            // was never added, changes nothing.
            events.processEvent -= this.OnProcess;
            events.endProcess -= this.OnEnd;
            this.printer.execute();
            Assert.Equal(3, this.calls.Count);

            // Removing the last handler stops all delivery for processEvent.
            events.processEvent -= this.OnProcess;
            this.printer.execute();
            Assert.Equal(3, this.calls.Count);

            // Adding again needs a fresh connection. Finds ends at 2: one lookup for the first add
            // and one after the point was released, so the second add and the removes made no
            // lookup.
            events.processEvent += this.OnProcess;
            this.printer.execute();
            Assert.Equal(4, this.calls.Count);
            Assert.Equal(2, container.Finds);
        }

        [Fact]
        public void Dispose_disconnects_every_sink_and_a_later_add_connects_again()
        {
            this.printer.addText("a");
            this.events.processEvent += this.OnProcess;
            this.events.endProcess += this.OnEnd;

            ((IDisposable)this.events).Dispose();
            // After Dispose, neither handler is called, even though neither was removed.
            this.printer.execute();
            Assert.Empty(this.calls);

            // Only endProcess is added back, so only its notification is recorded.
            this.events.endProcess += this.OnEnd;
            this.printer.execute();
            Assert.Equal(new[] { "end False" }, this.calls);
        }

        [Fact]
        public void A_sink_forwards_only_its_own_event()
        {
            this.printer.addText("a");
            // Nothing here moves the mouse, so this handler must stay silent. Each sink must pass
            // on only the event it was made for.
            this.events.mouseMove += (x, y) => this.calls.Add("mouseMove");
            this.events.insertObjectEvent += () => this.calls.Add("insert");
            this.events.selectObjectEvent += selItem => this.calls.Add("select " + selItem);

            // The first addText ran before any handler was attached. This second one raises the
            // insert notification.
            this.printer.addText("b");
            this.printer.selectObject("text1");
            this.printer.execute();

            // Selecting an existing name reports selItem true.
            Assert.Equal(new[] { "insert", "select True" }, this.calls);
        }
    }
}
