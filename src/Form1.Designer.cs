namespace UniF5B {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.missionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFirstMissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readNextMissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cOM7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ampsVoltsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wattsF5BAltitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wattsF5JAltitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UniPort = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelA2 = new System.Windows.Forms.Label();
            this.textA3 = new System.Windows.Forms.TextBox();
            this.labelA1 = new System.Windows.Forms.Label();
            this.textA1 = new System.Windows.Forms.TextBox();
            this.labelRPM = new System.Windows.Forms.Label();
            this.textRPM = new System.Windows.Forms.TextBox();
            this.labelA3 = new System.Windows.Forms.Label();
            this.textA2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textRecVolts = new System.Windows.Forms.TextBox();
            this.labelAltitude = new System.Windows.Forms.Label();
            this.textAltitude = new System.Windows.Forms.TextBox();
            this.textLoadData = new System.Windows.Forms.TextBox();
            this.butLoadData = new System.Windows.Forms.Button();
            this.progressBarLD = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.textMotorTime = new System.Windows.Forms.TextBox();
            this.but6secs = new System.Windows.Forms.Button();
            this.but30secs = new System.Windows.Forms.Button();
            this.but5mins = new System.Windows.Forms.Button();
            this.but15mins = new System.Windows.Forms.Button();
            this.butResetDisp = new System.Windows.Forms.Button();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.textmAhrs = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textWattMins = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textWatts = new System.Windows.Forms.TextBox();
            this.labelWatts = new System.Windows.Forms.Label();
            this.textVolts = new System.Windows.Forms.TextBox();
            this.labelVolts = new System.Windows.Forms.Label();
            this.textAmps = new System.Windows.Forms.TextBox();
            this.labelAmps = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.butCmdStop = new System.Windows.Forms.Button();
            this.butCmdStart = new System.Windows.Forms.Button();
            this.butCmdT = new System.Windows.Forms.Button();
            this.butCmdr = new System.Windows.Forms.Button();
            this.butCmdz = new System.Windows.Forms.Button();
            this.butCmdw = new System.Windows.Forms.Button();
            this.labelLiveA3 = new System.Windows.Forms.Label();
            this.labelLiveA2 = new System.Windows.Forms.Label();
            this.labelLiveA1 = new System.Windows.Forms.Label();
            this.butCmdl = new System.Windows.Forms.Button();
            this.butCmdM = new System.Windows.Forms.Button();
            this.textBoxSmprte = new System.Windows.Forms.TextBox();
            this.textBoxDstype = new System.Windows.Forms.TextBox();
            this.textBoxDSN = new System.Windows.Forms.TextBox();
            this.labelDSN = new System.Windows.Forms.Label();
            this.textLiveTime = new System.Windows.Forms.TextBox();
            this.labelLiveTime = new System.Windows.Forms.Label();
            this.textBoxRecvlt = new System.Windows.Forms.TextBox();
            this.labelRecV = new System.Windows.Forms.Label();
            this.textLiveA3 = new System.Windows.Forms.TextBox();
            this.textLiveA2 = new System.Windows.Forms.TextBox();
            this.textLiveRPM = new System.Windows.Forms.TextBox();
            this.labelLiveRPM = new System.Windows.Forms.Label();
            this.textLiveA1 = new System.Windows.Forms.TextBox();
            this.butReadCont = new System.Windows.Forms.Button();
            this.butReadOnce = new System.Windows.Forms.Button();
            this.labelLiveAltitude = new System.Windows.Forms.Label();
            this.textLiveAlt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textLiveWatts = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textLiveAmps = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textLiveVolts = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelAutotime = new System.Windows.Forms.Label();
            this.labelAutoCur = new System.Windows.Forms.Label();
            this.labelLimit = new System.Windows.Forms.Label();
            this.labelA1Mode = new System.Windows.Forms.Label();
            this.labelSensor = new System.Windows.Forms.Label();
            this.labelSmpRte = new System.Windows.Forms.Label();
            this.labelMemory = new System.Windows.Forms.Label();
            this.textUnilog = new System.Windows.Forms.TextBox();
            this.comboBoxSmpRte = new System.Windows.Forms.ComboBox();
            this.textMemory = new System.Windows.Forms.TextBox();
            this.groupBoxRpm = new System.Windows.Forms.GroupBox();
            this.labelGear = new System.Windows.Forms.Label();
            this.numericUpDownRpm = new System.Windows.Forms.NumericUpDown();
            this.Poles = new System.Windows.Forms.RadioButton();
            this.Blades = new System.Windows.Forms.RadioButton();
            this.numericUpDownGear = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLimit = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLimiter = new System.Windows.Forms.CheckBox();
            this.comboBoxA1mode = new System.Windows.Forms.ComboBox();
            this.comboBoxSensor = new System.Windows.Forms.ComboBox();
            this.comboBoxRec = new System.Windows.Forms.ComboBox();
            this.checkBoxRxstart = new System.Windows.Forms.CheckBox();
            this.numericUpDownAutotime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAutotime = new System.Windows.Forms.CheckBox();
            this.numericUpDownAutocur = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAutocur = new System.Windows.Forms.CheckBox();
            this.butResetMem = new System.Windows.Forms.Button();
            this.butsetF5B = new System.Windows.Forms.Button();
            this.butSetParams = new System.Windows.Forms.Button();
            this.butReadParams = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.exportMissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxRpm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRpm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutotime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutocur)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.missionsToolStripMenuItem,
            this.portToolStripMenuItem,
            this.displayToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportMissionToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openFileToolStripMenuItem.Text = "Open";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // missionsToolStripMenuItem
            // 
            this.missionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFirstMissionToolStripMenuItem,
            this.readNextMissionToolStripMenuItem});
            this.missionsToolStripMenuItem.Name = "missionsToolStripMenuItem";
            this.missionsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.missionsToolStripMenuItem.Text = "Missions";
            // 
            // readFirstMissionToolStripMenuItem
            // 
            this.readFirstMissionToolStripMenuItem.Name = "readFirstMissionToolStripMenuItem";
            this.readFirstMissionToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.readFirstMissionToolStripMenuItem.Text = "Display First Mission";
            this.readFirstMissionToolStripMenuItem.Click += new System.EventHandler(this.readFirstMissionToolStripMenuItem_Click);
            // 
            // readNextMissionToolStripMenuItem
            // 
            this.readNextMissionToolStripMenuItem.Name = "readNextMissionToolStripMenuItem";
            this.readNextMissionToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.readNextMissionToolStripMenuItem.Text = "Display Next Mission";
            this.readNextMissionToolStripMenuItem.Click += new System.EventHandler(this.readNextMissionToolStripMenuItem_Click);
            // 
            // portToolStripMenuItem
            // 
            this.portToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cOM3ToolStripMenuItem,
            this.cOM4ToolStripMenuItem,
            this.cOM5ToolStripMenuItem,
            this.cOM6ToolStripMenuItem,
            this.cOM7ToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.portToolStripMenuItem.Name = "portToolStripMenuItem";
            this.portToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.portToolStripMenuItem.Text = "COMport";
            // 
            // cOM3ToolStripMenuItem
            // 
            this.cOM3ToolStripMenuItem.Name = "cOM3ToolStripMenuItem";
            this.cOM3ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.cOM3ToolStripMenuItem.Text = "COM3";
            this.cOM3ToolStripMenuItem.Click += new System.EventHandler(this.cOM3ToolStripMenuItem_Click);
            // 
            // cOM4ToolStripMenuItem
            // 
            this.cOM4ToolStripMenuItem.Name = "cOM4ToolStripMenuItem";
            this.cOM4ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.cOM4ToolStripMenuItem.Text = "COM4";
            this.cOM4ToolStripMenuItem.Click += new System.EventHandler(this.cOM4ToolStripMenuItem_Click);
            // 
            // cOM5ToolStripMenuItem
            // 
            this.cOM5ToolStripMenuItem.Name = "cOM5ToolStripMenuItem";
            this.cOM5ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.cOM5ToolStripMenuItem.Text = "COM5";
            this.cOM5ToolStripMenuItem.Click += new System.EventHandler(this.cOM5ToolStripMenuItem_Click);
            // 
            // cOM6ToolStripMenuItem
            // 
            this.cOM6ToolStripMenuItem.Name = "cOM6ToolStripMenuItem";
            this.cOM6ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.cOM6ToolStripMenuItem.Text = "COM6";
            this.cOM6ToolStripMenuItem.Click += new System.EventHandler(this.cOM6ToolStripMenuItem_Click);
            // 
            // cOM7ToolStripMenuItem
            // 
            this.cOM7ToolStripMenuItem.Name = "cOM7ToolStripMenuItem";
            this.cOM7ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.cOM7ToolStripMenuItem.Text = "COM7";
            this.cOM7ToolStripMenuItem.Click += new System.EventHandler(this.cOM7ToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // displayToolStripMenuItem
            // 
            this.displayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ampsVoltsToolStripMenuItem,
            this.wattsF5BAltitudeToolStripMenuItem,
            this.wattsF5JAltitudeToolStripMenuItem});
            this.displayToolStripMenuItem.Name = "displayToolStripMenuItem";
            this.displayToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.displayToolStripMenuItem.Text = "Display";
            // 
            // ampsVoltsToolStripMenuItem
            // 
            this.ampsVoltsToolStripMenuItem.Name = "ampsVoltsToolStripMenuItem";
            this.ampsVoltsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.ampsVoltsToolStripMenuItem.Text = "Amps,Volts";
            this.ampsVoltsToolStripMenuItem.Click += new System.EventHandler(this.ampsVoltsToolStripMenuItem_Click);
            // 
            // wattsF5BAltitudeToolStripMenuItem
            // 
            this.wattsF5BAltitudeToolStripMenuItem.Name = "wattsF5BAltitudeToolStripMenuItem";
            this.wattsF5BAltitudeToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.wattsF5BAltitudeToolStripMenuItem.Text = "Watts(F5B),Altitude";
            this.wattsF5BAltitudeToolStripMenuItem.Click += new System.EventHandler(this.wattsF5BAltitudeToolStripMenuItem_Click);
            // 
            // wattsF5JAltitudeToolStripMenuItem
            // 
            this.wattsF5JAltitudeToolStripMenuItem.Name = "wattsF5JAltitudeToolStripMenuItem";
            this.wattsF5JAltitudeToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.wattsF5JAltitudeToolStripMenuItem.Text = "Watts(F5J),Altitude";
            this.wattsF5JAltitudeToolStripMenuItem.Click += new System.EventHandler(this.wattsF5JAltitudeToolStripMenuItem_Click);
            // 
            // UniPort
            // 
            this.UniPort.BaudRate = 115200;
            this.UniPort.DtrEnable = true;
            this.UniPort.PortName = "COM5";
            this.UniPort.ReadTimeout = 1000;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(960, 620);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.labelA2);
            this.tabPage1.Controls.Add(this.textA3);
            this.tabPage1.Controls.Add(this.labelA1);
            this.tabPage1.Controls.Add(this.textA1);
            this.tabPage1.Controls.Add(this.labelRPM);
            this.tabPage1.Controls.Add(this.textRPM);
            this.tabPage1.Controls.Add(this.labelA3);
            this.tabPage1.Controls.Add(this.textA2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.textRecVolts);
            this.tabPage1.Controls.Add(this.labelAltitude);
            this.tabPage1.Controls.Add(this.textAltitude);
            this.tabPage1.Controls.Add(this.textLoadData);
            this.tabPage1.Controls.Add(this.butLoadData);
            this.tabPage1.Controls.Add(this.progressBarLD);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.textMotorTime);
            this.tabPage1.Controls.Add(this.but6secs);
            this.tabPage1.Controls.Add(this.but30secs);
            this.tabPage1.Controls.Add(this.but5mins);
            this.tabPage1.Controls.Add(this.but15mins);
            this.tabPage1.Controls.Add(this.butResetDisp);
            this.tabPage1.Controls.Add(this.hScrollBar1);
            this.tabPage1.Controls.Add(this.textmAhrs);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.textWattMins);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.textWatts);
            this.tabPage1.Controls.Add(this.labelWatts);
            this.tabPage1.Controls.Add(this.textVolts);
            this.tabPage1.Controls.Add(this.labelVolts);
            this.tabPage1.Controls.Add(this.textAmps);
            this.tabPage1.Controls.Add(this.labelAmps);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(952, 594);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Logger graphic display";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelA2
            // 
            this.labelA2.AutoSize = true;
            this.labelA2.Location = new System.Drawing.Point(29, 414);
            this.labelA2.Name = "labelA2";
            this.labelA2.Size = new System.Drawing.Size(65, 13);
            this.labelA2.TabIndex = 73;
            this.labelA2.Text = "Pulse length";
            // 
            // textA3
            // 
            this.textA3.Location = new System.Drawing.Point(98, 446);
            this.textA3.Name = "textA3";
            this.textA3.Size = new System.Drawing.Size(88, 20);
            this.textA3.TabIndex = 72;
            // 
            // labelA1
            // 
            this.labelA1.AutoSize = true;
            this.labelA1.Location = new System.Drawing.Point(29, 379);
            this.labelA1.Name = "labelA1";
            this.labelA1.Size = new System.Drawing.Size(50, 13);
            this.labelA1.TabIndex = 71;
            this.labelA1.Text = "A1 Temp";
            // 
            // textA1
            // 
            this.textA1.Location = new System.Drawing.Point(98, 376);
            this.textA1.Name = "textA1";
            this.textA1.Size = new System.Drawing.Size(88, 20);
            this.textA1.TabIndex = 70;
            // 
            // labelRPM
            // 
            this.labelRPM.AutoSize = true;
            this.labelRPM.Location = new System.Drawing.Point(29, 304);
            this.labelRPM.Name = "labelRPM";
            this.labelRPM.Size = new System.Drawing.Size(31, 13);
            this.labelRPM.TabIndex = 69;
            this.labelRPM.Text = "RPM";
            // 
            // textRPM
            // 
            this.textRPM.Location = new System.Drawing.Point(98, 301);
            this.textRPM.Name = "textRPM";
            this.textRPM.Size = new System.Drawing.Size(88, 20);
            this.textRPM.TabIndex = 68;
            // 
            // labelA3
            // 
            this.labelA3.AutoSize = true;
            this.labelA3.Location = new System.Drawing.Point(29, 449);
            this.labelA3.Name = "labelA3";
            this.labelA3.Size = new System.Drawing.Size(66, 13);
            this.labelA3.TabIndex = 67;
            this.labelA3.Text = "Internal Tmp";
            // 
            // textA2
            // 
            this.textA2.Location = new System.Drawing.Point(98, 411);
            this.textA2.Name = "textA2";
            this.textA2.Size = new System.Drawing.Size(88, 20);
            this.textA2.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 341);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 65;
            this.label1.Text = "Receiver V";
            // 
            // textRecVolts
            // 
            this.textRecVolts.Location = new System.Drawing.Point(98, 338);
            this.textRecVolts.Name = "textRecVolts";
            this.textRecVolts.Size = new System.Drawing.Size(88, 20);
            this.textRecVolts.TabIndex = 64;
            // 
            // labelAltitude
            // 
            this.labelAltitude.AutoSize = true;
            this.labelAltitude.Location = new System.Drawing.Point(29, 269);
            this.labelAltitude.Name = "labelAltitude";
            this.labelAltitude.Size = new System.Drawing.Size(42, 13);
            this.labelAltitude.TabIndex = 63;
            this.labelAltitude.Text = "Altitude";
            // 
            // textAltitude
            // 
            this.textAltitude.Location = new System.Drawing.Point(98, 266);
            this.textAltitude.Name = "textAltitude";
            this.textAltitude.Size = new System.Drawing.Size(88, 20);
            this.textAltitude.TabIndex = 62;
            // 
            // textLoadData
            // 
            this.textLoadData.Location = new System.Drawing.Point(28, 531);
            this.textLoadData.Name = "textLoadData";
            this.textLoadData.Size = new System.Drawing.Size(170, 20);
            this.textLoadData.TabIndex = 61;
            // 
            // butLoadData
            // 
            this.butLoadData.Location = new System.Drawing.Point(28, 496);
            this.butLoadData.Name = "butLoadData";
            this.butLoadData.Size = new System.Drawing.Size(99, 23);
            this.butLoadData.TabIndex = 60;
            this.butLoadData.Text = "Load  from Unilog";
            this.butLoadData.UseVisualStyleBackColor = true;
            this.butLoadData.Click += new System.EventHandler(this.butLoadData_Click);
            // 
            // progressBarLD
            // 
            this.progressBarLD.Location = new System.Drawing.Point(28, 563);
            this.progressBarLD.Maximum = 26000;
            this.progressBarLD.Name = "progressBarLD";
            this.progressBarLD.Size = new System.Drawing.Size(228, 23);
            this.progressBarLD.Step = 100;
            this.progressBarLD.TabIndex = 59;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 222);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "Motor Time";
            // 
            // textMotorTime
            // 
            this.textMotorTime.Location = new System.Drawing.Point(98, 219);
            this.textMotorTime.Name = "textMotorTime";
            this.textMotorTime.Size = new System.Drawing.Size(88, 20);
            this.textMotorTime.TabIndex = 57;
            // 
            // but6secs
            // 
            this.but6secs.Location = new System.Drawing.Point(835, 563);
            this.but6secs.Name = "but6secs";
            this.but6secs.Size = new System.Drawing.Size(75, 23);
            this.but6secs.TabIndex = 56;
            this.but6secs.Text = "6 seconds";
            this.but6secs.UseVisualStyleBackColor = true;
            this.but6secs.Click += new System.EventHandler(this.but6secs_Click);
            // 
            // but30secs
            // 
            this.but30secs.Location = new System.Drawing.Point(719, 563);
            this.but30secs.Name = "but30secs";
            this.but30secs.Size = new System.Drawing.Size(75, 23);
            this.but30secs.TabIndex = 55;
            this.but30secs.Text = "30 seconds";
            this.but30secs.UseVisualStyleBackColor = true;
            this.but30secs.Click += new System.EventHandler(this.but30secs_Click);
            // 
            // but5mins
            // 
            this.but5mins.Location = new System.Drawing.Point(618, 563);
            this.but5mins.Name = "but5mins";
            this.but5mins.Size = new System.Drawing.Size(75, 23);
            this.but5mins.TabIndex = 54;
            this.but5mins.Text = "5 minutes";
            this.but5mins.UseVisualStyleBackColor = true;
            this.but5mins.Click += new System.EventHandler(this.but5mins_Click);
            // 
            // but15mins
            // 
            this.but15mins.Location = new System.Drawing.Point(507, 563);
            this.but15mins.Name = "but15mins";
            this.but15mins.Size = new System.Drawing.Size(75, 23);
            this.but15mins.TabIndex = 53;
            this.but15mins.Text = "15 minutes";
            this.but15mins.UseVisualStyleBackColor = true;
            this.but15mins.Click += new System.EventHandler(this.but15mins_Click);
            // 
            // butResetDisp
            // 
            this.butResetDisp.Location = new System.Drawing.Point(384, 563);
            this.butResetDisp.Name = "butResetDisp";
            this.butResetDisp.Size = new System.Drawing.Size(89, 23);
            this.butResetDisp.TabIndex = 52;
            this.butResetDisp.Text = "Reset display";
            this.butResetDisp.UseVisualStyleBackColor = true;
            this.butResetDisp.Click += new System.EventHandler(this.butResetDisp_Click);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(244, 534);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(700, 17);
            this.hScrollBar1.TabIndex = 51;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // textmAhrs
            // 
            this.textmAhrs.Location = new System.Drawing.Point(98, 181);
            this.textmAhrs.Name = "textmAhrs";
            this.textmAhrs.Size = new System.Drawing.Size(88, 20);
            this.textmAhrs.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 45;
            this.label7.Text = "mA.hrs";
            // 
            // textWattMins
            // 
            this.textWattMins.Location = new System.Drawing.Point(98, 143);
            this.textWattMins.Name = "textWattMins";
            this.textWattMins.Size = new System.Drawing.Size(88, 20);
            this.textWattMins.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "Watt.Minutes";
            // 
            // textWatts
            // 
            this.textWatts.Location = new System.Drawing.Point(98, 90);
            this.textWatts.Name = "textWatts";
            this.textWatts.Size = new System.Drawing.Size(88, 20);
            this.textWatts.TabIndex = 42;
            // 
            // labelWatts
            // 
            this.labelWatts.AutoSize = true;
            this.labelWatts.Location = new System.Drawing.Point(25, 93);
            this.labelWatts.Name = "labelWatts";
            this.labelWatts.Size = new System.Drawing.Size(35, 13);
            this.labelWatts.TabIndex = 41;
            this.labelWatts.Text = "Watts";
            // 
            // textVolts
            // 
            this.textVolts.Location = new System.Drawing.Point(98, 55);
            this.textVolts.Name = "textVolts";
            this.textVolts.Size = new System.Drawing.Size(88, 20);
            this.textVolts.TabIndex = 40;
            // 
            // labelVolts
            // 
            this.labelVolts.AutoSize = true;
            this.labelVolts.ForeColor = System.Drawing.Color.Blue;
            this.labelVolts.Location = new System.Drawing.Point(25, 58);
            this.labelVolts.Name = "labelVolts";
            this.labelVolts.Size = new System.Drawing.Size(30, 13);
            this.labelVolts.TabIndex = 39;
            this.labelVolts.Text = "Volts";
            // 
            // textAmps
            // 
            this.textAmps.Location = new System.Drawing.Point(98, 20);
            this.textAmps.Name = "textAmps";
            this.textAmps.Size = new System.Drawing.Size(88, 20);
            this.textAmps.TabIndex = 38;
            // 
            // labelAmps
            // 
            this.labelAmps.AutoSize = true;
            this.labelAmps.ForeColor = System.Drawing.Color.Red;
            this.labelAmps.Location = new System.Drawing.Point(25, 23);
            this.labelAmps.Name = "labelAmps";
            this.labelAmps.Size = new System.Drawing.Size(33, 13);
            this.labelAmps.TabIndex = 37;
            this.labelAmps.Text = "Amps";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(217, 516);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(750, 15);
            this.pictureBox3.TabIndex = 32;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(208, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(36, 500);
            this.pictureBox2.TabIndex = 31;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pictureBox1.Location = new System.Drawing.Point(244, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(700, 500);
            this.pictureBox1.TabIndex = 30;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.butCmdStop);
            this.tabPage2.Controls.Add(this.butCmdStart);
            this.tabPage2.Controls.Add(this.butCmdT);
            this.tabPage2.Controls.Add(this.butCmdr);
            this.tabPage2.Controls.Add(this.butCmdz);
            this.tabPage2.Controls.Add(this.butCmdw);
            this.tabPage2.Controls.Add(this.labelLiveA3);
            this.tabPage2.Controls.Add(this.labelLiveA2);
            this.tabPage2.Controls.Add(this.labelLiveA1);
            this.tabPage2.Controls.Add(this.butCmdl);
            this.tabPage2.Controls.Add(this.butCmdM);
            this.tabPage2.Controls.Add(this.textBoxSmprte);
            this.tabPage2.Controls.Add(this.textBoxDstype);
            this.tabPage2.Controls.Add(this.textBoxDSN);
            this.tabPage2.Controls.Add(this.labelDSN);
            this.tabPage2.Controls.Add(this.textLiveTime);
            this.tabPage2.Controls.Add(this.labelLiveTime);
            this.tabPage2.Controls.Add(this.textBoxRecvlt);
            this.tabPage2.Controls.Add(this.labelRecV);
            this.tabPage2.Controls.Add(this.textLiveA3);
            this.tabPage2.Controls.Add(this.textLiveA2);
            this.tabPage2.Controls.Add(this.textLiveRPM);
            this.tabPage2.Controls.Add(this.labelLiveRPM);
            this.tabPage2.Controls.Add(this.textLiveA1);
            this.tabPage2.Controls.Add(this.butReadCont);
            this.tabPage2.Controls.Add(this.butReadOnce);
            this.tabPage2.Controls.Add(this.labelLiveAltitude);
            this.tabPage2.Controls.Add(this.textLiveAlt);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.textLiveWatts);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.textLiveAmps);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.textLiveVolts);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(952, 594);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "On-line Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // butCmdStop
            // 
            this.butCmdStop.Location = new System.Drawing.Point(209, 408);
            this.butCmdStop.Name = "butCmdStop";
            this.butCmdStop.Size = new System.Drawing.Size(125, 23);
            this.butCmdStop.TabIndex = 42;
            this.butCmdStop.Text = "Stop recording 's'";
            this.butCmdStop.UseVisualStyleBackColor = true;
            this.butCmdStop.Click += new System.EventHandler(this.butCmdStop_Click);
            // 
            // butCmdStart
            // 
            this.butCmdStart.Location = new System.Drawing.Point(209, 363);
            this.butCmdStart.Name = "butCmdStart";
            this.butCmdStart.Size = new System.Drawing.Size(125, 23);
            this.butCmdStart.TabIndex = 41;
            this.butCmdStart.Text = "Start recording 'S'";
            this.butCmdStart.UseVisualStyleBackColor = true;
            this.butCmdStart.Click += new System.EventHandler(this.butCmdStart_Click);
            // 
            // butCmdT
            // 
            this.butCmdT.Location = new System.Drawing.Point(209, 320);
            this.butCmdT.Name = "butCmdT";
            this.butCmdT.Size = new System.Drawing.Size(125, 23);
            this.butCmdT.TabIndex = 40;
            this.butCmdT.Text = "Test Communication 'T'";
            this.butCmdT.UseVisualStyleBackColor = true;
            this.butCmdT.Click += new System.EventHandler(this.butCmdT_Click);
            // 
            // butCmdr
            // 
            this.butCmdr.Location = new System.Drawing.Point(25, 409);
            this.butCmdr.Name = "butCmdr";
            this.butCmdr.Size = new System.Drawing.Size(110, 23);
            this.butCmdr.TabIndex = 39;
            this.butCmdr.Text = "!! RESET !!";
            this.butCmdr.UseVisualStyleBackColor = true;
            this.butCmdr.Click += new System.EventHandler(this.butCmdr_Click);
            // 
            // butCmdz
            // 
            this.butCmdz.Location = new System.Drawing.Point(25, 364);
            this.butCmdz.Name = "butCmdz";
            this.butCmdz.Size = new System.Drawing.Size(110, 23);
            this.butCmdz.TabIndex = 38;
            this.butCmdz.Text = "Previous record 'z'";
            this.butCmdz.UseVisualStyleBackColor = true;
            this.butCmdz.Click += new System.EventHandler(this.butCmdz_Click);
            // 
            // butCmdw
            // 
            this.butCmdw.Location = new System.Drawing.Point(25, 320);
            this.butCmdw.Name = "butCmdw";
            this.butCmdw.Size = new System.Drawing.Size(110, 23);
            this.butCmdw.TabIndex = 37;
            this.butCmdw.Text = "Same record 'w'";
            this.butCmdw.UseVisualStyleBackColor = true;
            this.butCmdw.Click += new System.EventHandler(this.butCmdw_Click);
            // 
            // labelLiveA3
            // 
            this.labelLiveA3.AutoSize = true;
            this.labelLiveA3.Location = new System.Drawing.Point(649, 156);
            this.labelLiveA3.Name = "labelLiveA3";
            this.labelLiveA3.Size = new System.Drawing.Size(20, 13);
            this.labelLiveA3.TabIndex = 36;
            this.labelLiveA3.Text = "A3";
            // 
            // labelLiveA2
            // 
            this.labelLiveA2.AutoSize = true;
            this.labelLiveA2.Location = new System.Drawing.Point(431, 156);
            this.labelLiveA2.Name = "labelLiveA2";
            this.labelLiveA2.Size = new System.Drawing.Size(20, 13);
            this.labelLiveA2.TabIndex = 35;
            this.labelLiveA2.Text = "A2";
            // 
            // labelLiveA1
            // 
            this.labelLiveA1.AutoSize = true;
            this.labelLiveA1.Location = new System.Drawing.Point(221, 153);
            this.labelLiveA1.Name = "labelLiveA1";
            this.labelLiveA1.Size = new System.Drawing.Size(20, 13);
            this.labelLiveA1.TabIndex = 34;
            this.labelLiveA1.Text = "A1";
            // 
            // butCmdl
            // 
            this.butCmdl.Location = new System.Drawing.Point(25, 273);
            this.butCmdl.Name = "butCmdl";
            this.butCmdl.Size = new System.Drawing.Size(110, 23);
            this.butCmdl.TabIndex = 33;
            this.butCmdl.Text = "Next record 'l'";
            this.butCmdl.UseVisualStyleBackColor = true;
            this.butCmdl.Click += new System.EventHandler(this.butCmdl_Click);
            // 
            // butCmdM
            // 
            this.butCmdM.Location = new System.Drawing.Point(25, 227);
            this.butCmdM.Name = "butCmdM";
            this.butCmdM.Size = new System.Drawing.Size(110, 23);
            this.butCmdM.TabIndex = 32;
            this.butCmdM.Text = "Next Min_Max 'M'";
            this.butCmdM.UseVisualStyleBackColor = true;
            this.butCmdM.Click += new System.EventHandler(this.butCmdM_Click);
            // 
            // textBoxSmprte
            // 
            this.textBoxSmprte.Location = new System.Drawing.Point(520, 229);
            this.textBoxSmprte.Name = "textBoxSmprte";
            this.textBoxSmprte.Size = new System.Drawing.Size(100, 20);
            this.textBoxSmprte.TabIndex = 31;
            // 
            // textBoxDstype
            // 
            this.textBoxDstype.Location = new System.Drawing.Point(358, 229);
            this.textBoxDstype.Name = "textBoxDstype";
            this.textBoxDstype.Size = new System.Drawing.Size(140, 20);
            this.textBoxDstype.TabIndex = 30;
            // 
            // textBoxDSN
            // 
            this.textBoxDSN.Location = new System.Drawing.Point(319, 229);
            this.textBoxDSN.Name = "textBoxDSN";
            this.textBoxDSN.Size = new System.Drawing.Size(33, 20);
            this.textBoxDSN.TabIndex = 29;
            // 
            // labelDSN
            // 
            this.labelDSN.AutoSize = true;
            this.labelDSN.Location = new System.Drawing.Point(231, 232);
            this.labelDSN.Name = "labelDSN";
            this.labelDSN.Size = new System.Drawing.Size(82, 13);
            this.labelDSN.TabIndex = 28;
            this.labelDSN.Text = "Dataset number";
            // 
            // textLiveTime
            // 
            this.textLiveTime.Location = new System.Drawing.Point(685, 229);
            this.textLiveTime.Name = "textLiveTime";
            this.textLiveTime.Size = new System.Drawing.Size(46, 20);
            this.textLiveTime.TabIndex = 27;
            // 
            // labelLiveTime
            // 
            this.labelLiveTime.AutoSize = true;
            this.labelLiveTime.Location = new System.Drawing.Point(649, 232);
            this.labelLiveTime.Name = "labelLiveTime";
            this.labelLiveTime.Size = new System.Drawing.Size(30, 13);
            this.labelLiveTime.TabIndex = 26;
            this.labelLiveTime.Text = "Time";
            // 
            // textBoxRecvlt
            // 
            this.textBoxRecvlt.Location = new System.Drawing.Point(762, 104);
            this.textBoxRecvlt.Name = "textBoxRecvlt";
            this.textBoxRecvlt.Size = new System.Drawing.Size(58, 20);
            this.textBoxRecvlt.TabIndex = 25;
            // 
            // labelRecV
            // 
            this.labelRecV.AutoSize = true;
            this.labelRecV.Location = new System.Drawing.Point(649, 111);
            this.labelRecV.Name = "labelRecV";
            this.labelRecV.Size = new System.Drawing.Size(89, 13);
            this.labelRecV.TabIndex = 24;
            this.labelRecV.Text = "Receiver Voltage";
            // 
            // textLiveA3
            // 
            this.textLiveA3.Location = new System.Drawing.Point(751, 153);
            this.textLiveA3.Name = "textLiveA3";
            this.textLiveA3.Size = new System.Drawing.Size(69, 20);
            this.textLiveA3.TabIndex = 23;
            // 
            // textLiveA2
            // 
            this.textLiveA2.Location = new System.Drawing.Point(530, 153);
            this.textLiveA2.Name = "textLiveA2";
            this.textLiveA2.Size = new System.Drawing.Size(60, 20);
            this.textLiveA2.TabIndex = 22;
            // 
            // textLiveRPM
            // 
            this.textLiveRPM.Location = new System.Drawing.Point(320, 108);
            this.textLiveRPM.Name = "textLiveRPM";
            this.textLiveRPM.Size = new System.Drawing.Size(67, 20);
            this.textLiveRPM.TabIndex = 21;
            // 
            // labelLiveRPM
            // 
            this.labelLiveRPM.AutoSize = true;
            this.labelLiveRPM.Location = new System.Drawing.Point(218, 111);
            this.labelLiveRPM.Name = "labelLiveRPM";
            this.labelLiveRPM.Size = new System.Drawing.Size(24, 13);
            this.labelLiveRPM.TabIndex = 20;
            this.labelLiveRPM.Text = "rpm";
            // 
            // textLiveA1
            // 
            this.textLiveA1.Location = new System.Drawing.Point(320, 153);
            this.textLiveA1.Name = "textLiveA1";
            this.textLiveA1.Size = new System.Drawing.Size(70, 20);
            this.textLiveA1.TabIndex = 13;
            // 
            // butReadCont
            // 
            this.butReadCont.Location = new System.Drawing.Point(25, 82);
            this.butReadCont.Name = "butReadCont";
            this.butReadCont.Size = new System.Drawing.Size(110, 23);
            this.butReadCont.TabIndex = 11;
            this.butReadCont.Text = "Read continuous";
            this.butReadCont.UseVisualStyleBackColor = true;
            this.butReadCont.Click += new System.EventHandler(this.butReadCont_Click);
            // 
            // butReadOnce
            // 
            this.butReadOnce.Location = new System.Drawing.Point(25, 36);
            this.butReadOnce.Name = "butReadOnce";
            this.butReadOnce.Size = new System.Drawing.Size(110, 23);
            this.butReadOnce.TabIndex = 10;
            this.butReadOnce.Text = "Read data (once)";
            this.butReadOnce.UseVisualStyleBackColor = true;
            this.butReadOnce.Click += new System.EventHandler(this.butReadOnce_Click);
            // 
            // labelLiveAltitude
            // 
            this.labelLiveAltitude.AutoSize = true;
            this.labelLiveAltitude.Location = new System.Drawing.Point(431, 111);
            this.labelLiveAltitude.Name = "labelLiveAltitude";
            this.labelLiveAltitude.Size = new System.Drawing.Size(53, 13);
            this.labelLiveAltitude.TabIndex = 7;
            this.labelLiveAltitude.Text = "Altitude m";
            // 
            // textLiveAlt
            // 
            this.textLiveAlt.Location = new System.Drawing.Point(530, 108);
            this.textLiveAlt.Name = "textLiveAlt";
            this.textLiveAlt.Size = new System.Drawing.Size(60, 20);
            this.textLiveAlt.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(649, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Watts";
            // 
            // textLiveWatts
            // 
            this.textLiveWatts.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLiveWatts.Location = new System.Drawing.Point(720, 36);
            this.textLiveWatts.Name = "textLiveWatts";
            this.textLiveWatts.Size = new System.Drawing.Size(100, 44);
            this.textLiveWatts.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(431, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Amps";
            // 
            // textLiveAmps
            // 
            this.textLiveAmps.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLiveAmps.ForeColor = System.Drawing.Color.Red;
            this.textLiveAmps.Location = new System.Drawing.Point(490, 36);
            this.textLiveAmps.Name = "textLiveAmps";
            this.textLiveAmps.Size = new System.Drawing.Size(100, 44);
            this.textLiveAmps.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(218, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Volts";
            // 
            // textLiveVolts
            // 
            this.textLiveVolts.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLiveVolts.ForeColor = System.Drawing.Color.Blue;
            this.textLiveVolts.Location = new System.Drawing.Point(275, 36);
            this.textLiveVolts.Name = "textLiveVolts";
            this.textLiveVolts.Size = new System.Drawing.Size(112, 44);
            this.textLiveVolts.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelAutotime);
            this.tabPage3.Controls.Add(this.labelAutoCur);
            this.tabPage3.Controls.Add(this.labelLimit);
            this.tabPage3.Controls.Add(this.labelA1Mode);
            this.tabPage3.Controls.Add(this.labelSensor);
            this.tabPage3.Controls.Add(this.labelSmpRte);
            this.tabPage3.Controls.Add(this.labelMemory);
            this.tabPage3.Controls.Add(this.textUnilog);
            this.tabPage3.Controls.Add(this.comboBoxSmpRte);
            this.tabPage3.Controls.Add(this.textMemory);
            this.tabPage3.Controls.Add(this.groupBoxRpm);
            this.tabPage3.Controls.Add(this.numericUpDownLimit);
            this.tabPage3.Controls.Add(this.checkBoxLimiter);
            this.tabPage3.Controls.Add(this.comboBoxA1mode);
            this.tabPage3.Controls.Add(this.comboBoxSensor);
            this.tabPage3.Controls.Add(this.comboBoxRec);
            this.tabPage3.Controls.Add(this.checkBoxRxstart);
            this.tabPage3.Controls.Add(this.numericUpDownAutotime);
            this.tabPage3.Controls.Add(this.checkBoxAutotime);
            this.tabPage3.Controls.Add(this.numericUpDownAutocur);
            this.tabPage3.Controls.Add(this.checkBoxAutocur);
            this.tabPage3.Controls.Add(this.butResetMem);
            this.tabPage3.Controls.Add(this.butsetF5B);
            this.tabPage3.Controls.Add(this.butSetParams);
            this.tabPage3.Controls.Add(this.butReadParams);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(952, 594);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Device info and setup";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // labelAutotime
            // 
            this.labelAutotime.AutoSize = true;
            this.labelAutotime.Location = new System.Drawing.Point(423, 166);
            this.labelAutotime.Name = "labelAutotime";
            this.labelAutotime.Size = new System.Drawing.Size(47, 13);
            this.labelAutotime.TabIndex = 55;
            this.labelAutotime.Text = "seconds";
            // 
            // labelAutoCur
            // 
            this.labelAutoCur.AutoSize = true;
            this.labelAutoCur.Location = new System.Drawing.Point(423, 140);
            this.labelAutoCur.Name = "labelAutoCur";
            this.labelAutoCur.Size = new System.Drawing.Size(33, 13);
            this.labelAutoCur.TabIndex = 54;
            this.labelAutoCur.Text = "Amps";
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(423, 236);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(54, 13);
            this.labelLimit.TabIndex = 53;
            this.labelLimit.Text = "Watt.mins";
            // 
            // labelA1Mode
            // 
            this.labelA1Mode.AutoSize = true;
            this.labelA1Mode.Location = new System.Drawing.Point(226, 332);
            this.labelA1Mode.Name = "labelA1Mode";
            this.labelA1Mode.Size = new System.Drawing.Size(50, 13);
            this.labelA1Mode.TabIndex = 52;
            this.labelA1Mode.Text = "A1 Mode";
            // 
            // labelSensor
            // 
            this.labelSensor.AutoSize = true;
            this.labelSensor.Location = new System.Drawing.Point(226, 284);
            this.labelSensor.Name = "labelSensor";
            this.labelSensor.Size = new System.Drawing.Size(77, 13);
            this.labelSensor.TabIndex = 51;
            this.labelSensor.Text = "Current Sensor";
            // 
            // labelSmpRte
            // 
            this.labelSmpRte.AutoSize = true;
            this.labelSmpRte.Location = new System.Drawing.Point(324, 63);
            this.labelSmpRte.Name = "labelSmpRte";
            this.labelSmpRte.Size = new System.Drawing.Size(63, 13);
            this.labelSmpRte.TabIndex = 50;
            this.labelSmpRte.Text = "Sample rate";
            // 
            // labelMemory
            // 
            this.labelMemory.AutoSize = true;
            this.labelMemory.Location = new System.Drawing.Point(201, 63);
            this.labelMemory.Name = "labelMemory";
            this.labelMemory.Size = new System.Drawing.Size(44, 13);
            this.labelMemory.TabIndex = 49;
            this.labelMemory.Text = "Memory";
            // 
            // textUnilog
            // 
            this.textUnilog.Location = new System.Drawing.Point(204, 22);
            this.textUnilog.Name = "textUnilog";
            this.textUnilog.Size = new System.Drawing.Size(281, 20);
            this.textUnilog.TabIndex = 29;
            // 
            // comboBoxSmpRte
            // 
            this.comboBoxSmpRte.FormattingEnabled = true;
            this.comboBoxSmpRte.Items.AddRange(new object[] {
            "1/16 s",
            "1/8 s",
            "1/4 s",
            "1/2 s",
            "1 s",
            "2 s",
            "5 s",
            "10 s"});
            this.comboBoxSmpRte.Location = new System.Drawing.Point(390, 60);
            this.comboBoxSmpRte.Name = "comboBoxSmpRte";
            this.comboBoxSmpRte.Size = new System.Drawing.Size(95, 21);
            this.comboBoxSmpRte.TabIndex = 31;
            // 
            // textMemory
            // 
            this.textMemory.Location = new System.Drawing.Point(251, 60);
            this.textMemory.Name = "textMemory";
            this.textMemory.Size = new System.Drawing.Size(60, 20);
            this.textMemory.TabIndex = 30;
            // 
            // groupBoxRpm
            // 
            this.groupBoxRpm.Controls.Add(this.labelGear);
            this.groupBoxRpm.Controls.Add(this.numericUpDownRpm);
            this.groupBoxRpm.Controls.Add(this.Poles);
            this.groupBoxRpm.Controls.Add(this.Blades);
            this.groupBoxRpm.Controls.Add(this.numericUpDownGear);
            this.groupBoxRpm.Location = new System.Drawing.Point(204, 87);
            this.groupBoxRpm.Name = "groupBoxRpm";
            this.groupBoxRpm.Size = new System.Drawing.Size(281, 37);
            this.groupBoxRpm.TabIndex = 48;
            this.groupBoxRpm.TabStop = false;
            // 
            // labelGear
            // 
            this.labelGear.AutoSize = true;
            this.labelGear.Location = new System.Drawing.Point(180, 15);
            this.labelGear.Name = "labelGear";
            this.labelGear.Size = new System.Drawing.Size(53, 13);
            this.labelGear.TabIndex = 37;
            this.labelGear.Text = "Gear ratio";
            // 
            // numericUpDownRpm
            // 
            this.numericUpDownRpm.Location = new System.Drawing.Point(1, 13);
            this.numericUpDownRpm.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownRpm.Name = "numericUpDownRpm";
            this.numericUpDownRpm.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownRpm.TabIndex = 2;
            this.numericUpDownRpm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Poles
            // 
            this.Poles.AutoSize = true;
            this.Poles.Location = new System.Drawing.Point(123, 13);
            this.Poles.Name = "Poles";
            this.Poles.Size = new System.Drawing.Size(51, 17);
            this.Poles.TabIndex = 1;
            this.Poles.TabStop = true;
            this.Poles.Text = "Poles";
            this.Poles.UseVisualStyleBackColor = true;
            // 
            // Blades
            // 
            this.Blades.AutoSize = true;
            this.Blades.Location = new System.Drawing.Point(50, 13);
            this.Blades.Name = "Blades";
            this.Blades.Size = new System.Drawing.Size(57, 17);
            this.Blades.TabIndex = 0;
            this.Blades.TabStop = true;
            this.Blades.Text = "Blades";
            this.Blades.UseVisualStyleBackColor = true;
            // 
            // numericUpDownGear
            // 
            this.numericUpDownGear.DecimalPlaces = 1;
            this.numericUpDownGear.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownGear.Location = new System.Drawing.Point(237, 13);
            this.numericUpDownGear.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownGear.Name = "numericUpDownGear";
            this.numericUpDownGear.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownGear.TabIndex = 36;
            // 
            // numericUpDownLimit
            // 
            this.numericUpDownLimit.Location = new System.Drawing.Point(352, 234);
            this.numericUpDownLimit.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownLimit.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownLimit.Name = "numericUpDownLimit";
            this.numericUpDownLimit.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownLimit.TabIndex = 47;
            this.numericUpDownLimit.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // checkBoxLimiter
            // 
            this.checkBoxLimiter.AutoSize = true;
            this.checkBoxLimiter.Location = new System.Drawing.Point(251, 235);
            this.checkBoxLimiter.Name = "checkBoxLimiter";
            this.checkBoxLimiter.Size = new System.Drawing.Size(56, 17);
            this.checkBoxLimiter.TabIndex = 46;
            this.checkBoxLimiter.Text = "Limiter";
            this.checkBoxLimiter.UseVisualStyleBackColor = true;
            // 
            // comboBoxA1mode
            // 
            this.comboBoxA1mode.FormattingEnabled = true;
            this.comboBoxA1mode.Items.AddRange(new object[] {
            "Temperature",
            "Voltage mV",
            "Speed 250 km/h",
            "Speed 450 lm/h"});
            this.comboBoxA1mode.Location = new System.Drawing.Point(315, 327);
            this.comboBoxA1mode.Name = "comboBoxA1mode";
            this.comboBoxA1mode.Size = new System.Drawing.Size(141, 21);
            this.comboBoxA1mode.TabIndex = 45;
            // 
            // comboBoxSensor
            // 
            this.comboBoxSensor.FormattingEnabled = true;
            this.comboBoxSensor.Items.AddRange(new object[] {
            "40 / 80 A",
            "150 A",
            "400 A",
            "20 A"});
            this.comboBoxSensor.Location = new System.Drawing.Point(315, 281);
            this.comboBoxSensor.Name = "comboBoxSensor";
            this.comboBoxSensor.Size = new System.Drawing.Size(103, 21);
            this.comboBoxSensor.TabIndex = 43;
            // 
            // comboBoxRec
            // 
            this.comboBoxRec.FormattingEnabled = true;
            this.comboBoxRec.Items.AddRange(new object[] {
            "Rx on",
            "1.1 ms",
            "1.2 ms",
            "1.3 ms",
            "1.4 ms",
            "1,5 ms",
            "1,6 ms",
            "1.7 ms",
            "1,8 ms",
            "1.9 ms"});
            this.comboBoxRec.Location = new System.Drawing.Point(352, 196);
            this.comboBoxRec.Name = "comboBoxRec";
            this.comboBoxRec.Size = new System.Drawing.Size(63, 21);
            this.comboBoxRec.TabIndex = 42;
            // 
            // checkBoxRxstart
            // 
            this.checkBoxRxstart.AutoSize = true;
            this.checkBoxRxstart.Location = new System.Drawing.Point(251, 198);
            this.checkBoxRxstart.Name = "checkBoxRxstart";
            this.checkBoxRxstart.Size = new System.Drawing.Size(94, 17);
            this.checkBoxRxstart.TabIndex = 41;
            this.checkBoxRxstart.Text = "Receiver Start";
            this.checkBoxRxstart.UseVisualStyleBackColor = true;
            // 
            // numericUpDownAutotime
            // 
            this.numericUpDownAutotime.Location = new System.Drawing.Point(362, 164);
            this.numericUpDownAutotime.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDownAutotime.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownAutotime.Name = "numericUpDownAutotime";
            this.numericUpDownAutotime.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownAutotime.TabIndex = 40;
            this.numericUpDownAutotime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // checkBoxAutotime
            // 
            this.checkBoxAutotime.AutoSize = true;
            this.checkBoxAutotime.Location = new System.Drawing.Point(251, 166);
            this.checkBoxAutotime.Name = "checkBoxAutotime";
            this.checkBoxAutotime.Size = new System.Drawing.Size(94, 17);
            this.checkBoxAutotime.TabIndex = 39;
            this.checkBoxAutotime.Text = "Autostart Time";
            this.checkBoxAutotime.UseVisualStyleBackColor = true;
            // 
            // numericUpDownAutocur
            // 
            this.numericUpDownAutocur.Location = new System.Drawing.Point(362, 138);
            this.numericUpDownAutocur.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAutocur.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAutocur.Name = "numericUpDownAutocur";
            this.numericUpDownAutocur.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownAutocur.TabIndex = 38;
            this.numericUpDownAutocur.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // checkBoxAutocur
            // 
            this.checkBoxAutocur.AutoSize = true;
            this.checkBoxAutocur.Location = new System.Drawing.Point(251, 139);
            this.checkBoxAutocur.Name = "checkBoxAutocur";
            this.checkBoxAutocur.Size = new System.Drawing.Size(105, 17);
            this.checkBoxAutocur.TabIndex = 37;
            this.checkBoxAutocur.Text = "Autostart Current";
            this.checkBoxAutocur.UseVisualStyleBackColor = true;
            // 
            // butResetMem
            // 
            this.butResetMem.Location = new System.Drawing.Point(44, 219);
            this.butResetMem.Name = "butResetMem";
            this.butResetMem.Size = new System.Drawing.Size(102, 26);
            this.butResetMem.TabIndex = 3;
            this.butResetMem.Text = "Reset memory";
            this.butResetMem.UseVisualStyleBackColor = true;
            this.butResetMem.Click += new System.EventHandler(this.butResetMem_Click);
            // 
            // butsetF5B
            // 
            this.butsetF5B.Location = new System.Drawing.Point(44, 166);
            this.butsetF5B.Name = "butsetF5B";
            this.butsetF5B.Size = new System.Drawing.Size(102, 25);
            this.butsetF5B.TabIndex = 2;
            this.butsetF5B.Text = "Example set F5B";
            this.butsetF5B.UseVisualStyleBackColor = true;
            this.butsetF5B.Click += new System.EventHandler(this.butsetF5B_Click);
            // 
            // butSetParams
            // 
            this.butSetParams.Location = new System.Drawing.Point(44, 115);
            this.butSetParams.Name = "butSetParams";
            this.butSetParams.Size = new System.Drawing.Size(102, 25);
            this.butSetParams.TabIndex = 1;
            this.butSetParams.Text = "Set parameters";
            this.butSetParams.UseVisualStyleBackColor = true;
            this.butSetParams.Click += new System.EventHandler(this.butSetParams_Click);
            // 
            // butReadParams
            // 
            this.butReadParams.Location = new System.Drawing.Point(44, 77);
            this.butReadParams.Name = "butReadParams";
            this.butReadParams.Size = new System.Drawing.Size(102, 24);
            this.butReadParams.TabIndex = 0;
            this.butReadParams.Text = "Read parameters";
            this.butReadParams.UseVisualStyleBackColor = true;
            this.butReadParams.Click += new System.EventHandler(this.butReadParams_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // exportMissionToolStripMenuItem
            // 
            this.exportMissionToolStripMenuItem.Name = "exportMissionToolStripMenuItem";
            this.exportMissionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exportMissionToolStripMenuItem.Text = "Export Mission";
            this.exportMissionToolStripMenuItem.Click += new System.EventHandler(this.exportMissionToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(960, 646);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UniF5B";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBoxRpm.ResumeLayout(false);
            this.groupBoxRpm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRpm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutotime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutocur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFirstMissionToolStripMenuItem;
        private System.IO.Ports.SerialPort UniPort;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM5ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textMotorTime;
        private System.Windows.Forms.Button but6secs;
        private System.Windows.Forms.Button but30secs;
        private System.Windows.Forms.Button but5mins;
        private System.Windows.Forms.Button but15mins;
        private System.Windows.Forms.Button butResetDisp;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.TextBox textmAhrs;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textWattMins;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textWatts;
        private System.Windows.Forms.Label labelWatts;
        private System.Windows.Forms.TextBox textVolts;
        private System.Windows.Forms.Label labelVolts;
        private System.Windows.Forms.TextBox textAmps;
        private System.Windows.Forms.Label labelAmps;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label labelLiveAltitude;
        private System.Windows.Forms.TextBox textLiveAlt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textLiveWatts;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textLiveAmps;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textLiveVolts;
        private System.Windows.Forms.Button butReadCont;
        private System.Windows.Forms.Button butReadOnce;
        private System.Windows.Forms.TextBox textLiveA1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox textLiveRPM;
        private System.Windows.Forms.Label labelLiveRPM;
        private System.Windows.Forms.ToolStripMenuItem readNextMissionToolStripMenuItem;
        private System.Windows.Forms.Button butReadParams;
        private System.Windows.Forms.Button butsetF5B;
        private System.Windows.Forms.Button butSetParams;
        private System.Windows.Forms.Button butResetMem;
        private System.Windows.Forms.NumericUpDown numericUpDownGear;
        private System.Windows.Forms.CheckBox checkBoxAutocur;
        private System.Windows.Forms.NumericUpDown numericUpDownAutocur;
        private System.Windows.Forms.CheckBox checkBoxAutotime;
        private System.Windows.Forms.NumericUpDown numericUpDownAutotime;
        private System.Windows.Forms.CheckBox checkBoxRxstart;
        private System.Windows.Forms.ComboBox comboBoxRec;
        private System.Windows.Forms.ComboBox comboBoxSensor;
        private System.Windows.Forms.ComboBox comboBoxA1mode;
        private System.Windows.Forms.CheckBox checkBoxLimiter;
        private System.Windows.Forms.NumericUpDown numericUpDownLimit;
        private System.Windows.Forms.GroupBox groupBoxRpm;
        private System.Windows.Forms.NumericUpDown numericUpDownRpm;
        private System.Windows.Forms.RadioButton Poles;
        private System.Windows.Forms.RadioButton Blades;
        private System.Windows.Forms.TextBox textMemory;
        private System.Windows.Forms.ComboBox comboBoxSmpRte;
        private System.Windows.Forms.TextBox textUnilog;
        private System.Windows.Forms.Label labelGear;
        private System.Windows.Forms.Label labelMemory;
        private System.Windows.Forms.Label labelSmpRte;
        private System.Windows.Forms.Label labelA1Mode;
        private System.Windows.Forms.Label labelSensor;
        private System.Windows.Forms.Label labelLimit;
        private System.Windows.Forms.Label labelAutoCur;
        private System.Windows.Forms.Label labelAutotime;
        private System.Windows.Forms.ProgressBar progressBarLD;
        private System.Windows.Forms.Button butLoadData;
        private System.Windows.Forms.TextBox textLoadData;
        private System.Windows.Forms.TextBox textLiveA3;
        private System.Windows.Forms.TextBox textLiveA2;
        private System.Windows.Forms.TextBox textLiveTime;
        private System.Windows.Forms.Label labelLiveTime;
        private System.Windows.Forms.TextBox textBoxRecvlt;
        private System.Windows.Forms.Label labelRecV;
        private System.Windows.Forms.TextBox textBoxDstype;
        private System.Windows.Forms.TextBox textBoxDSN;
        private System.Windows.Forms.Label labelDSN;
        private System.Windows.Forms.TextBox textBoxSmprte;
        private System.Windows.Forms.Button butCmdM;
        private System.Windows.Forms.Button butCmdl;
        private System.Windows.Forms.TextBox textAltitude;
        private System.Windows.Forms.Label labelAltitude;
        private System.Windows.Forms.TextBox textRecVolts;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelA3;
        private System.Windows.Forms.TextBox textA2;
        private System.Windows.Forms.Label labelRPM;
        private System.Windows.Forms.TextBox textRPM;
        private System.Windows.Forms.Label labelA1;
        private System.Windows.Forms.TextBox textA1;
        private System.Windows.Forms.TextBox textA3;
        private System.Windows.Forms.Label labelA2;
        private System.Windows.Forms.Label labelLiveA2;
        private System.Windows.Forms.Label labelLiveA1;
        private System.Windows.Forms.Label labelLiveA3;
        private System.Windows.Forms.Button butCmdr;
        private System.Windows.Forms.Button butCmdz;
        private System.Windows.Forms.Button butCmdw;
        private System.Windows.Forms.Button butCmdStop;
        private System.Windows.Forms.Button butCmdStart;
        private System.Windows.Forms.Button butCmdT;
        private System.Windows.Forms.ToolStripMenuItem cOM6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cOM7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ampsVoltsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wattsF5BAltitudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wattsF5JAltitudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMissionToolStripMenuItem;
    }
}
