/*
 * Checks that a multicaster built over an AxTePrinter control turns calls made on it into the
 * control's own .NET events. The control is the sender and the call's arguments are carried in the
 * event object. A call for an event that has no handler raises nothing.
 */
using System;
using AxTeComPrinterLib;
using Xunit;

namespace TeComPrinterLib.Tests
{
    /// <summary>
    /// Needs an X display (xvfb-run): AxHost is a Windows Forms control.
    /// </summary>
    public class AxTePrinterTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each fact, so every test gets its own control
        /// and handlers never carry over between tests.
        /// </summary>
        private readonly AxTePrinter control = new AxTePrinter();

        [Fact]
        public void The_multicaster_raises_notifications_as_the_control_events()
        {
            object processSender = null, insertSender = null;
            _ITePrinterEvents_processEventEvent process = null;
            EventArgs inserted = null;
            this.control.processEvent += (sender, e) => { processSender = sender; process = e; };
            this.control.insertObjectEvent += (sender, e) => { insertSender = sender; inserted = e; };
            AxTePrinterEventMulticaster multicaster = new AxTePrinterEventMulticaster(this.control);

            // The multicaster takes the arguments in the order maxValue, value, so 120 must arrive
            // as process.maxValue and 30 as process.value.
            multicaster.processEvent(120, 30);
            multicaster.insertObjectEvent();

            Assert.Same(this.control, processSender);
            Assert.Equal(120, process.maxValue);
            Assert.Equal(30, process.value);
            Assert.Same(this.control, insertSender);
            Assert.NotNull(inserted);
        }

        [Fact]
        public void A_notification_without_handlers_does_nothing()
        {
            bool raised = false;
            this.control.processEvent += (sender, e) => raised = true;
            AxTePrinterEventMulticaster multicaster = new AxTePrinterEventMulticaster(this.control);

            // Neither endProcess nor selectObject has a handler, so these calls must return
            // without throwing and must not reach the processEvent handler.
            multicaster.endProcess(true);
            multicaster.selectObject(true);

            Assert.False(raised);
        }
    }
}
