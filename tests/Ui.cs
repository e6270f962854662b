using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UniF5B;
using Xunit;

// The forms share one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UniF5B.Tests {
    // Drives Form1 through its own controls and answers the dialogs it opens. Under Mono the
    // file dialogs and message boxes are forms in Application.OpenForms.
    static class Ui {
        public static string Root {
            get {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "README.md"))) {
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                }
                return dir;
            }
        }

        public static string Flight => Path.Combine(Root, "tests", "flight.uni");

        public static T Find<T>(Form form, string name) where T : Control {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name) {
            object item = Find(form.MainMenuStrip.Items, name);
            if (item is ToolStripMenuItem menu) {
                menu.PerformClick();
            }
            else {
                // a button clicks only when a person could see it: form shown, its tab on top
                var button = Find<Button>(form, name);
                form.Show();
                Find<TabControl>(form, "tabControl1").SelectedTab = (TabPage)button.Parent;
                button.PerformClick();
            }
        }

        static ToolStripItem Find(ToolStripItemCollection items, string name) {
            foreach (ToolStripItem item in items) {
                if (item.Name == name) {
                    return item;
                }
                if (item is ToolStripMenuItem menu && Find(menu.DropDownItems, name) is ToolStripItem found) {
                    return found;
                }
            }
            return null;
        }

        public static T Field<T>(Form1 form, string name) {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Raises a control's event as the display would, through its protected On... method.
        public static void Raise(Control control, string method, EventArgs e) {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Runs act while a timer answers each dialog it opens: a file dialog gets the file name
        // (none: Cancel), a message box is noted and closed with the answer. Returns the messages.
        public static List<string> Run(Action act, string file = null, DialogResult answer = DialogResult.OK) {
            var messages = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

            timer.Tick += (s, e) => {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList()) {
                    if (dialog is Form1 || !dialog.Visible) {
                        continue;
                    }
                    if (text.DeclaringType.IsInstanceOfType(dialog)) {
                        messages.Add((string)text.GetValue(dialog));
                        dialog.DialogResult = answer;
                        continue;
                    }
                    var buttons = dialog.Controls.OfType<Button>().ToList();
                    if (file == null) {
                        buttons.Single(b => b.Text == "Cancel").PerformClick();
                        continue;
                    }
                    dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    buttons.Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            try {
                act();
            }
            finally {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        // Opens a .uni file through File > Open and returns the messages it gave.
        public static List<string> Open(Form1 form, string file) {
            return Run(() => Click(form, "openFileToolStripMenuItem"), file);
        }

        // One 24-byte record with its check: sum of bytes 0-21, plus one, big-endian in 22-23.
        public static byte[] Record(int type, int rate = 2, int amps = 0, int volts = 0, int rpm = 0,
                                    int altitude = 0, int a1 = 0, int a2 = 0, int a3 = 0) {
            byte[] r = new byte[24];
            int sum = 1;

            r[4] = (byte)(0x50 | rate);         // A3 and A2 mode 1
            r[5] = (byte)(type | 1 << 3);       // dataset 1
            r[6] = 0xf4;                        // 5.00 V receiver, A1 mode 1
            r[7] = 0x11;
            Put(r, 8, volts);
            Put(r, 10, amps);
            Put(r, 12, rpm);
            Put(r, 14, altitude);
            Put(r, 16, a1);
            Put(r, 18, a2);
            Put(r, 20, a3);
            for (int i = 0; i < 22; i++) {
                sum += r[i];
            }
            r[22] = (byte)(sum >> 8);
            r[23] = (byte)sum;
            return r;
        }

        static void Put(byte[] r, int at, int value) {
            r[at] = (byte)value;
            r[at + 1] = (byte)(value >> 8);
        }

        // A new file name in the temp folder, for a dialog to save to.
        public static string TempPath(string extension) {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        // For a Device script: reads the given number of bytes, then sends the reply.
        public static void Answer(SerialPort device, int take, params byte[] reply) {
            for (int i = 0; i < take; i++) {
                device.ReadByte();
            }
            device.Write(reply, 0, reply.Length);
        }

        public static string TempFile(string extension, params byte[][] records) {
            string path = TempPath(extension);
            File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());
            return path;
        }
    }

    // The logger stand-in behind a pty named like the port in the working folder, started as the
    // README's start command does. Its stderr lines are kept in Log.
    sealed class Logger : IDisposable {
        readonly Process socat;
        readonly List<string> log = new List<string>();

        public Logger(string file = null, string port = "COM3") {
            string exe = Path.Combine(Ui.Root, "stubs", "bin", "Debug", "net48", "LoggerStandIn.exe");
            socat = new Process {
                StartInfo = new ProcessStartInfo("socat", $"pty,link={port},raw,echo=0 EXEC:\"{$"mono {exe} {file}".Trim()}\"") {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                },
            };
            socat.ErrorDataReceived += (s, e) => { lock (log) { log.Add(e.Data); } };
            socat.Start();
            socat.BeginErrorReadLine();
            WaitFor("logger: started");
        }

        public string Log {
            get { lock (log) { return string.Join("\n", log); } }
        }

        // Waits until the stand-in has logged the text, as a command reaches it.
        public void WaitFor(string text) {
            for (int i = 0; i < 100 && !Log.Contains(text); i++) {
                Thread.Sleep(50);
            }
            Assert.Contains(text, Log);
        }

        public void Dispose() {
            socat.Kill();                   // the stand-in ends when its stdin closes
            socat.WaitForExit();
        }
    }

    // A logger that a test plays byte by byte: socat joins COM3 to a second pty, DEV, whose end
    // the script reads and writes on its own thread while the form waits on COM3.
    sealed class Device : IDisposable {
        readonly Process socat;
        readonly SerialPort end;

        public Device(Action<SerialPort> script) {
            socat = Process.Start(new ProcessStartInfo("socat", "-d -d pty,link=COM3,raw,echo=0 pty,link=DEV,raw,echo=0") {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            while (!socat.StandardError.ReadLine().Contains("starting data transfer loop")) {
                // both links are made before socat starts to pass data
            }
            end = new SerialPort("DEV") { ReadTimeout = 5000 };
            end.Open();
            new Thread(() => {
                try {
                    script(end);
                }
                catch (Exception) {
                    // the test ended before the script did
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() {
            socat.Kill();
            socat.WaitForExit();
            end.Close();
        }
    }
}
