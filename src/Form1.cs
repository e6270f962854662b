/*
 * Loads logger data into the uniData table as 24-byte records, either from a .uni file
 * (openFileToolStripMenuItem_Click) or over the serial port (butLoadData_Click). DisplayMission
 * then picks one mission and sets startIndex, endIndex and sampleTime. The paint, mouse, scroll
 * and zoom handlers share the view window startRange..endRange and redraw from uniData. Live
 * packets go into response through ReadLiveData or DoDataCommand, and ShowDataPacket checks and
 * decodes them. Most device calls run CheckReady first, which sends 'T' and accepts only 'F'.
 * Parameter frames are read into parameters, or built in settings and sent by SetParameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace UniF5B {
    public partial class Form1 : Form {
        /// <summary>
        /// One row per record, in file and device order. In each row, bytes 0-3 hold the time and
        /// byte 4 the rate and A2/A3 mode nibbles. Byte 5 holds the record type (low 3 bits) and
        /// the dataset number. The sensor values follow as little-endian pairs, and bytes 22-23
        /// hold the checksum.
        /// </summary>
        byte[,] uniData;                        // saved data
        /// <summary>
        /// Count of valid rows in uniData. Rows past it may still hold data from an earlier, larger
        /// load, but the mission search stops here.
        /// </summary>
        int totalRecords;
        /// <summary>
        /// Filled by ReadLiveData or DoDataCommand and decoded by ShowDataPacket. It uses the same
        /// 24-byte layout as a uniData row.
        /// </summary>
        byte[] response;                        // live data buffer
        /// <summary>
        /// 24-byte reply from ReadParameters. butReadParams_Click decodes it, and butLoadData_Click
        /// reads the memory-used count from bytes 6-7.
        /// </summary>
        byte[] parameters;                      // parameter read buffer
        /// <summary>
        /// 15-byte frame: 0xc0, 3, a command byte, data bytes 3-13, then at byte 14 the low byte of
        /// the sum of bytes 1-13.
        /// </summary>
        byte[] settings;                        // parameter set buffer
        /// <summary>
        /// Incremented each time ShowDataPacket rejects a packet.
        /// </summary>
        int checksumErrors;

        // display control parameters
        float threshhold;
        /// <summary>
        /// First record of the mission on display; endIndex is its last record, inclusive.
        /// </summary>
        int startIndex;
        int endIndex;
        /// <summary>
        /// Left edge of the plotted window as a record index. endRange is startRange plus
        /// displayTime/sampleTime records, so it can pass endIndex; loops that read records stop at
        /// whichever of the two comes first.
        /// </summary>
        int startRange;
        int endRange;
        /// <summary>
        /// Seconds per record, taken from the mission's rate code. While it is 0, no mission has
        /// been shown yet, and the zoom, reset and click handlers return at once.
        /// </summary>
        float sampleTime;
        enum displayType { AmpsVolts, WattsAltitude };
        /// <summary>
        /// Trace units per horizontal grid line. With redScale 20, a 40 A point sits two grid lines
        /// above the zero line.
        /// </summary>
        float redScale;
        float blueScale;
        /// <summary>
        /// Window width in seconds. The zoom buttons set it to 900, 300, 30 or 6, and
        /// pictureBox3_Paint draws time labels only for these values.
        /// </summary>
        int displayTime;
        /// <summary>
        /// Starts at AmpsVolts, the enum's default value, which matches the scales set in the
        /// constructor.
        /// </summary>
        displayType displayMode;

        // drawing definitions
        Pen axisPen;
        Pen redPen;
        Pen bluePen;
        Font axisFont;
        SolidBrush axisRedBrush;
        SolidBrush axisBlueBrush;
        SolidBrush axisBlackBrush;
        StringFormat yaxisFormat;

        /// <summary>
        /// Allocates the buffers and drawing objects once. The paint handlers reuse them on every
        /// repaint.
        /// </summary>
        public Form1() {
            InitializeComponent();

            uniData = new byte[26000, 24];      // size to avoid overflows
            // These starting scales are the same ones the Amps,Volts menu item sets.
            redScale = 20;
            blueScale = 2;
            totalRecords = 0;
            displayTime = 900;
            // Zero marks "no mission yet" for the handlers that divide by sampleTime.
            sampleTime = 0;
            // Threshold in watts. Samples above it count toward the motor time and watt-minutes
            // shown by pictureBox1_MouseMove.
            threshhold = 50;

            response = new byte[24];
            parameters = new byte[24];
            // Sized to the 15-byte command frame that SetParameters writes out whole.
            settings = new byte[15];

            axisPen = new Pen(Brushes.SlateGray);
            axisPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            redPen = new Pen(Color.Red);
            redPen.Width = 2;
            bluePen = new Pen(Color.Blue);
            bluePen.Width = 2;
            axisFont = new Font("Times New Roman", 10);
            axisRedBrush = new SolidBrush(Color.Red);
            axisBlueBrush = new SolidBrush(Color.Blue);
            axisBlackBrush = new SolidBrush(Color.Black);
            yaxisFormat = new StringFormat();
            yaxisFormat.Alignment = StringAlignment.Far;        // right justify

            tabPage1.Select();
        }

        /// <summary>
        /// Draws a fixed 17 × 30 grid, then joins consecutive records from startRange into red and
        /// blue polylines. Example: width 700, sampleTime 0.5 and displayTime 900 give dx = 700 ×
        /// 0.5 / 900 ≈ 0.39 px per record, so the 1800-record window spans the full width.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e) {
            Graphics graph = e.Graphics;
            int ig;
            float xg, yg;
            float vertspace, horzspace;
            float y0;
            float lx1, ly1, ly2;
            float lx2, lv1, lv2;
            float dx;
            float red, blue;
            int ic;
            float amps, volts, altitude;

            // draw the grid

            yg = pictureBox1.Height;
            // With a height of 500, the spacing is about 29.4 px. The lowest line, y0 ≈ 485.3, is
            // half a spacing above the bottom and serves as the zero line.
            vertspace = yg / 17;
            yg -= vertspace / 2;
            y0 = yg;                            // zero line

            for (ig = 0; ig < 17; ig++) {
                graph.DrawLine(axisPen, 0, yg, pictureBox1.Width, yg);
                yg -= vertspace;
            }

            xg = pictureBox1.Width;
            horzspace = xg / 30;
            xg = horzspace;
            // Starts at 1 so there are 29 inner vertical lines. At 900 s each column is 30 s wide.
            for (ig = 1; ig < 30; ig++) {
                graph.DrawLine(axisPen, xg, 0, xg, pictureBox1.Height);
                xg += horzspace;
            }

            // draw the graph ---------------

            dx = pictureBox1.Width * sampleTime / displayTime;

            lx1 = 0f;
            ly1 = 0f;
            ly2 = 0f;
            red = 1f;
            blue = 1f;

            // Before anything is loaded, startRange, endRange and endIndex are all 0. One point is
            // computed, and the ig > startRange test keeps it from being drawn.
            for (ig = startRange; ig <= endRange && ig <= endIndex; ig++) {
                lx2 = (ig - startRange) * dx;

                ic = uniData[ig, 11] * 256 + uniData[ig, 10];             // current from Unilog
                // The raw current is unsigned 16-bit, and values above 58600 are read as negative.
                // For example, raw 65436 becomes −100, which is −1.00 A.
                if (ic > 58600) {                                           // account for negative currents
                    ic -= 65536;
                }
                amps = ic / 100f;

                // The cast to short keeps the supply voltage signed. For example, raw 1260 becomes
                // 12.60 V.
                volts = (short)(uniData[ig, 9] * 256 + uniData[ig, 8]);   // supply voltage
                volts /= 100f;

                // Altitude is a signed short in tenths of a metre. For example, raw 150 plots as
                // 15.
                altitude = (short)(uniData[ig, 15] * 256 + uniData[ig, 14]);

                switch (displayMode) {
                    case displayType.AmpsVolts:
                        red = amps;
                        blue = volts;
                        break;
                    case displayType.WattsAltitude:
                        red = amps * volts;
                        // The altitude trace is in metres without the 2000 offset of the text
                        // boxes, so blueScale 30 gives 30 m per grid line from the zero line.
                        blue = altitude / 10f;
                        break;
                }

                // A point's height is its value in grid lines times the spacing, measured upward
                // from y0. Example: 600 W with redScale 300 is two lines up, about 58.8 px above
                // the zero line.
                lv1 = y0 - red * vertspace / redScale;
                lv2 = y0 - blue * vertspace / blueScale;

                // display the graph

                if (ig > startRange) {          // skip initial last value
                    // Each segment runs from the previous record's point to this one, so a window
                    // of N records draws N − 1 segments per trace.
                    graph.DrawLine(redPen, lx1, ly1, lx2, lv1);
                    graph.DrawLine(bluePen, lx1, ly2, lx2, lv2);
                }
                lx1 = lx2;
                ly1 = lv1;
                ly2 = lv2;
            }
        }

        /// <summary>
        /// Maps the cursor x position to a record, shows that record's values in the side boxes,
        /// and totals energy and motor time from startRange up to that record.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
            int pos;
            int i;
            int voltage;
            float fmins;
            float famps;
            float fmotor;
            int ic;
            int ua;
            int rev;
            float altitude;
            float volts;
            float amps;
            float watts;
            int Smode;
            int a3mode;
            float a1value;
            float a2value;
            float a3value;

            pos = e.X;                          // sec
            // The multiply comes before the divide to keep integer precision. Example: X 350, a
            // 1800-record window and width 700 give 350 × 1800 / 700 = 900 records after
            // startRange.
            i = pos * (endRange - startRange) / pictureBox1.Width;     // change screen to index record
            i += startRange;
            // Holds the index inside the mission when the window reaches past its last record.
            if (i > endIndex) {
                i = endIndex;
            }

            ic = uniData[i, 11] * 256 + uniData[i, 10];               // current from Unilog
            if (ic > 58600) {                                           // account for negative currents
                ic -= 65536;
            }

            amps = ic / 100.0f;
            textAmps.Text = amps.ToString("F2");

            volts = (short)(uniData[i, 9] * 256 + uniData[i, 8]);     // supply voltage
            volts /= 100;
            textVolts.Text = volts.ToString("F2");

            watts = amps * volts;                                   // watt at position on graph 
            textWatts.Text = watts.ToString("F0");
            fmins = 0;
            famps = 0;
            fmotor = 0;
            // Reuses ic as the loop counter once the cursor's current has been shown. Every sample
            // adds to the amp total, but only samples above threshhold add to watt-minutes and
            // motor time.
            for (ic = startRange; ic < i; ic++) {                      // count watt minutes, amp seconds and motor time
                ua = uniData[ic, 11] * 256 + uniData[ic, 10];
                if (ua > 58600) {                       // account for negative currents
                    ua -= 65536;
                }
                amps = ua / 100.0f;

                volts = (short)(uniData[ic, 9] * 256 + uniData[ic, 8]);     // supply voltage

                volts /= 100;
                watts = amps * volts;   // Watts 
                if (watts > threshhold) {
                    fmins += watts;
                    fmotor++;
                }
                famps += amps;
            }

            // The watt-sample sum times sampleTime gives watt-seconds, and /60 gives watt-minutes.
            // Example: 100 samples of 500 W at 0.5 s give 50000 × 0.5 / 60 ≈ 417.
            fmins = (fmins * sampleTime) / 60;
            // The amp sum times sampleTime gives amp-seconds, and since 1 mAh is 3.6 As, /3.6
            // gives mAh. Example: 20 A for 180 s is 3600 As, which is 1000 mAh.
            famps = (famps * sampleTime) / 3.6f;
            fmotor = fmotor * sampleTime;
            textWattMins.Text = fmins.ToString("F0");         // watt minutes over threshhold
            textmAhrs.Text = famps.ToString("F0");
            textMotorTime.Text = fmotor.ToString("F1");         // motor on time (over threshhold)

            altitude = (short)(uniData[i, 15] * 256 + uniData[i, 14]);
            // Shown with a 2000 offset that the graph does not use. For example, raw 150 displays
            // as 2015.0.
            textAltitude.Text = (2000 + (altitude / 10.0f)).ToString("F1");
            
            voltage = uniData[i, 7] * 256 + uniData[i, 6];
            // Only the low 12 bits are kept, because the high nibble of byte 7 holds the A1 mode.
            // Example: 0x11F4 becomes 0x1F4 = 500, shown as 5.00.
            voltage &= 0x0FFF;                                              // drop bits 13,14,15
            textRecVolts.Text = (voltage / 100.0f).ToString("F2");

            rev = uniData[i, 13] * 256 + uniData[i, 12];
            if (rev >= 50000) {                              // >250rpm, pulse length 
                // Raw values from 50000 up are expanded tenfold above 50000. For example, 50100
                // becomes 100 × 10 + 50000 = 51000.
                rev = (rev - 50000) * 10 + 50000;
            }

            textRPM.Text = rev.ToString();

            // The modes come from the window's first record, not the cursor's record. For example,
            // a high nibble of 9 gives a3mode 2.
            Smode = (uniData[startRange, 4] & 0xf0) >> 4;
            a3mode = Smode >> 2;

            // A1 is stored as signed tenths. For example, raw 235 shows as 23.5.
            a1value = (short)(uniData[i, 17] * 256 + uniData[i, 16]);
            textA1.Text = (a1value / 10f).ToString("F1");

            a2value = (short)(uniData[i, 19] * 256 + uniData[i, 18]);
            textA2.Text = a2value.ToString();

            a3value = (short)(uniData[i, 21] * 256 + uniData[i, 20]);

            // A3 text changes only for modes 1 and 2. For other modes the box keeps whatever it
            // showed before.
            if (a3mode == 1) {
                textA3.Text = (a3value / 10f).ToString("F1");
            }

            if (a3mode == 2) {
                textA3.Text = a3value.ToString("F0");
            }
        }

        /// <summary>
        /// Moves the window's left edge to the clicked record, keeping the same width in seconds.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e) {
            int pos;
            int i;

            if (sampleTime == 0) {
                return;                 // no data yet
            }
            
            pos = e.X;                          // sec
            // Uses the same pixel-to-record mapping as pictureBox1_MouseMove.
            i = pos * (endRange - startRange) / pictureBox1.Width;     // change screen to index record

            startRange = startRange + i;

            // Keeps at least one record to the right of the new start so something is still
            // plotted.
            if (startRange >= endIndex) {          // check that end range is not elapsed
                startRange = endIndex - 1;
            }

            endRange = startRange + (int)(displayTime / sampleTime);

            // Moves the scroll thumb to match, so a later scroll continues from the new start.
            hScrollBar1.Value = startRange;

            // Only the graph is repainted. The time labels are relative to the window start, so
            // they do not change.
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Draws 17 pairs of y-axis labels upward from the bottom: the blue trace value, then the
        /// red trace value, for each grid line.
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e) {
            int i;
            string axisVal;
            string blueVal;
            Graphics graph = e.Graphics;
            RectangleF rectF1;
            float iv;

            rectF1 = new RectangleF();
            rectF1.Width = pictureBox2.Width;

            // Each label slot is half a grid spacing tall, so a blue and red pair fills exactly
            // one spacing. The red label ends up just above its grid line and the blue label just
            // below it.
            rectF1.Height = pictureBox2.Height / 34f;        // start at bottom of 33 values
            rectF1.X = 0;
            rectF1.Y = pictureBox2.Height;

            for (i = 0; i < 17; i++) {
                // Label i is i grid lines above zero. Example: in Amps,Volts mode, the top pair
                // reads 32 (V) and 320 (A).
                iv = (blueScale * i);                        // Volts

                blueVal = iv.ToString();
                rectF1.Y = rectF1.Y - rectF1.Height;

                graph.DrawString(blueVal, axisFont, axisBlueBrush, rectF1, yaxisFormat);

                rectF1.Y = rectF1.Y - rectF1.Height;
                axisVal = ((redScale * i)).ToString();            // Amps 

                graph.DrawString(axisVal, axisFont, axisRedBrush, rectF1, yaxisFormat);
            }
        }

        /// <summary>
        /// Draws time labels under the graph, spaced by fractions of pictureBox1's width so they
        /// line up with its columns.
        /// </summary>
        private void pictureBox3_Paint(object sender, PaintEventArgs e) {
            int i;
            float x, dx;
            string timeVal;
            Graphics graph = e.Graphics;

            switch (displayTime) {
                case 900:
                    x = 12;
                    // Shows minutes 0:00 to 15:00, one label per minute, which is every second
                    // grid column.
                    dx = pictureBox1.Width / 15f;

                    for (i = 0; i < 16; i++) {
                        timeVal = string.Format("{0,2}:00", i);
                        graph.DrawString(timeVal, axisFont, axisBlackBrush, x, 0);
                        x = x + dx;
                    }
                    break;

                case 300:
                    x = 12;
                    dx = pictureBox1.Width / 5f;
                    for (i = 0; i < 6; i++) {
                        timeVal = string.Format("{0,2}:00", i);
                        graph.DrawString(timeVal, axisFont, axisBlackBrush, x, 0);
                        x = x + dx;
                    }
                    break;

                case 30:
                    x = 18;
                    // Shows seconds 0 to 31, one per grid column.
                    dx = pictureBox1.Width / 30f;
                    for (i = 0; i < 32; i++) {
                        timeVal = string.Format("{0,2}", i);
                        graph.DrawString(timeVal, axisFont, axisBlackBrush, x, 0);
                        x = x + dx;
                    }
                    break;

                case 6:
                    x = 20;
                    dx = pictureBox1.Width / 6f;
                    for (i = 0; i < 7; i++) {
                        timeVal = string.Format("{0,2}", i);
                        graph.DrawString(timeVal, axisFont, axisBlackBrush, x, 0);
                        x = x + dx;
                    }
                    break;
            }
        }

        // read file
        private void openFileToolStripMenuItem_Click(object sender, EventArgs e) {
            int i;
            int j;
            int n;
            byte[] reply;
            string path;
            string[] words;

            // Reads the chosen file as back-to-back 24-byte records into uniData from row 0. Any
            // earlier rows beyond the new count are left in place.
            reply = new byte[24];
            OpenFileDialog openFile1 = new OpenFileDialog();
            openFile1.InitialDirectory = "";       // open location
            openFile1.Filter = "All files (*.*)|*.*";
            openFile1.FilterIndex = 2;
            openFile1.RestoreDirectory = true;

            openFile1.ShowDialog();

            // FileName is empty when the dialog is cancelled.
            path = openFile1.FileName;  // No file opened
            
            if (path == "") {           
                return;
            }

            words = path.Split('.');
            // The check is case-sensitive and looks at the text after the last dot. "flight.UNI"
            // and a name with no dot are both rejected.
            if (words.Length == 1 || words[words.Length - 1] != "uni") {
                MessageBox.Show("File must have .uni extension");
                return;
            }

            Stream myStream = new FileStream(openFile1.FileName, FileMode.Open);

            i = 0;
            this.Text = "UniF5B " + openFile1.FileName;
            progressBarLD.Maximum = 26000;
            progressBarLD.Step = 500;

            // Stops at the first read that returns fewer than 24 bytes. A non-zero leftover means
            // the file length was not a multiple of 24.
            do {
                n = myStream.Read(reply, 0, 24);

                if (n == 24) {
                    for (j = 0; j < 24; j++) {
                        uniData[i, j] = reply[j];
                    }
                    i++;
                    progressBarLD.Value = i;
                }
            } while (n == 24);

            if (n != 0) {
                MessageBox.Show("Funny number of bytes in file");
            }

            myStream.Close();

            // totalRecords bounds the mission search. DisplayMission(0) then sets the window to
            // the first mission.
            totalRecords = i;
            textLoadData.Text = totalRecords.ToString() + " records read from file";
            DisplayMission(0);          // display first mission
        }

        // Save to file
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Writes rows 0..totalRecords−1 back out as raw 24-byte records, the same layout that
            // Open reads.
            SaveFileDialog saveFile1;
            Stream myStream;
            int i, j;
            byte[] reply;

            reply = new byte[24];

            saveFile1 = new SaveFileDialog();
            saveFile1.InitialDirectory = @"c:\Documents and Settings\Owner\My Documents";
            saveFile1.Filter = "UNilog files(*.uni)|*.uni";
            saveFile1.FilterIndex = 2;
            saveFile1.RestoreDirectory = true;
            if (saveFile1.ShowDialog() == DialogResult.OK) {

                if ((myStream = saveFile1.OpenFile()) != null) {

                    progressBarLD.Maximum = totalRecords;
                    // The step is one sixteenth of the record count.
                    progressBarLD.Step = totalRecords >> 4;

                    for (i = 0; i < totalRecords; i++) {       // copy for file transfer
                        for (j = 0; j < 24; j++) {
                            reply[j] = uniData[i, j];
                        }

                        myStream.Write(reply, 0, 24);
                        progressBarLD.Value = i;
                    }

                    myStream.Close();

                    textLoadData.Text = totalRecords.ToString() + " records saved";

                    // Puts the progress bar back on the 26000-row scale that the other loaders
                    // use.
                    progressBarLD.Maximum = 26000;
                    progressBarLD.Step = 500;
                    progressBarLD.Value = totalRecords;
                }
            }
        }

        // export mission to csv
        private void exportMissionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Writes one comma-separated ASCII line, ending in CR LF, for each record of the
            // current mission from startIndex to endIndex. The columns are: time, dataset,
            // receiver V, supply V, amps, rpm, altitude, then A1, A2 and A3 each as mode and
            // value.
            int i;
            int rpm;
            int Dset;               // dataset number
            int a3mode, a2mode;
            float volts;
            float amps;
            int ic;
            int reading;
            int a1mode;

            byte[] myEnd = new byte[2];

            float altitude;
            float a1value;
            float a2value;
            float a3value;

            string excelPrint;          // comma delimited data for Excel upload
            string comma = ", ";

            byte[] cm;

            Stream myStream;
            SaveFileDialog excel1;

            myEnd[0] = 13;              // end of line
            myEnd[1] = 10;

            excel1 = new SaveFileDialog();
            excel1.Title = "Export to .csv";
            excel1.InitialDirectory = @"c:\Documents and Settings\Owner\My Documents\Flights";
            excel1.Filter = "Excel .csv files(*.csv)|*.csv";
            excel1.FilterIndex = 2;
            excel1.RestoreDirectory = true;
            if (excel1.ShowDialog() == DialogResult.OK) {

                if ((myStream = excel1.OpenFile()) != null) {

                    progressBarLD.Maximum = endIndex + 1 - startIndex;         // count exported
                    progressBarLD.Step = progressBarLD.Maximum >> 4;

                    for (i = startIndex; i <= endIndex; i++) {
                        // The 32-bit time is little-endian and is written divided by 1000. For
                        // example, raw 12345 becomes 12.345.
                        reading = (((uniData[i, 3] * 256 + uniData[i, 2]) * 256 + uniData[i, 1]) * 256 + uniData[i, 0]);
                        excelPrint = (reading / 1000.0f).ToString("F3") + comma;

                        // The dataset number is the top five bits of byte 5. For example, 0x1A
                        // becomes 3.
                        Dset = uniData[i, 5] >> 3;
                        excelPrint = excelPrint + Dset.ToString("D2") + comma;

                        reading = uniData[i, 7] * 256 + uniData[i, 6];
                        reading &= 0x0FFF;                                              // drop bits 13,14,15

                        excelPrint = excelPrint + (reading / 100.0f).ToString("F2") + comma;

                        volts = (short)(uniData[i, 9] * 256 + uniData[i, 8]);     // signed voltage
                        volts /= 100;
                        excelPrint = excelPrint + volts.ToString("F2") + comma;

                        ic = uniData[i, 11] * 256 + uniData[i, 10];               // current from Unilog
                        if (ic > 58600) {                                           // account for negative currents
                            ic -= 65536;
                        }
                        amps = ic / 100.0f;
                        excelPrint = excelPrint + amps.ToString("F2") + comma;

                        rpm = uniData[i, 13] * 256 + uniData[i, 12];
                        if (rpm >= 50000) {                              // >250rpm, pulse length in microseconds
                            rpm = (rpm - 50000) * 10 + 50000;
                        }
                        excelPrint = excelPrint + rpm.ToString() + comma;           // rpm

                        altitude = (short)(uniData[i, 15] * 256 + uniData[i, 14]);
                        excelPrint = excelPrint + (2000 + (altitude / 10.0f)).ToString("F1") + comma;

                        // All three modes come from the record at startRange, the current view
                        // start, and are the same on every line.
                        a1mode = uniData[startRange, 7] >> 4;                    // b7,6,5,4 analogue type b3,2,1,0 sample time

                        a2mode = (uniData[startRange, 4] & 0xf0) >> 4;
                        a3mode = a2mode >> 2;
                        a2mode = (a2mode & 3);

                        excelPrint = excelPrint + a1mode.ToString() + comma;

                        a1value = (short)(uniData[i, 17] * 256 + uniData[i, 16]);

                        // Raw A1 values of −100 or less (−10.0 after scaling) are written as 0.
                        if (a1value <= -100) {
                            a1value = 0;
                        }

                        excelPrint = excelPrint + (a1value / 10.0f).ToString("F1") + comma;

                        excelPrint = excelPrint + a2mode.ToString() + comma;

                        a2value = (short)(uniData[i, 19] * 256 + uniData[i, 18]);

                        excelPrint = excelPrint + a2value.ToString() + comma;
                        excelPrint = excelPrint + a3mode.ToString() + comma;

                        a3value = (short)(uniData[i, 21] * 256 + uniData[i, 20]);
                        // For A3 modes 0 and 3 no value is written, so the line ends with the
                        // comma after the A3 mode.
                        if (a3mode == 1 ) {
                            excelPrint = excelPrint + (a3value / 10.0f).ToString("F1");
                        }

                        if (a3mode == 2) {
                            excelPrint = excelPrint + a3value.ToString("F0");
                        }

                        cm = System.Text.Encoding.ASCII.GetBytes(excelPrint);
                        myStream.Write(cm, 0, cm.Length);
                        myStream.Write(myEnd, 0, 2);
                        // The progress bar counts exported rows from 0 and keeps the same scale as
                        // Maximum.
                        progressBarLD.Value = i - startIndex;
                    }

                    myStream.Close();

                    textLoadData.Text = (endIndex + 1 - startIndex).ToString() + " records exported";

                    progressBarLD.Maximum = 26000;
                    progressBarLD.Step = 500;
                    progressBarLD.Value = endIndex + 1 - startIndex;
                }
            }
        }

        // scroll the display
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e) {
            // NewValue stays within the scroll bar's Minimum..Maximum, which DisplayMission sets
            // to the mission's records. The window keeps its current width in seconds.
            startRange = e.NewValue;
            endRange = startRange + (int)(displayTime / sampleTime);
            pictureBox1.Invalidate();
        }

        // reset display button 
        private void butResetDisp_Click(object sender, EventArgs e) {
            // Returns until a mission has set sampleTime, because the window sizes below divide by
            // it.
            if (sampleTime == 0) {
                return;                 // no data yet
            }

            // Restores the 15-minute view starting at the first record of the mission.
            displayTime = 900;

            startRange = startIndex;

            endRange = startRange + (int)(displayTime / sampleTime);

            // Scroll steps are set in records so that they match seconds. At sampleTime 0.25, a
            // page of 60 s is 240 records and a small step of 10 s is 40.
            hScrollBar1.LargeChange = (int)(60 / sampleTime);
            hScrollBar1.SmallChange = (int)(10 / sampleTime);

            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        // 15 minute display
        private void but15mins_Click(object sender, EventArgs e) {
            if (sampleTime == 0) {
                return;                 // no data yet
            }

            // Keeps the current start and only widens or narrows the window.
            displayTime = 900;

            // Example: at sampleTime 0.5 the window is 1800 records.
            endRange = startRange + (int)(displayTime / sampleTime);

            hScrollBar1.LargeChange = (int)(60 / sampleTime);
            hScrollBar1.SmallChange = (int)(10 / sampleTime);

            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        // 5 minute display
        private void but5mins_Click(object sender, EventArgs e) {
            if (sampleTime == 0) {
                return;                 // no data yet
            }

            // Five minutes, so the time axis switches to minute labels 0:00 to 5:00.
            displayTime = 300;

            endRange = startRange + (int)(displayTime / sampleTime);

            // Pages move 10 s and small steps 2 s. At sampleTime 0.125 these are 80 and 16
            // records.
            hScrollBar1.LargeChange = (int)(10 / sampleTime);
            hScrollBar1.SmallChange = (int)(2 / sampleTime);

            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        // 30 second display 
        private void but30secs_Click(object sender, EventArgs e) {
            if (sampleTime == 0) {
                return;                 // no data yet
            }

            // Thirty seconds, labelled one second per grid column.
            displayTime = 30;

            endRange = startRange + (int)(displayTime / sampleTime);

            // Pages move 6 s and small steps 1 s. The (int) cast truncates, so at sampleTime 2 a
            // small step becomes 0 records.
            hScrollBar1.LargeChange = (int)(6 / sampleTime);
            hScrollBar1.SmallChange = (int)(1 / sampleTime);

            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        // 6 second display 
        private void but6secs_Click(object sender, EventArgs e) {
            if (sampleTime == 0) {
                return;                 // no data yet
            }

            // Six seconds. At sampleTime 0.0625 the window is 96 records.
            displayTime = 6;

            endRange = startRange + (int)(displayTime / sampleTime);

            // Pages move 1 s and small steps half a second. At sampleTime 0.0625 these are 16 and
            // 8 records.
            hScrollBar1.LargeChange = (int)(1 / sampleTime);
            hScrollBar1.SmallChange = (int)(0.5f / sampleTime);

            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        // first mission

        private void readFirstMissionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Shows the first mission from the start of uniData.
            DisplayMission(0);
        }

        // next mission

        private void readNextMissionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Continues the search after the current mission's endIndex.
            DisplayMission(1);
        }

        /// <summary>
        /// A mission is a run of type-0 records (byte 5 low bits 0), bounded by records of any
        /// other type. Example: types 1,0,0,0,2,1,0,0 in rows 0-7. The first mission is rows 1-3.
        /// The next one begins at row 6 and, at the end of the data, ends at row 7.
        /// </summary>
        private void DisplayMission(int mission) {
            int i;
            int Pmode;
            int indx;

            if (mission == 0) {         // first mission
                // The search starts at row 1, so row 0 can never begin the first mission.
                for (i = 1; i < totalRecords; i++) {
                    indx = uniData[i, 5] & 7;            // <>0 is max,min,altitude...
                    if (indx == 0) {
                        break;
                    }
                }

                if (i >= totalRecords) {             // no missions
                    MessageBox.Show("No missions loaded");
                    return;
                }
            }
            else {  // next mission
                // Row endIndex+1 is the record that ended the current mission, so the search moves
                // past it to the next type-0 record.
                for (i = endIndex+1; i < totalRecords; i++) {
                    indx = uniData[i, 5] & 7;            // <>0 is max,min,altitude...
                    if (indx == 0) {
                        break;
                    }
                }

                if (i >= totalRecords) {             // no missions
                    MessageBox.Show("no more missions to display");
                    return;

                }
            }

            startIndex = i;                     // first value of 1st mission
            startRange = i;

            // Stops at the first record of a non-zero type, or at totalRecords when the mission
            // runs to the end of the data.
            for (i = startRange; i < totalRecords; i++) {          // until max,min or altitude
                indx = uniData[i, 5] & 7;
                if (indx != 0) {
                    break;
                }
            }

            endIndex = (i - 1);

            displayTime = 900;
            // The low nibble of byte 4 is the rate code, 0 to 7, giving 1/16 s to 10 s. Any other
            // value leaves sampleTime as it was.
            Pmode = uniData[startRange, 4] & 0xf;
            switch (Pmode) {
                case 0:
                    sampleTime = 0.0625f;
                    break;
                case 1:
                    sampleTime = 0.125f;
                    break;
                case 2:
                    sampleTime = 0.25f;
                    break;
                case 3:
                    sampleTime = 0.5f;
                    break;
                case 4:
                    sampleTime = 1.0f;
                    break;
                case 5:
                    sampleTime = 2.0f;
                    break;
                case 6:
                    sampleTime = 5.0f;
                    break;
                case 7:
                    sampleTime = 10.0f;
                    break;
            }

            // The view opens at 15 minutes from the mission start.
            endRange = startRange + (int)(displayTime / sampleTime);

            // The A1 label comes from the high nibble of byte 7. Values above 3 leave the label
            // unchanged.
            switch (uniData[startRange, 7] >> 4) {
                case 0:
                    labelA1.Text = "A1 temp";
                    break;
                case 1:
                    labelA1.Text = "A1 mV";
                    break;
                case 2:
                    labelA1.Text = "Speed 250km/hr";
                    break;
                case 3:
                    labelA1.Text = "Speed 450km.hr";
                    break;
            }

            // In byte 4's high nibble, the upper two bits choose the A3 label and the lower two
            // choose the A2 label. Example: a nibble of 5 (0101) gives "Internal tmp" and "Pulse
            // length".
            Pmode = (uniData[startRange, 4] & 0xf0) >> 4;
            i = Pmode >> 2;
            Pmode = (Pmode & 3);

            if (i == 0) {
                labelA3.Text = "A3 Temp";
            }

            if (i == 1) {
                labelA3.Text = "Internal tmp";
            }

            if (i == 2) {
                labelA3.Text = "Watt.mins";
            }

            if (Pmode == 0) {
                labelA2.Text = "A2 Temp";
            }

            if (Pmode == 1) {
                labelA2.Text = "Pulse length";
            }

            // Minimum is set first; if it rises above the old Maximum, WinForms raises Maximum to
            // match. Value is set last so it lands inside the new range. The 60 and 10 here are
            // record counts; the zoom buttons convert them from seconds.
            hScrollBar1.Minimum = startRange;
            hScrollBar1.Maximum = endIndex;
            hScrollBar1.LargeChange = 60;
            hScrollBar1.SmallChange = 10;
            hScrollBar1.Value = startRange;


            pictureBox1.Invalidate();
            pictureBox3.Invalidate();
        }

        private void cOM3ToolStripMenuItem_Click(object sender, EventArgs e) {
            // The COM3 to COM7 items differ only in the name passed to OpenPort.
            OpenPort("COM3");
        }

        private void cOM4ToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenPort("COM4");
        }

        private void cOM5ToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenPort("COM5");
        }

        private void cOM6ToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenPort("COM6");
        }

        private void cOM7ToolStripMenuItem_Click(object sender, EventArgs e) {
            OpenPort("COM7");
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Restores the button caption that butReadCont_Click changes, so the UI matches the
            // stopped timer.
            butReadOnce.Text = "Read data (once)";
            timer1.Enabled = false;                     // no continuous reads on a closed port
            UniPort.Close();
        }

        /// <summary>
        /// Opens the chosen port and reads one byte, expecting 0xFE. If that times out after the
        /// port's 1000 ms ReadTimeout, a 'T' check that gets 'F' still counts as success and the
        /// port stays open.
        /// </summary>
        private void OpenPort(string portName) {
            int c;

            try {
                // Changing PortName while the port is already open throws
                // InvalidOperationException. The general catch shows that as a message.
                UniPort.PortName = portName;
                UniPort.Open();
                c = UniPort.ReadByte();                         // flush unilog reset fe
            }
            catch (TimeoutException) {
                if (CheckReady()) {
                    return;
                }
                // The port is closed only when neither 0xFE nor a ready reply arrived.
                UniPort.Close();
                MessageBox.Show("No response from Unilog");
                return;
            }
            catch(Exception ioe) {
                MessageBox.Show(ioe.Message);
                return;
            }

            // A wrong first byte is reported, but the port stays open.
            if (c != 0xfe) {
                MessageBox.Show("No 'FE' on Open");
            }
        }

        // talk to unilog
        private void ReadLiveData() {
            // Sends 'v' and reads 24 bytes one at a time into response. Any byte that does not
            // arrive within the read timeout ends the packet through the catch.
            int i;
            byte[] command = new byte[1];

            try {
                command[0] = (byte)'v';
                UniPort.Write(command, 0, command.Length);
                for (i = 0; i < 24; i++) {
                    response[i] = (byte)UniPort.ReadByte();
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                Array.Clear(response, 0, response.Length);      // fails the packet check
            }
        }

        // button
        private void butReadOnce_Click(object sender, EventArgs e) {
            // Checking readiness first sends 'T' and drops stale input, so the 'v' reply is not
            // mixed with old bytes.
            if (!CheckReady()) {          // Unilog not ready
                return;
            }

            // Also stops continuous mode. While continuous mode runs, this button reads "Stop
            // continuous".
            butReadOnce.Text = "Read data (once)";
            timer1.Enabled = false;

            ReadLiveData();                               // read once

            if (!ShowDataPacket()) {
                MessageBox.Show("Checksum error");
            }
        }

        private void butReadCont_Click(object sender, EventArgs e) {
            if (!CheckReady()) {          // Unilog not ready
                return;
            }

            // timer1 ticks every 1000 ms on the UI thread. Each tick does one 'v' read and decode.
            butReadOnce.Text = "Stop continuous";
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The tick skips CheckReady, and a bad checksum is only counted. A failing read,
            // though, shows a message box on each tick until the timer is stopped.
            ReadLiveData();
            ShowDataPacket();
        }

        /// <summary>
        /// Returns false, leaving every display field unchanged, unless the sum of bytes 0-21 plus
        /// 1 equals the big-endian value in bytes 22-23. Example: a sum of 1000 needs 0x03, 0xE9
        /// (1001).
        /// </summary>
        private Boolean ShowDataPacket() {
            int chksum;
            int i;
            int time;
            int voltage;
            int mode;
            int status;
            int a3mode;
            int Dset;
            int rate;
            int ic;
            int rpm;
            float altitude;
            short a1value;
            short a2value;
            float a3value;
            float ifs;

            chksum = 0;
            for (i = 0; i < 22; i++) {
                chksum += response[i];
            }

            if (chksum + 1 != ((response[22] * 256) + response[23])) {
                checksumErrors++;
                return false;
            }

            // The 32-bit time is little-endian and shown raw.
            time = (((response[3] * 256 + response[2]) * 256 + response[1]) * 256 + response[0]);
            textLiveTime.Text = time.ToString();

            altitude = (short)(response[15] * 256 + response[14]);
            textLiveAlt.Text = (2000 + (altitude / 10f)).ToString("F2");

            // Byte 7's high nibble is the A1 mode, so the voltage keeps only the low 12 bits of
            // the pair.
            mode = (response[7]) * 256 + response[6];
            voltage = mode & 0x0FFF;                                              // drop bits 13,14,15
            textBoxRecvlt.Text = (voltage / 100f).ToString("F2");

            mode = response[7] >> 4;
            switch (mode) {
                case 0:
                    labelLiveA1.Text = "A1 temp";
                    break;
                case 1:
                    labelLiveA1.Text = "A1 mV";
                    break;
                case 2:
                    labelLiveA1.Text = "Speed 250km/hr";
                    break;
                case 3:
                    labelLiveA1.Text = "Speed 450km.hr";
                    break;
            }

            // Split the same way as in DisplayMission: the upper two bits of the nibble give the
            // A3 mode, the lower two the A2 mode.
            mode = (response[4] & 0xf0) >> 4;
            a3mode = mode >> 2;
            mode = (mode & 3);

            if (a3mode == 0) {
                labelLiveA3.Text = "A3 Temp";
            }

            if (a3mode == 1) {
                labelLiveA3.Text = "Internal tmp";
            }

            if (a3mode == 2) {
                labelLiveA3.Text = "Watt.mins";
            }

            if (mode == 0) {
                labelLiveA2.Text = "A2 Temp";
            }

            if (mode == 1) {
                labelLiveA2.Text = "Pulse length";
            }

            a1value = (short)(response[17] * 256 + response[16]);
            textLiveA1.Text = (a1value / 10f).ToString("F1");

            a2value = (short)(response[19] * 256 + response[18]);
            textLiveA2.Text = a2value.ToString();

            // Unlike the graph page, A3 is always shown in tenths here, whatever its mode.
            a3value = (short)(response[21] * 256 + response[20]);
            ifs = a3value / 10f;
            textLiveA3.Text = ifs.ToString("F1");

            voltage = (short)(response[9] * 256 + response[8]);
            textLiveVolts.Text = (voltage / 100.0f).ToString("F2");

            ic = response[11] * 256 + response[10];
            if (ic > 58600) {                                           // account for negative currents
                ic -= 65536;
            }
            ifs = ic / 100f;
            textLiveAmps.Text = ifs.ToString("F2");

            // Watts are supply volts times amps. For example, 12.60 V × 30.00 A shows 378.0.
            textLiveWatts.Text = (voltage / 100f * ifs).ToString("F1");

            rpm = response[13] * 256 + response[12];
            if (rpm >= 50000) {                              // >250rpm, pulse length
                rpm = (rpm - 50000) * 10 + 50000;
            }
            textLiveRPM.Text = rpm.ToString();

            // Types 3 to 7 leave the dataset-type box as it was.
            status = response[5] & 0x7;
            if (status == 0) {
                textBoxDstype.Text = "normalDataset";
            }

            if (status == 1) {
                textBoxDstype.Text = "Minimum data";
            }

            if (status == 2) {
                textBoxDstype.Text = "Maximum data";
            }

            Dset = response[5] >> 3;
            textBoxDSN.Text = Dset.ToString();

            rate = (response[4] & 0xf);
            switch (rate) {
                case 0:
                    textBoxSmprte.Text = "rate = 1/16 s";
                    break;
                case 1:
                    textBoxSmprte.Text = "rate = 1/8 s";
                    break;
                case 2:
                    textBoxSmprte.Text = "rate = 1/4 s";
                    break;
                case 3:
                    textBoxSmprte.Text = "rate = 1/2 s";
                    break;
                case 4:
                    textBoxSmprte.Text = "rate = 1 s";
                    break;
                case 5:
                    textBoxSmprte.Text = "rate = 2 s";
                    break;
                case 6:
                    textBoxSmprte.Text = "rate = 5 s";
                    break;
                case 7:
                    textBoxSmprte.Text = "rate = 10 s";
                    break;
            }

            return true;
        }

        // check status
        private bool CheckReady() {
            // Sends 'T' and returns true only for an 'F' reply. DiscardInBuffer first drops
            // leftover bytes, so the byte read answers this 'T'.
            byte[] command;
            int reply;

            command = new byte[1];

            command[0] = (byte)'T';
            try {
                UniPort.DiscardInBuffer();
                UniPort.Write(command, 0, command.Length);
                reply = UniPort.ReadByte();
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
                return false;
            }

            if (reply != 'F') {
                MessageBox.Show("Unilog not ready");
                return false;
            }

            return true;
        }

        // talk to unilog
        private bool ReadParameters() {
            // Sends a 15-byte read frame (command 1) and reads a 24-byte reply into parameters.
            // The reply uses the same checksum rule as a live packet.
            int i;
            int chksum = 0;
            byte[] command;

            if (!CheckReady()) {          // Unilog not ready
                return false;
            }

            command = new byte[15];
            command[0] = 0xc0;
            command[1] = 0x03;
            command[2] = 0x01;              // parameter read

            // The checksum skips the leading 0xc0. Here it is 3 + 1 = 4, stored in byte 14.
            for (i = 1; i < 14; i++) {
                chksum += command[i];
            }

            command[14] = (byte)chksum;

            try {
                UniPort.Write(command, 0, command.Length);
                for (i = 0; i < 24; i++) {
                    parameters[i] = (byte)UniPort.ReadByte();
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                return false;
            }

            chksum = 0;
            for (i = 0; i < 22; i++) {
                chksum += parameters[i];
            }

            if (chksum + 1 != ((parameters[22] * 256) + parameters[23])) {
                MessageBox.Show("Checksum error on parameter read");
                return  false;
            }

            return true;
        }

        // read parameters

        private void butReadParams_Click(object sender, EventArgs e) {
            // Reads the device settings and copies them into the setup tab controls. Each field
            // decodes in reverse of how butSetParams_Click encodes it.
            int p1;

            if (!ReadParameters()) {
                return;
            }

            // Firmware is byte 8 in hundredths; for example, 125 shows as v1.25. The serial number
            // is big-endian in bytes 16-17.
            textUnilog.Text = "UniLog Firmware v" + (parameters[8]/100f).ToString();       // firmware version
            textUnilog.AppendText("      Serial Number " + (parameters[16] * 256 + parameters[17]).ToString());

            if (parameters[9] == 1) {
                textMemory.Text = "Reset";
            }
            else {
                // Memory used is big-endian in bytes 6-7, and integer division by 259 gives the
                // percent. For example, 12950 shows as 50% used.
                textMemory.Text = (((parameters[6] * 256 + parameters[7]) / 259)).ToString() + "% used";
            }

            // SelectedIndex throws ArgumentOutOfRangeException for values outside the 8 listed
            // rates.
            comboBoxSmpRte.SelectedIndex = parameters[10];             // sample rate.  4 bits, 0->7
            p1 = parameters[11];
            // Bit 7 chooses Poles and the low 7 bits hold the count, stored halved for poles. For
            // example, 0x87 shows Poles 14. The control's Maximum of 20 rejects larger values with
            // an exception.
            if ((p1 & 0x80) == 0) {
                Blades.Checked = true;
            }
            else {
                Poles.Checked = true;
            }

            if (Blades.Checked) {
                numericUpDownRpm.Value = p1 & 0x7F;
            }

            if (Poles.Checked) {
                numericUpDownRpm.Value = (p1 & 0x7F) * 2;
            }

            // Gear ratio is stored in tenths. For example, 45 shows as 4.5.
            numericUpDownGear.Value = (decimal)(parameters[21])/10;

            // Bit 7 is the on flag and the low 7 bits hold the amps. The control accepts only 1 to
            // 50, so a raw value outside that range throws.
            checkBoxAutocur.Checked = ((parameters[12] & 0x80) == 0) ? false : true;         // autostart current (Amps)
            numericUpDownAutocur.Value = parameters[12] & 0x7f;

            // Same flag scheme as autostart current. The control accepts only 15 to 90 seconds.
            checkBoxAutotime.Checked = ((parameters[14] & 0x80) != 0) ? true : false;           // autostart time (in seconds)
            numericUpDownAutotime.Value = parameters[14] & 0x7F;

            p1 = parameters[13];
            checkBoxRxstart.Checked = ((p1 & 0x80) != 0) ? true : false;                        // receiver start
            p1 = p1 & 0x7f;                                                     // int = 0->9, stored = 10->19
            // Stored 0 maps to index 0, "Rx on". Stored 13 maps to index 3, "1.3 ms".
            if (p1 != 0) {
                p1 = p1 - 10;
            }
            comboBoxRec.SelectedIndex =  p1;

            comboBoxSensor.SelectedIndex = parameters[15];             // current sensor ratings

            comboBoxA1mode.SelectedIndex = parameters[18];             // temperature, voltage, speed

            // Big-endian in bytes 19-20, with bit 15 as the limiter flag. For example, 0x80C8
            // shows the limiter on at 200.
            p1 = (parameters[19] * 256) + parameters[20];               // rpm limit
            checkBoxLimiter.Checked = ((p1 & 0x8000) != 0) ? true : false;
            p1 = p1 & 0x7fff;
            // Raised to 100 so the control gets a value within its 20 to 3000 range.
            if (p1 < 100) {
                p1 = 100;
            }
            numericUpDownLimit.Value = p1;

        }

        // set parameters
        private void SetParameters() {              // send parameters
            // Sends the settings frame that the caller has already filled and checksummed, and
            // expects a single 'j' back.
            int r1;

            if (!CheckReady()) {          // Unilog not ready
                // CheckReady has already shown its own message box. This also leaves a note on the
                // setup tab.
                textUnilog.Text = "Unilog not ready";
                return;                 
            }

            try {
                UniPort.Write(settings, 0, settings.Length);
                r1 = UniPort.ReadChar();                // reply from Unilog, 'j' if ok
            }
            catch (TimeoutException) { 
                MessageBox.Show("Parameters not set");
                return;
            }
            catch (Exception e) { 
                MessageBox.Show(e.Message);
                return;
            }

            if (r1 != 'j') {
                MessageBox.Show("Parameters not set");
            }
        }

        // set parameters
        private void butSetParams_Click(object sender, EventArgs e) {       // set the parameters
            // Builds a parameter-set frame (command 2) from the setup tab. Byte 13 is not assigned
            // here and stays 0, because nothing in this form writes a non-zero value there.
            int i;
            int q1;
            byte p1;
            int chksum = 0;

            settings[0] = 0xc0;
            settings[1] = 3;
            settings[2] = 0x02;              // parameter set

            settings[3] = (byte)(comboBoxSmpRte.SelectedIndex);

            // For poles the count is halved and bit 7 set, which is the reverse of
            // butReadParams_Click. For example, 14 poles becomes 7 | 0x80 = 0x87.
            q1 = (int)numericUpDownRpm.Value;
            if (Poles.Checked) {
                q1 = (q1 / 2) | 0x80;
            }

            settings[4] = (byte)q1;

            // Stored in tenths, with the decimal-to-byte cast truncating. For example, 4.5 becomes
            // 45.
            settings[12] = (byte)(numericUpDownGear.Value*10);

            p1 = 0;
            if (checkBoxAutocur.Checked) {
                p1 |= 0x80;
            }

            // The control allows at most 50, which fits in the low 7 bits without touching the
            // flag bit.
            p1 |= (byte)(numericUpDownAutocur.Value);
            settings[5] = p1;

            p1 = 0;
            if (checkBoxAutotime.Checked) {
                p1 |= 0x80;
            }

            p1 |= (byte)numericUpDownAutotime.Value;
            settings[7] = p1;

            // An index becomes its stored code, with index 3 becoming 13. Index 0, "Rx on", stays
            // 0 before the start flag is added.
            p1 = (byte)(comboBoxRec.SelectedIndex);
            if (p1 != 0) {
                p1 += 10;
            }

            if (checkBoxRxstart.Checked) {
                p1 |= 0x80;
            }

            settings[6] = p1;

            settings[8] = (byte)(comboBoxSensor.SelectedIndex);

            settings[9] = (byte)(comboBoxA1mode.SelectedIndex);
            
            // The limit, at most 3000, fits in 15 bits below the flag. For example, 200 with the
            // limiter on becomes 0x80C8, sent as 0x80 then 0xC8.
            q1 = (int)numericUpDownLimit.Value;
            if (checkBoxLimiter.Checked) {
                q1 |= 0x8000;
            }
            settings[11] = (byte)(q1 & 0xff);
            settings[10] = (byte)((q1 & 0xff00) >> 8);

            // The sum excludes the leading 0xc0, and the byte cast keeps its low 8 bits. For
            // example, a sum of 300 is stored as 44.
            for (i = 1; i < 14; i++) {
                chksum += settings[i];
            }

            settings[14] = (byte)chksum;

            SetParameters();
        }

        // set parameters, F5B
        private void butsetF5B_Click(object sender, EventArgs e) {       // set the example parameters
            // Fills the settings frame with fixed example values, in the same byte layout and with
            // the same checksum as butSetParams_Click, and sends it.
            int i;
            int chksum = 0;

            settings[0] = 0xc0;
            settings[1] = 3;
            settings[2] = 0x02;              // parameter set

            settings[3] = 0;

            settings[4] = 129;

            settings[5] = 178;      // autostart current, 50 Amps

            settings[6] = 15;

            // 15 has bit 7 clear, so autostart time is off at 15 s, the least the form allows.
            settings[7] = 15;

            settings[8] = 2;

            settings[9] = 0;

            settings[11] = 214;

            settings[10] = 134;

            settings[12] = 67;

            // Byte 13 is cleared explicitly because it is part of the checksummed range.
            settings[13] = 0;
            for (i = 1; i < 14; i++) {
                chksum += settings[i];
            }

            settings[14] = (byte)chksum;

            SetParameters();
        }

        // memory reset
        private void butResetMem_Click(object sender, EventArgs e) {
            // Sends the memory-clear frame (command 3) and expects 'j'. The result is reported in
            // the setup text box rather than a message box.
            int i;
            int chksum = 0;
            int reply;
            byte[] command = new byte[15];

            if (!CheckReady()) {          // Unilog not ready
                textUnilog.Text = "Unilog not ready";
                return;
            }

            command[0] = 0xc0;
            command[1] = 3;
            command[2] = 3;              // memory clear

            // The checksum is 3 + 3 = 6.
            for (i = 1; i < 14; i++) {
                chksum += command[i];
            }
            command[14] = (byte)chksum;

            UniPort.Write(command, 0, command.Length);
            try {
                // Only a timeout is caught here. The 1000 ms read timeout decides how long to wait
                // for the reply.
                reply = UniPort.ReadChar();                // reply from Unilog
            }
            catch (TimeoutException) {
                textUnilog.Text = "no reply on memory clear";
                return;
            }
            if (reply != 'j') {
                textUnilog.Text = "wrong reply on memory clear";
            }
        }

        /// <summary>
        /// Downloads the device memory into uniData from row 0 using a request-per-record exchange.
        /// It then shows the first mission.
        /// </summary>
        private void butLoadData_Click(object sender, EventArgs e) {
            int i;
            int j;
            int chksum;
            int n;
            int got;
            int memused;
            int skips;
            byte[] reply = new byte[24];
            byte[] lsend = new byte[1];            // load data
            this.Text = "UniF5B - Unilog device";

            if (!ReadParameters()) {
                return;
            }

            // Memory used, big-endian in bytes 6-7, is treated as the number of normal records to
            // fetch.
            memused = parameters[6] * 256 + parameters[7];
            if (memused == 0 ) {
                MessageBox.Show("Nothing to load");
                return;
            }

            i = 0;
            skips = 0;

            progressBarLD.Maximum = memused;
            progressBarLD.Step = memused >> 4;
  
            // Sends 'r', the byte the RESET button sends, then 'l', the byte the next-record
            // button sends, to start the transfer.
            lsend[0] = (byte)'r';
            UniPort.Write(lsend, 0, lsend.Length);

            lsend[0] = (byte)'l';
            UniPort.Write(lsend, 0, lsend.Length);

            // n is the number of bytes of the current record already received, and j the number
            // still missing.
            n = 0;
            while (true) {
                try {
                    j = 24 - n;
                    // A serial read can return fewer than the 24 bytes asked for, so keep reading
                    // until the whole record has arrived. Bytes read before a timeout are kept.
                    do {
                        got = UniPort.Read(reply, n, j);
                        n = n + got;
                        j = j - got;
                    } while (j != 0);
                    // The record is complete, so the next one starts filling reply from offset 0.
                    n = 0;
                }
                catch (TimeoutException) {
                    // On Yes the loop re-enters with n unchanged, so j = 24 − n resumes the
                    // partial record, and no new 'l' is sent. On No the loop ends.
                    string message = i.ToString() + " records read, continue?";
                    string caption = "Timeout error";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(this, message, caption, buttons);
                    if (result == DialogResult.No) {
                        i++;        // count final record
                        break;
                    }
                    else {
                        continue;
                    }
                }
                catch (Exception e1) {
                    MessageBox.Show(e1.Message);
                    i++;        // count final record
                    break;
                }

                // check if unilog overran buffer, i + skips before upload command (1), extra record sent else

                if (i < memused + skips) {
                    // The next record is requested before this one is checked. The skips count
                    // used here does not yet include the current record.
                    UniPort.Write(lsend, 0, lsend.Length);
                }

                chksum = 0;
                for (j = 0; j < 22; j++) {
                    chksum += reply[j];
                }

                // A bad checksum ends the load, and the failing record is still stored in the
                // count.
                if (chksum + 1 != ((reply[22] * 256) + reply[23])) {
                    MessageBox.Show("Checksum error on load data");
                    i++;        // count final record
                    break;
                }

                // Progress counts only normal records, matching the memused scale.
                progressBarLD.Value = i-skips;

                // Records of a non-zero type do not count toward memused, so each one extends the
                // transfer by one record.
                if ((reply[5] & 0x7) != 0) {
                    skips++;                // max,min or altitude data of index 3
                }

                // Every record type is stored, so missions stay separated by their non-zero
                // records as DisplayMission expects.
                for (j = 0; j < 24; j++) {                  // copy record onto screen data
                    uniData[i, j] = reply[j];
                }
                i++;

                // Example: memused 1000 with 4 non-zero records ends after 1004 rows.
                if (i >= memused + skips) {
                    break;
                }
            }

            totalRecords = i;

            textLoadData.Text = i.ToString() + " records loaded from Unilog";
            
            progressBarLD.Maximum = 26000;
            progressBarLD.Step = 500;
            progressBarLD.Value = i;

            DisplayMission(0);      // display first mission
        }

        /// <summary>
        /// Checks readiness, sends one command byte and shows the 24-byte packet the device
        /// returns. The 'M', 'l', 'w' and 'z' buttons all use this.
        /// </summary>
        private void DoDataCommand(char command) {
            int i;

            byte[] order = new byte[1];

            if (!CheckReady()) {          // Unilog not ready
                return;
            }

            order[0] = (byte)command;
            try {
                UniPort.Write(order, 0, order.Length);

                for (i = 0; i < 24; i++) {
                    response[i] = (byte)UniPort.ReadByte();
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
                // A failed read returns before decoding, so the display keeps the previous packet.
                return;
            }

            if (!ShowDataPacket()) {
                MessageBox.Show("packet read checksum error");
            }
        }

        private void butCmdM_Click(object sender, EventArgs e) {
            DoDataCommand('M');
        }

        private void butCmdl_Click(object sender, EventArgs e) {
            DoDataCommand('l');
        }

        private void butCmdw_Click(object sender, EventArgs e) {
            DoDataCommand('w');
        }

        private void butCmdz_Click(object sender, EventArgs e) {
            DoDataCommand('z');
        }

        private void butCmdr_Click(object sender, EventArgs e) {
            // Sends 'r' without a readiness check and without reading any reply.
            byte[] order = new byte[1];

            order[0] = (byte)'r';

            try {
                UniPort.Write(order, 0, order.Length);
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }

        private void butCmdStart_Click(object sender, EventArgs e) {
            byte[] order = new byte[1];

            // Like the stop button, a single byte is written and no reply is read.
            order[0] = (byte)'S';

            try {
                UniPort.Write(order, 0, order.Length);
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }

        private void butCmdStop_Click(object sender, EventArgs e) {
            byte[] order = new byte[1];

            order[0] = (byte)'s';

            try {
                UniPort.Write(order, 0, order.Length);
            }
            catch (Exception exc) {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Sends 'T' like CheckReady, but also reports a 'W' reply. Any other byte is shown as its
        /// number; for example, 'A' shows as 65.
        /// </summary>
        private void butCmdT_Click(object sender, EventArgs e) {
            byte[] order = new byte[1];
            int reply;

            order[0] = (byte)'T';

            try {
                UniPort.DiscardInBuffer();
                UniPort.Write(order, 0, order.Length);
                reply = UniPort.ReadByte();
            }
            catch (TimeoutException) {
                MessageBox.Show("No response from Unilog");
                return;
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }

            if (reply == 'F') {
                MessageBox.Show("Reply 'F', Unilog ready");
                return;
            }

            if (reply == 'W') {
                MessageBox.Show("Reply 'W', Unilog waiting");
                return;
            }

            MessageBox.Show("incorrect reply " + reply.ToString() + "Unilog problem");

        }

        private void ampsVoltsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Red shows current at 20 A per grid line and blue shows supply voltage at 2 V per
            // line. Each label's colour matches its trace. The time axis is unchanged, so
            // pictureBox3 is not repainted.
            displayMode = displayType.AmpsVolts;
            redScale = 20;
            blueScale = 2;
            labelAmps.ForeColor = Color.Red;
            labelVolts.ForeColor = Color.Blue;
            labelWatts.ForeColor = SystemColors.WindowText;
            labelAltitude.ForeColor = SystemColors.WindowText;

            pictureBox1.Invalidate();
            pictureBox2.Invalidate();
        }

        private void wattsF5BAltitudeToolStripMenuItem_Click(object sender, EventArgs e) {
            displayMode = displayType.WattsAltitude;
            // Red shows watts at 300 per grid line, so the top line is 16 × 300 = 4800 W. Blue
            // shows altitude at 30 m per line.
            redScale = 300;
            blueScale = 30;
            labelAmps.ForeColor = SystemColors.WindowText;
            labelVolts.ForeColor = SystemColors.WindowText;
            labelWatts.ForeColor = Color.Red;
            labelAltitude.ForeColor = Color.Blue;

            pictureBox1.Invalidate();
            pictureBox2.Invalidate();
        }

        private void wattsF5JAltitudeToolStripMenuItem_Click(object sender, EventArgs e) {
            displayMode = displayType.WattsAltitude;
            // Same as the F5B view, but with 50 W per line, so the top grid line is 800 W.
            redScale = 50;
            blueScale = 30;
            labelAmps.ForeColor = SystemColors.WindowText;
            labelVolts.ForeColor = SystemColors.WindowText;
            labelWatts.ForeColor = Color.Red;
            labelAltitude.ForeColor = Color.Blue;

            pictureBox1.Invalidate();
            pictureBox2.Invalidate();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e) {

        }
    }
}
