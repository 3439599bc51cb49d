/*
 * Runs the code module's step against a TestStand Execution that the test can abort directly, then
 * checks what the dialog's query buttons report and what the step returns. RunStep hooks
 * Application.Idle to reach the dialog once it is visible, hands it to the test's callback, then
 * unhooks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TestStand;
using Xunit;

namespace TerminationMonitorExample.Tests
{
    // One class, so that the tests run one at a time on Windows Forms' one UI thread.
    public class TerminationMonitorExampleTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test starts with an execution
        /// that has no requests.
        /// </summary>
        private readonly Execution execution = new Execution();

        [Theory]
        [InlineData("querySequenceTerminationStateBtn", "sequenceStatusLabel")]
        [InlineData("queryStepTerminationStateBtn", "stepStatusLabel")]
        public void QueryShowsTerminatingOnlyOnceTheExecutionIsAborted(string button, string statusLabel)
        {
            string before = null, after = null;
            RunStep(form =>
            {
                Click(form, button);
                before = form.Controls[statusLabel].Text;
                // If monitoring began at zero requests, Abort raises the count to one, and one is
                // greater than zero, so the second click reads terminating.
                execution.Abort();
                Click(form, button);
                after = form.Controls[statusLabel].Text;
                // Closing the dialog with OK lets startExample return, so the assertions run.
                Click(form, "OkBtn");
            }, out _, out _, out _);

            Assert.Equal("Status: not terminating", before);
            Assert.Equal("Status: terminating", after);
        }

        [Fact]
        public void OkClosesTheDialogAndTheStepReturnsWithoutError()
        {
            bool closedByOk = RunStep(form => Click(form, "OkBtn"),
                out bool errorOccurred, out int errorCode, out string errorMsg);

            Assert.True(closedByOk);
            Assert.False(errorOccurred);
            Assert.Equal(0, errorCode);
            Assert.Equal(string.Empty, errorMsg);
        }

        // Runs the code module as TestStand does, with drive working its dialog once it is shown.
        // Returns whether the dialog was closed by drive; if not, it is closed so that the step returns.
        private bool RunStep(Action<Form> drive, out bool errorOccurred, out int errorCode, out string errorMsg)
        {
            var example = new TerminationMonitorExample(new SequenceContext(execution));
            bool closed = false;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                var form = Application.OpenForms.OfType<TerminationMonitorExampleForm>().FirstOrDefault();
                // Idle can fire before the dialog exists or is shown, so this waits for a later
                // Idle.
                if (form == null || !form.Visible)
                    return;
                // Unhooking first means the callback runs for one showing only, even though Idle
                // keeps firing while the dialog waits.
                Application.Idle -= idle;
                drive(form);
                closed = form.DialogResult != DialogResult.None;
                if (!closed)
                    form.Close();
            };
            Application.Idle += idle;
            try
            {
                example.startExample(out errorOccurred, out errorCode, out errorMsg);
            }
            finally
            {
                // Unhooking again here covers a dialog that never showed, so no handler outlives
                // this test.
                Application.Idle -= idle;
                example.Dispose();
            }
            return closed;
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }
    }
}
