/*
 * Checks the jobs that talk to the logger over COM3: loading stored records, live and stepped
 * reads, reading and setting parameters, the example F5B settings, clearing memory and error
 * reports. Each test gets a new Form1 and starts either the logger program holding a .uni file
 * (Connect) or a scripted device (Play), then opens COM3 from the menu. Dispose closes the form
 * and then stops the logger process. The logger keeps its own record pointer and settings across
 * commands, so the order of clicks within a test decides what each reply holds.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UniF5B.Tests.Ui;

namespace UniF5B.Tests {
    // The logger jobs against the logger stand-in on COM3, holding tests/flight.uni unless a test
    // names another file, or against a logger that the test plays (Play).
    public class LoggerJobsTests : IDisposable {
        /// <summary>
        /// Holds whichever of Logger or Device the test started, so that Dispose can stop it.
        /// </summary>
        IDisposable logger;
        readonly Form1 form = new Form1();

        /// <summary>
        /// A null file starts the logger with empty memory.
        /// </summary>
        void Connect(string file) {
            logger = new Logger(file);
            Assert.Empty(Run(() => Click(form, "cOM3ToolStripMenuItem")));
        }

        // a logger played by the script, which first sends the 0xFE of the open
        void Play(Action<SerialPort> script) {
            logger = new Device(device => {
                // Reads nothing and sends the 0xFE that the form expects on opening the port, as
                // the logger program does when it starts.
                Answer(device, 0, 0xfe);
                script(device);
            });
            Assert.Empty(Run(() => Click(form, "cOM3ToolStripMenuItem")));
        }

        public void Dispose() {
            form.Dispose();
            logger?.Dispose();
        }

        string Text(string name) => Find<Control>(form, name).Text;

        [Fact]
        public void LoadFromLoggerTakesCountedRecords() {
            Connect(Flight);
            Assert.Empty(Run(() => Click(form, "butLoadData")));

            // 360 type-0 records and the 3 min/max records met before the last of them
            Assert.Equal("363 records loaded from Unilog", Text("textLoadData"));
            byte[] flight = File.ReadAllBytes(Flight);
            var records = Field<byte[,]>(form, "uniData");
            // Flattens index n into record n/24 and byte n%24, so the first 363 records are
            // compared byte for byte with the file.
            Assert.True(Enumerable.Range(0, 363 * 24).All(n => records[n / 24, n % 24] == flight[n]));
            Assert.Equal(363, Field<int>(form, "totalRecords"));
            Assert.Equal(1, Field<int>(form, "startIndex"));
            Assert.Equal(240, Field<int>(form, "endIndex"));
        }

        [Fact]
        public void LoadWithEmptyMemorySaysNothingToLoad() {
            // With no file, the logger holds no records, so a load has nothing to fetch.
            Connect(null);
            Assert.Equal(new[] { "Nothing to load" }, Run(() => Click(form, "butLoadData")));
        }

        string[] LiveBoxes() {
            return new[] { "textLiveTime", "textLiveVolts", "textLiveAmps", "textLiveWatts", "textLiveRPM",
                           "textLiveAlt", "textBoxRecvlt", "textLiveA1", "textLiveA2", "textLiveA3",
                           "textBoxDstype", "textBoxDSN", "textBoxSmprte" }.Select(Text).ToArray();
        }

        [Fact]
        public void LiveDataOnceAndContinuous() {
            Connect(Flight);
            Assert.Empty(Run(() => Click(form, "butReadOnce")));
            // One 'v' reply is record 1, the first type-0 record, with the same values as the
            // first export line. Time is 250, and watts are 23.50 × 40.00 = 940.0.
            Assert.Equal(new[] { "250", "23.50", "40.00", "940.0", "58000", "2000.00", "5.00", "21.5", "1500", "0.0",
                                 "normalDataset", "1", "rate = 1/4 s" }, LiveBoxes());

            // The timer is a private Windows Forms timer, read by reflection so that its Enabled
            // state can be checked.
            var timer = Field<Timer>(form, "timer1");
            Click(form, "butReadCont");
            Assert.True(timer.Enabled);
            Assert.Equal("Stop continuous", Text("butReadOnce"));
            // Pumps messages for up to 300 × 10 ms = 3 s so that the timer can tick on this
            // thread, and stops as soon as the time changes.
            for (int i = 0; i < 300 && Text("textLiveTime") == "250"; i++) {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.Equal("500", Text("textLiveTime"));          // a tick read the next record

            // While reading continuously, the Read once button is relabelled and stops the reads.
            Click(form, "butReadOnce");
            Assert.False(timer.Enabled);
            Assert.Equal("Read data (once)", Text("butReadOnce"));
            // 750 is the third type-0 record, so one more 'v' reached the logger before the timer
            // stopped.
            Assert.Equal("750", Text("textLiveTime"));

            Click(form, "butReadCont");
            // Closing the port also stops continuous reading and restores the button caption.
            Click(form, "closeToolStripMenuItem");
            Assert.False(timer.Enabled);
            Assert.Equal("Read data (once)", Text("butReadOnce"));
        }

        [Fact]
        public void StoredRecordsOneAtATime() {
            Connect(Flight);
            // The pointer starts before the first record: the first 'l' sends record 0, the type-3
            // record, and the second sends record 1 with time 250.
            Click(form, "butCmdl");
            Click(form, "butCmdl");
            Assert.Equal("250", Text("textLiveTime"));
            Click(form, "butCmdw");
            Assert.Equal("250", Text("textLiveTime"));
            // 'z' steps back to record 0, whose time shows as 0.
            Click(form, "butCmdz");
            Assert.Equal("0", Text("textLiveTime"));
            // 'M' searches from the record after the pointer for the first record that is not type
            // 0. That is record 241, mission 1's minimum, at 241 × 250 = 60250.
            Assert.Empty(Run(() => Click(form, "butCmdM")));
            Assert.Equal(new[] { "60250", "Minimum data" }, new[] { Text("textLiveTime"), Text("textBoxDstype") });
        }

        static string[] Settings(Form1 form) {
            // Reads the setup controls as strings in a fixed order, using checked state, combo
            // index or text, so that two forms or an expected list compare element by element.
            return new[] { "comboBoxSmpRte", "numericUpDownRpm", "Poles", "Blades", "checkBoxAutocur", "numericUpDownAutocur",
                           "checkBoxAutotime", "numericUpDownAutotime", "checkBoxRxstart", "comboBoxRec", "comboBoxSensor",
                           "comboBoxA1mode", "checkBoxLimiter", "numericUpDownLimit", "numericUpDownGear" }
                .Select(name => Find<Control>(form, name))
                .Select(c => c is CheckBox box ? box.Checked.ToString() : c is RadioButton radio ? radio.Checked.ToString()
                             : c is ComboBox combo ? combo.SelectedIndex.ToString() : c.Text)
                .ToArray();
        }

        [Fact]
        public void ReadParametersShowsDeviceAndSettings() {
            Connect(Flight);
            Assert.Empty(Run(() => Click(form, "butReadParams")));
            // The firmware byte 250 reads as v2.5, and the serial bytes 0x04 0xD2 as 1234.
            Assert.Equal("UniLog Firmware v2.5      Serial Number 1234", Text("textUnilog"));
            Assert.Equal("1% used", Text("textMemory"));        // 360 records
            // These are the logger's default settings. The gear byte 10 shows as 1.0, so the gear
            // is held in tenths.
            Assert.Equal(new[] { "2", "2", "False", "True", "False", "3", "False", "15", "False", "0", "0", "0", "False", "200", "1.0" },
                         Settings(form));
        }

        [Fact]
        public void SetParametersComeBackThroughRead() {
            Connect(Flight);
            // Each control is moved away from the default values so that a setting that fails to
            // round-trip shows up in the comparison.
            Find<ComboBox>(form, "comboBoxSmpRte").SelectedIndex = 4;
            Find<RadioButton>(form, "Poles").Checked = true;
            Find<NumericUpDown>(form, "numericUpDownRpm").Value = 14;
            Find<CheckBox>(form, "checkBoxAutocur").Checked = true;
            Find<NumericUpDown>(form, "numericUpDownAutocur").Value = 20;
            Find<CheckBox>(form, "checkBoxAutotime").Checked = true;
            Find<NumericUpDown>(form, "numericUpDownAutotime").Value = 30;
            Find<CheckBox>(form, "checkBoxRxstart").Checked = true;
            Find<ComboBox>(form, "comboBoxRec").SelectedIndex = 3;
            Find<ComboBox>(form, "comboBoxSensor").SelectedIndex = 2;
            Find<ComboBox>(form, "comboBoxA1mode").SelectedIndex = 1;
            Find<CheckBox>(form, "checkBoxLimiter").Checked = true;
            Find<NumericUpDown>(form, "numericUpDownLimit").Value = 1750;
            Find<NumericUpDown>(form, "numericUpDownGear").Value = 6.7m;
            Assert.Empty(Run(() => Click(form, "butSetParams")));
            // Reading the settings back through a new form after closing the port shows that they
            // were kept by the logger, not by the first form's controls.
            Click(form, "closeToolStripMenuItem");

            using (var fresh = new Form1()) {
                Assert.Empty(Run(() => Click(fresh, "cOM3ToolStripMenuItem")));
                Assert.Empty(Run(() => Click(fresh, "butReadParams")));
                Assert.Equal(Settings(form), Settings(fresh));
            }
        }

        [Fact]
        public void ExampleF5BReadsBack() {
            Connect(Flight);
            Assert.Empty(Run(() => Click(form, "butsetF5B")));
            Assert.Empty(Run(() => Click(form, "butReadParams")));
            // These values come back from the logger, so they are what the example frame set.
            Assert.Equal(new[] { "0", "2", "True", "False", "True", "50", "False", "15", "False", "5", "2", "0", "True", "1750", "6.7" },
                         Settings(form));
        }

        [Fact]
        public void ResetMemoryEmptiesLogger() {
            Connect(Flight);
            // Clearing sends frame action 3: the logger empties its records and sets its reset
            // flag.
            Click(form, "butResetMem");
            Assert.Equal("", Text("textUnilog"));
            Click(form, "butReadParams");
            // The reset flag shows as Reset in place of a usage percentage.
            Assert.Equal("Reset", Text("textMemory"));
            Assert.Equal(new[] { "Nothing to load" }, Run(() => Click(form, "butLoadData")));
        }

        [Fact]
        public void ResetMemoryWithNoAnswerSaysSo() {
            // The played logger answers the first byte of the clear frame with 'F', neither 'j'
            // nor 'n', and then stays silent.
            Play(logger => Answer(logger, 1, (byte)'F'));
            // No message box appears: the outcome is shown only in textUnilog.
            Assert.Empty(Run(() => Click(form, "butResetMem")));
            Assert.Equal("no reply on memory clear", Text("textUnilog"));
        }

        [Fact]
        public void BadCheckAndClosedPortAreReported() {
            byte[] bad = Record(0);
            // Raising the last check byte by one makes record 1 fail its check.
            bad[23]++;
            Connect(TempFile(".uni", Record(3), bad, Record(0)));
            // The first 'l' sends record 0, which is intact; the second reaches the bad record.
            Click(form, "butCmdl");
            Assert.Equal(new[] { "packet read checksum error" }, Run(() => Click(form, "butCmdl")));
            // The live read hits the same record, because record 1 is the first type-0 record.
            Assert.Equal(new[] { "Checksum error" }, Run(() => Click(form, "butReadOnce")));
            Assert.Equal(new[] { "Checksum error on load data" }, Run(() => Click(form, "butLoadData")));

            Click(form, "closeToolStripMenuItem");
            Assert.Single(Run(() => Click(form, "butSetParams")));       // the port's own message
            Assert.Equal("Unilog not ready", Text("textUnilog"));
            // The form reports the send failure and stays open.
            Assert.False(form.IsDisposed);
        }
    }
}
