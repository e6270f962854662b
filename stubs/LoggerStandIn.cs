// Stand-in for the flight data logger device (not the device's firmware). It answers the
// program's serial commands, as src/Form1.cs sends them, on stdin/stdout from its own state:
// the records of a .uni file named on the command line (none: empty memory), a record
// pointer and the settings of the last set frame. socat joins it to a pty named like the port.
// One line goes to stderr for each command it handles.
using System;
using System.Collections.Generic;
using System.IO;

namespace LoggerStandIn {
    class Program {
        const byte Firmware = 250;              // v2.5
        const int SerialNumber = 1234;

        static List<byte[]> memory = new List<byte[]>();
        static int pointer = -1;                // before the first record
        static int live = -1;                   // last type-0 record replayed as live data
        static bool memoryReset;
        static bool recording;
        // set frame bytes 3 to 12, kept for parameter packet bytes 10-15 and 18-21: 1/4 s,
        // 2 blades, autostart 3 A off, receiver start off, autostart time 15 s off, 40/80 A
        // sensor, A1 temperature, limit 200 off, gear 1.0
        static byte[] settings = { 2, 2, 3, 0, 15, 0, 0, 0, 200, 10 };

        static Stream input;
        static Stream output;

        static void Main(string[] args) {
            if (args.Length > 0) {
                byte[] file = File.ReadAllBytes(args[0]);
                for (int i = 0; i + 24 <= file.Length; i += 24) {
                    byte[] record = new byte[24];
                    Array.Copy(file, i, record, 0, 24);
                    memory.Add(record);
                }
            }
            input = Console.OpenStandardInput();
            output = Console.OpenStandardOutput();
            Log("started, " + memory.Count + " records");
            Send(new byte[] { 0xfe });

            int command;
            while ((command = input.ReadByte()) != -1) {
                switch (command) {
                    case 'T':
                        Log("'T' -> 'F'");
                        Send(new byte[] { (byte)'F' });
                        break;
                    case 'v':
                        Log("'v' live data");
                        Send(NextLive());
                        break;
                    case 'r':
                        pointer = -1;
                        Log("'r' record pointer to start");
                        break;
                    case 'l':
                        if (pointer < memory.Count - 1) {
                            pointer++;
                        }
                        SendRecord("'l' next record");
                        break;
                    case 'w':
                        SendRecord("'w' same record");
                        break;
                    case 'z':
                        if (pointer > 0) {
                            pointer--;
                        }
                        SendRecord("'z' previous record");
                        break;
                    case 'M':
                        for (int i = pointer + 1; i < memory.Count; i++) {
                            if (!Normal(memory[i])) {
                                pointer = i;
                                break;
                            }
                        }
                        SendRecord("'M' next min/max record");
                        break;
                    case 'S':
                        recording = true;
                        Log("'S' recording started");
                        break;
                    case 's':
                        recording = false;
                        Log("'s' recording stopped");
                        break;
                    case 0xc0:
                        Frame();
                        break;
                    default:
                        Log("unknown command " + command);
                        break;
                }
            }
            Log("port closed, recording " + (recording ? "on" : "off"));
        }

        // 15-byte frame: 0xC0, 0x03, action, 11 data bytes, low 8 bits of the sum of bytes 1-13
        static void Frame() {
            byte[] frame = new byte[15];
            int sum = 0;

            frame[0] = 0xc0;
            for (int i = 1; i < 15; i++) {
                int b = input.ReadByte();
                if (b == -1) {
                    return;
                }
                frame[i] = (byte)b;
            }
            for (int i = 1; i < 14; i++) {
                sum += frame[i];
            }
            if (frame[1] != 3 || (byte)sum != frame[14]) {
                Log("frame refused, bad check");
                Send(new byte[] { (byte)'n' });
                return;
            }

            switch (frame[2]) {
                case 1:
                    Log("read parameters");
                    Send(Parameters());
                    break;
                case 2:
                    Array.Copy(frame, 3, settings, 0, 10);
                    Log("set parameters " + BitConverter.ToString(frame, 3, 10));
                    Send(new byte[] { (byte)'j' });
                    break;
                case 3:
                    memory.Clear();
                    pointer = -1;
                    live = -1;
                    memoryReset = true;
                    Log("memory cleared");
                    Send(new byte[] { (byte)'j' });
                    break;
                default:
                    Log("frame refused, action " + frame[2]);
                    Send(new byte[] { (byte)'n' });
                    break;
            }
        }

        static byte[] Parameters() {
            byte[] packet = new byte[24];
            int used = 0;

            foreach (byte[] record in memory) {
                if (Normal(record)) {
                    used++;
                }
            }
            packet[6] = (byte)(used >> 8);
            packet[7] = (byte)used;
            packet[8] = Firmware;
            packet[9] = (byte)(memoryReset ? 1 : 0);
            Array.Copy(settings, 0, packet, 10, 6);
            packet[16] = SerialNumber >> 8;
            packet[17] = SerialNumber & 0xff;
            Array.Copy(settings, 6, packet, 18, 4);
            return Checked(packet);
        }

        // the stored type-0 records in turn, as stored; zeros with their check when there are none
        static byte[] NextLive() {
            for (int n = 0; n < memory.Count; n++) {
                live = (live + 1) % memory.Count;
                if (Normal(memory[live])) {
                    return memory[live];
                }
            }
            return Checked(new byte[24]);
        }

        static void SendRecord(string what) {
            if (memory.Count == 0) {
                Log(what + ", memory empty");
                Send(Checked(new byte[24]));
                return;
            }
            int at = Math.Max(pointer, 0);
            Log(what + " " + at);
            Send(memory[at]);
        }

        // type 0 in the low 3 bits of byte 5; any other type is a min/max/altitude record
        static bool Normal(byte[] record) {
            return (record[5] & 7) == 0;
        }

        // sum of bytes 0-21, plus one, big-endian in bytes 22 and 23
        static byte[] Checked(byte[] packet) {
            int sum = 1;

            for (int i = 0; i < 22; i++) {
                sum += packet[i];
            }
            packet[22] = (byte)(sum >> 8);
            packet[23] = (byte)sum;
            return packet;
        }

        static void Send(byte[] data) {
            output.Write(data, 0, data.Length);
            output.Flush();
        }

        static void Log(string line) {
            Console.Error.WriteLine("logger: " + line);
        }
    }
}
