/*
 * Checks opening and closing ports from the COMport menu, and the one-byte commands T, S, s, l and
 * r, against the logger program on COM3. Each test starts its own logger and form and disposes
 * both.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;
using static UniF5B.Tests.Ui;

namespace UniF5B.Tests {
    // The port menu and the one-byte logger commands, against the logger stand-in on COM3.
    public class PortTests {
        [Fact]
        public void PortOpensClosesAndReportsMissingPort() {
            using (var logger = new Logger())
            using (var form = new Form1()) {
                var port = Field<SerialPort>(form, "UniPort");
                Assert.Empty(Run(() => Click(form, "cOM3ToolStripMenuItem")));
                Assert.True(port.IsOpen);
                Assert.DoesNotContain("'T'", logger.Log);   // the logger's 0xFE was read

                Click(form, "closeToolStripMenuItem");
                Assert.False(port.IsOpen);

                // No COM7 link exists, so opening it gives exactly one message and the form stays
                // usable.
                Assert.Single(Run(() => Click(form, "cOM7ToolStripMenuItem")));
                Assert.False(port.IsOpen);
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void CommandsReachTheLogger() {
            using (var logger = new Logger(Flight))
            using (var form = new Form1()) {
                Click(form, "cOM3ToolStripMenuItem");
                Assert.Equal(new[] { "Reply 'F', Unilog ready" }, Run(() => Click(form, "butCmdT")));

                Click(form, "butCmdStart");
                // S and s get no reply, so the test waits on the logger's log instead.
                logger.WaitFor("'S' recording started");
                Click(form, "butCmdStop");
                logger.WaitFor("'s' recording stopped");

                Click(form, "butCmdl");
                Click(form, "butCmdl");
                Assert.Equal("250", Find<TextBox>(form, "textLiveTime").Text);
                // 'r' puts the pointer before the first record, so the next 'l' sends record 0,
                // with time 0.
                Click(form, "butCmdr");
                logger.WaitFor("'r' record pointer to start");
                Assert.Empty(Run(() => Click(form, "butCmdl")));
                Assert.Equal("0", Find<TextBox>(form, "textLiveTime").Text);
            }
        }
    }
}
