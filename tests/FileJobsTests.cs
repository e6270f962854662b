/*
 * Checks the form's jobs that need no logger: opening, refusing, saving and exporting .uni files,
 * stepping through missions, and the graph window, cursor read-out and display menu. Each test
 * builds its own Form1 and drives it through the Ui helpers. Those helpers click menu items and
 * buttons, fill in or cancel the file dialogs, collect message box texts and read private fields
 * by reflection. Several tests open tests/flight.uni so that the form holds 365 records with
 * mission 1 shown. Others build small .uni files from Record, so that a case needs only the few
 * records it tests.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UniF5B.Tests.Ui;

namespace UniF5B.Tests {
    // The jobs that need no logger. tests/flight.uni holds a type-3 record, mission 1
    // (records 1-240, 80 with the motor on), its min and max records, mission 2 (243-362) and
    // its min and max records, all at 1/4 s.
    public class FileJobsTests {
        [Fact]
        public void StartShowsMenusAndTabs() {
            using (var form = new Form1()) {
                form.Show();
                // Captions are compared in order, so adding, renaming or moving a menu or tab
                // changes these lists.
                Assert.Equal(new[] { "File", "Missions", "COMport", "Display" },
                             form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Logger graphic display", "On-line Data", "Device info and setup" },
                             Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }

        [Fact]
        public void OpenReadsRecordsAndShowsFirstMission() {
            using (var form = new Form1()) {
                // Open returns the texts of the message boxes it met; an empty list means the file
                // loaded without complaint.
                Assert.Empty(Open(form, Flight));
                Assert.Equal("365 records read from file", Find<TextBox>(form, "textLoadData").Text);
                // Record 0 is the type-3 record, so mission 1 starts at record 1 and ends at 240,
                // both ends inclusive.
                Assert.Equal(1, Field<int>(form, "startIndex"));
                Assert.Equal(240, Field<int>(form, "endIndex"));
                // sampleTime is in seconds, so the 1/4 s rate of flight.uni reads as 0.25.
                Assert.Equal(0.25f, Field<float>(form, "sampleTime"));
            }
        }

        [Fact]
        public void OpenRefusesOtherExtensionAndOddSize() {
            using (var form = new Form1()) {
                // The bytes are those of flight.uni and only the extension differs, so the refusal
                // rests on the name alone.
                string text = TempFile(".txt", File.ReadAllBytes(Flight));
                Assert.Equal(new[] { "File must have .uni extension" }, Open(form, text));
                // A refused open leaves the status box untouched, which on a new form is empty.
                Assert.Equal("", Find<TextBox>(form, "textLoadData").Text);

                // One extra byte makes 365 × 24 + 1 = 8761 bytes, which is not a multiple of 24.
                string odd = TempFile(".uni", File.ReadAllBytes(Flight), new byte[] { 1 });
                Assert.Equal(new[] { "Funny number of bytes in file" }, Open(form, odd));
                // After the warning the odd file still shows its 365 whole records, so the stray
                // byte is reported, not fatal.
                Assert.Equal("365 records read from file", Find<TextBox>(form, "textLoadData").Text);
            }
        }

        [Fact]
        public void SaveAsWritesEveryRecord() {
            using (var form = new Form1()) {
                Open(form, Flight);
                string saved = TempPath(".uni");
                // With a path given, Run types it into the save dialog and presses Save; no
                // messages means the save went through.
                Assert.Empty(Run(() => Click(form, "saveAsToolStripMenuItem"), saved));
                // Equal bytes show that saving keeps the type-3 and min/max records and the record
                // order, not just the missions.
                Assert.Equal(File.ReadAllBytes(Flight), File.ReadAllBytes(saved));
                Assert.Equal("365 records saved", Find<TextBox>(form, "textLoadData").Text);
            }
        }

        [Fact]
        public void ExportWritesMissionOnShow() {
            using (var form = new Form1()) {
                Open(form, Flight);
                string csv = TempPath(".csv");
                Assert.Empty(Run(() => Click(form, "exportMissionToolStripMenuItem"), csv));
                string[] lines = File.ReadAllText(csv).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
                Assert.Equal(241, lines.Length);            // 240 records, each ended by CR LF
                Assert.Equal("0.250, 01, 5.00, 23.50, 40.00, 58000, 2000.0, 1, 21.5, 1, 1500, 1, 0.0", lines[0]);
                Assert.Equal("60.000, 01, 5.00, 25.20, -0.05, 0, 2160.0, 1, 21.5, 1, 1500, 1, 23.9", lines[239]);
            }
        }

        [Fact]
        public void MissionsStepThroughRunsOfTypeZero() {
            using (var form = new Form1()) {
                // With nothing loaded, the mission items answer with a message instead of failing.
                Assert.Equal(new[] { "No missions loaded" }, Run(() => Click(form, "readFirstMissionToolStripMenuItem")));

                // Records of types 3, 1 and 2 load, but there is no run of type-0 records, so the
                // open itself already reports no missions.
                Assert.Equal(new[] { "No missions loaded" }, Open(form, TempFile(".uni", Record(3), Record(1), Record(2))));
                Assert.Equal(new[] { "No missions loaded" }, Run(() => Click(form, "readFirstMissionToolStripMenuItem")));

                Open(form, Flight);
                // Next skips mission 1's min and max records, 241 and 242, and lands on the next
                // type-0 run.
                Assert.Empty(Run(() => Click(form, "readNextMissionToolStripMenuItem")));
                Assert.Equal(243, Field<int>(form, "startIndex"));
                Assert.Equal(362, Field<int>(form, "endIndex"));

                // At the last mission, Next leaves startIndex and endIndex where they were.
                Assert.Equal(new[] { "no more missions to display" }, Run(() => Click(form, "readNextMissionToolStripMenuItem")));
                Assert.Equal(243, Field<int>(form, "startIndex"));

                Click(form, "readFirstMissionToolStripMenuItem");
                Assert.Equal(1, Field<int>(form, "startIndex"));
            }
        }

        // columns of pictureBox1 that its Paint handler draws in the colour
        static int Columns(Form1 form, Color colour) {
            // Painting into an off-screen bitmap of the box's size makes the count independent of
            // whether the window is visible.
            var box = Find<PictureBox>(form, "pictureBox1");
            using (var bitmap = new Bitmap(box.Width, box.Height))
            using (var graphics = Graphics.FromImage(bitmap)) {
                Raise(box, "OnPaint", new PaintEventArgs(graphics, box.ClientRectangle));
                // A column counts once if any of its pixels has the colour, so the result is the
                // width the trace covers.
                return Enumerable.Range(0, box.Width).Count(x => Enumerable.Range(0, box.Height)
                    .Any(y => bitmap.GetPixel(x, y).ToArgb() == colour.ToArgb()));
            }
        }

        [Fact]
        public void GraphWindowFollowsButtonsScrollAndClick() {
            using (var form = new Form1()) {
                foreach (string button in new[] { "butResetDisp", "but15mins", "but5mins", "but30secs", "but6secs" }) {
                    Click(form, button);                    // no data yet: nothing to show
                }
                Open(form, Flight);
                // The default window is 3600 records from startRange 1, which is 900 s at 1/4 s.
                Assert.Equal(1 + 3600, Field<int>(form, "endRange"));
                Find<PictureBox>(form, "pictureBox1").Width = 700;    // as designed; Mono scales it to the font
                Assert.InRange(Columns(form, Color.Red), 45, 49);   // 60 s of 900 s on 700 px

                Click(form, "but30secs");
                // Each time button keeps startRange and moves only endRange: 30 s is 120 records
                // at 1/4 s, 6 s is 24, 5 min is 1200 and 15 min is 3600.
                Assert.Equal(1 + 120, Field<int>(form, "endRange"));
                Assert.InRange(Columns(form, Color.Red), 690, 700); // 120 records fill the window
                Click(form, "but6secs");
                Assert.Equal(1 + 24, Field<int>(form, "endRange"));
                Click(form, "but5mins");
                Assert.Equal(1 + 1200, Field<int>(form, "endRange"));

                // Scrolling sets startRange to the thumb position and keeps the window's width of
                // 1200 records.
                Raise(Find<HScrollBar>(form, "hScrollBar1"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 100));
                Assert.Equal(100, Field<int>(form, "startRange"));
                Assert.Equal(100 + 1200, Field<int>(form, "endRange"));

                Click(form, "but15mins");
                Assert.Equal(100 + 3600, Field<int>(form, "endRange"));

                var box = Find<PictureBox>(form, "pictureBox1");
                // A click moves the start by x/700 of the window: 7 × 3600 / 700 = 36 records,
                // from 100 to 136.
                Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 7, 10, 0));
                Assert.Equal(100 + 36, Field<int>(form, "startRange"));     // 7 px of 3600 records
                Assert.Equal(136 + 3600, Field<int>(form, "endRange"));
                // 350 px would be 1800 records past 136, beyond mission 1's last record 240, so
                // the start stops short of it.
                Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 350, 10, 0));
                Assert.Equal(239, Field<int>(form, "startRange"));          // one record before the end

                // Reset returns startRange to 1 and the window to the 15-minute width.
                Click(form, "butResetDisp");
                Assert.Equal(1, Field<int>(form, "startRange"));
                Assert.Equal(1 + 3600, Field<int>(form, "endRange"));
                // Repainting the other two boxes with data loaded runs their Paint handlers; the
                // test only needs them not to throw.
                Find<PictureBox>(form, "pictureBox2").Refresh();
                Find<PictureBox>(form, "pictureBox3").Refresh();
            }
        }

        [Fact]
        public void CursorReadsRecordUnderIt() {
            using (var form = new Form1()) {
                // at 1 s a sample, 40 A at 25 V twice and 2 A at 20 V (under 50 W), then the
                // record under the cursor: -1.00 A, raw rpm 50100
                string flight = TempFile(".uni",
                    Record(3),
                    Record(0, 4, amps: 4000, volts: 2500),
                    Record(0, 4, amps: 4000, volts: 2500),
                    Record(0, 4, amps: 200, volts: 2000),
                    Record(0, 4, amps: 65436, volts: 2400, rpm: 50100, altitude: 1234, a1: 215, a2: 1500, a3: 123));
                Open(form, flight);

                // Moving to x 100 selects a record for the read-out boxes.
                Raise(Find<PictureBox>(form, "pictureBox1"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 10, 0));

                string[] boxes = { "textAmps", "textVolts", "textWatts", "textWattMins", "textmAhrs", "textMotorTime",
                                   "textAltitude", "textRecVolts", "textRPM", "textA1", "textA2", "textA3" };
                // Amps are signed hundredths, so 65436 is −100 and shows −1.00 A; 2400 is 24.00 V
                // and −1.00 × 24.00 gives −24 W. Motor time 2.0 counts the two 40 A records over
                // 50 W at 1 s each. Watt-minutes (1000 + 1000 + 40 − 24) / 60 = 33.6 show as 33.
                // Rpm and altitude are not shown raw: 50100 reads as 51000 and 1234 as 2123.4.
                Assert.Equal(new[] { "-1.00", "24.00", "-24", "33", "23", "2.0", "2123.4", "5.00", "51000", "21.5", "1500", "12.3" },
                             boxes.Select(b => Find<TextBox>(form, b).Text));
            }
        }

        [Fact]
        public void DisplayMenuSetsScalesAndColours() {
            using (var form = new Form1()) {
                Open(form, Flight);
                Find<PictureBox>(form, "pictureBox1").Width = 700;
                // The F5B altitude view plots watts in red on a scale of 300 and altitude in blue
                // on 30.
                Click(form, "wattsF5BAltitudeToolStripMenuItem");
                Assert.InRange(Columns(form, Color.Blue), 45, 49);  // altitude 0 to 160 m, on the grid
                Assert.Equal(300f, Field<float>(form, "redScale"));
                Assert.Equal(30f, Field<float>(form, "blueScale"));
                Assert.Equal(Color.Red, Find<Label>(form, "labelWatts").ForeColor);
                Assert.Equal(Color.Blue, Find<Label>(form, "labelAltitude").ForeColor);
                // Labels of values that are not plotted go back to the system text colour, so
                // switching views does not leave old colours behind.
                Assert.Equal(SystemColors.WindowText, Find<Label>(form, "labelAmps").ForeColor);

                // F5J differs from F5B here only in the red scale, 50 instead of 300.
                Click(form, "wattsF5JAltitudeToolStripMenuItem");
                Assert.Equal(50f, Field<float>(form, "redScale"));
                Assert.Equal(30f, Field<float>(form, "blueScale"));

                // Amps and volts take their own scales, 20 and 2, and the watts label loses its
                // red.
                Click(form, "ampsVoltsToolStripMenuItem");
                Assert.Equal(20f, Field<float>(form, "redScale"));
                Assert.Equal(2f, Field<float>(form, "blueScale"));
                Assert.Equal(Color.Red, Find<Label>(form, "labelAmps").ForeColor);
                Assert.Equal(Color.Blue, Find<Label>(form, "labelVolts").ForeColor);
                Assert.Equal(SystemColors.WindowText, Find<Label>(form, "labelWatts").ForeColor);
            }
        }
    }
}
