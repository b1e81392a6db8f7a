/*
 * Drives MainForm against a Pty in place of the board. Tests pick the slave in the port list, read
 * the commands the form writes, and feed it frames of byte-stuffed packets built from a synthetic
 * 125 Hz sine and a spectrum with one peak. Receive writes each frame in 1024-byte chunks, waits
 * until the serial port holds the chunk, then calls the handler by hand; ReceiveFrame also waits
 * for textBoxTime to fill. The checks cover command strings, displayed statistics, error counting
 * and the CSV log under two cultures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Vibration.Tests
{
    /// <summary>
    /// The form talks to a pseudo-terminal as its board. Mono never raises DataReceived, so the
    /// tests call serialPort_DataReceived as Windows would once the bytes have arrived.
    /// </summary>
    public class SerialLinkTests
    {
        const int PeakBin = 80;                                 // 80 * 800 / 512 = 125 Hz

        /// <summary>
        /// Amplitude 2 gives a standard deviation of 2 / √2 = √2, and 512 samples at 800 Hz hold
        /// exactly 80 cycles, so the mean is zero; the display and log checks rely on both.
        /// </summary>
        static float Sine(int i) { return (float)(2 * Math.Sin(2 * Math.PI * 125 * i / 800)); }
        /// <summary>
        /// The floor runs from -100 to -94, so bin 80 at -40 is the only clear maximum.
        /// </summary>
        static float Psd(int i) { return i == PeakBin ? -40f : -100f + i % 7; }

        /// <summary>
        /// One packet as the board sends it: '~', bin, time value, frequency value and status
        /// byte, with 0x7E and 0x7D stuffed as 0x7D 0x5E and 0x7D 0x5D.
        /// </summary>
        static IEnumerable<byte> Packet(int bin, float time, float frequency, byte status)
        {
            // Unstuffed, a packet is 12 bytes: the marker, a 2-byte bin, two 4-byte floats in host
            // byte order, and the status; only the marker goes out unescaped.
            yield return (byte)'~';
            foreach (byte b in BitConverter.GetBytes((ushort)bin).Concat(BitConverter.GetBytes(time)).Concat(BitConverter.GetBytes(frequency)).Concat(new[] { status })) {
                if (b == 0x7E || b == 0x7D) {
                    yield return 0x7D;
                    yield return (byte)(b ^ 0x20);
                } else {
                    yield return b;
                }
            }
        }

        /// <summary>
        /// Bins 0 to 511 of a 125 Hz synthetic sine (status 24 on bins 0 mod 5). Bins 125 and 126
        /// are 0x7D and 0x7E, so every frame exercises the de-stuffing. A test may alter packets.
        /// </summary>
        static byte[] Frame(float scale = 1, Func<int, byte[], byte[]> alter = null)
        {
            List<byte> bytes = new List<byte>();
            for (int bin = 0; bin < MainForm.KINETIS_FFT_SIZE; bin++) {
                byte[] packet = Packet(bin, scale * Sine(bin), Psd(bin), (byte)(bin % 5 == 0 ? MainForm.TONALSINE : 0)).ToArray();
                // An alter that returns an empty array drops that bin's packet entirely.
                bytes.AddRange(alter == null ? packet : alter(bin, packet));
            }
            return bytes.ToArray();
        }

        static MainForm OpenOnPort(Pty pty)
        {
            MainForm form = FormDriver.Open();
            ComboBox port = form.Get<ComboBox>("comboBoxPort");
            // Selecting the added entry is what opens the port, as the first test checks.
            port.Items.Add(pty.SlaveName);
            port.SelectedIndex = port.Items.Count - 1;
            return form;
        }

        static void Receive(MainForm form, Pty pty, byte[] bytes)
        {
            SerialPort port = form.Get<SerialPort>("serialPort");
            for (int offset = 0; offset < bytes.Length; offset += 1024) {
                int count = Math.Min(1024, bytes.Length - offset);
                pty.Write(bytes, offset, count);
                // The wait counts only this chunk, so it assumes the previous handler call took
                // the earlier bytes out of the port.
                FormDriver.Pump(() => port.BytesToRead >= count);
                // The handler is called with a null sender and null arguments, since no event
                // object exists here.
                form.Call("serialPort_DataReceived", null, null);
            }
        }

        /// <summary>
        /// Receives a frame and waits for the display update it posts.
        /// </summary>
        static void ReceiveFrame(MainForm form, Pty pty, byte[] frame)
        {
            TextBox time = form.textBoxTime;
            // Clearing first makes the pump wait for this frame's update rather than return on the
            // previous frame's text.
            time.Text = "";
            Receive(form, pty, frame);
            FormDriver.Pump(() => time.Text != "");
        }

        [Fact]
        public void ChoosingThePortOpensItAndResetsTheBoard()
        {
            using (Pty pty = new Pty())
            using (MainForm form = OpenOnPort(pty)) {
                Assert.True(form.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal(Color.DodgerBlue, form.Get<Led>("ledConnection").OnColor);
                // Read takes all output within 300 ms, so other text may come before the reset
                // command.
                Assert.EndsWith("~RST ", pty.Read());
            }
        }

        [Fact]
        public void EachControlSendsItsCommand()
        {
            using (Pty pty = new Pty())
            using (MainForm form = OpenOnPort(pty)) {
                // Drains the reset and anything else sent on opening, so each Read(5) below sees
                // exactly one five-character command.
                pty.Read();
                ComboBox sensors = form.Get<ComboBox>("comboBoxSensors"), axis = form.Get<ComboBox>("comboBoxAxis");
                CheckBox notch = form.Get<CheckBox>("checkBoxDCNotch");
                // Order matters: the sensor and axis boxes both produce S commands, and each
                // expected code depends on the other box's current choice.
                var cases = new List<Tuple<Action, string>> {
                    Tuple.Create<Action, string>(() => sensors.SelectedIndex = 3, "~S014"),          // FXAS21000, Z axis
                    Tuple.Create<Action, string>(() => axis.SelectedIndex = 0, "~S012"),
                    Tuple.Create<Action, string>(() => sensors.SelectedIndex = 8, "~S026"),          // 125Hz AM, single axis
                    Tuple.Create<Action, string>(() => axis.SelectedIndex = 3, "~S030"),             // 125Hz AM, |XYZ| modulus
                    Tuple.Create<Action, string>(() => form.Get<ComboBox>("comboBoxWindow").SelectedIndex = 2, "~W002"),
                    Tuple.Create<Action, string>(() => form.Get<ComboBox>("comboBoxTimeDomain").SelectedIndex = 1, "~T001"),
                    Tuple.Create<Action, string>(() => form.Get<ComboBox>("comboBoxAveraging").SelectedIndex = 6, "~A064"),
                    Tuple.Create<Action, string>(() => form.Get<ComboBox>("comboBoxAveraging").SelectedIndex = 2, "~A004"),
                    Tuple.Create<Action, string>(() => form.Get<ComboBox>("comboBoxFilter").SelectedIndex = 1, "~F001"),
                    Tuple.Create<Action, string>(() => notch.Checked = false, "~N000"),
                    Tuple.Create<Action, string>(() => notch.Checked = true, "~N001"),
                    Tuple.Create<Action, string>(() => form.Get<Slide>("slideMotorSpeed").Value = 512.6, "~M513"),
                };
                foreach (var c in cases) {
                    c.Item1();
                    Assert.Equal(c.Item2, pty.Read(5));
                }

                form.Get<SerialPort>("serialPort").Close();
                // With the port closed, the same actions must send nothing, and Read returns empty
                // after its full timeout.
                foreach (var c in cases)
                    c.Item1();
                Assert.Equal("", pty.Read());
            }
        }

        [Fact]
        public void AFrameOfPacketsUpdatesTheDisplay()
        {
            using (Pty pty = new Pty())
            using (MainForm form = OpenOnPort(pty)) {
                form.Get<ComboBox>("comboBoxSensors").SelectedIndex = 6;   // 125Hz Sine (Synthetic)
                ReceiveFrame(form, pty, Frame());

                Label data = form.Get<Label>("labelData");
                Assert.Equal("Receiving 125Hz Sine (Synthetic)", data.Text);
                Assert.Equal(Color.Black, data.ForeColor);
                // √2 follows from the sine's amplitude of 2, and 125.0 is bin 80 × 800 / 512.
                Assert.Equal(Math.Sqrt(2).ToString("F2"), form.textBoxStdDev.Text);
                Assert.Equal((125.0).ToString("F1"), form.textBoxPeakHz.Text);
                Assert.Equal("0", form.textBoxErrors.Text);
                double[] time = form.Get<double[]>("TimeDomainPlotData");
                double[,] history = form.Get<double[,]>("FrequencyDomainHistoryData");
                // Floats widened to double compare exactly, so no tolerance is needed.
                for (int i = 0; i < MainForm.KINETIS_FFT_SIZE; i++)
                    Assert.Equal(Sine(i), time[i]);
                // Only bins 0 to 256, half the 512-point transform plus one, reach history row 0,
                // which holds the frame just received.
                for (int i = 0; i <= 256; i++)
                    Assert.Equal(Psd(i), history[0, i]);

                form.Get<ComboBox>("comboBoxAxis").SelectedIndex = 3;     // the modulus is not what arrives
                ReceiveFrame(form, pty, Frame());
                Assert.Equal(Color.Red, data.ForeColor);
            }
        }

        [Fact]
        public void BrokenPacketsCountAsErrorsAndTheNextFrameCompletes()
        {
            using (Pty pty = new Pty())
            using (MainForm form = OpenOnPort(pty)) {
                // Bin 100 is missing: one error when bin 101 arrives instead.
                // Bin 200 ends in a stray escape (0x7D 0x41 for its status byte): the packet runs
                // past 12 bytes and is dropped, one error, and bin 201 then arrives out of turn,
                // one more.
                byte[] frame = Frame(1, (bin, packet) =>
                    bin == 100 ? new byte[0] :
                    bin == 200 ? packet.Take(packet.Length - 1).Concat(new byte[] { 0x7D, 0x41 }).ToArray() :
                    packet);
                ReceiveFrame(form, pty, frame);
                Assert.Equal("3", form.textBoxErrors.Text);

                // A clean frame adds no error. Scale 3 makes the deviation 3√2 and makes bin 100,
                // missing before, hold 3 × Sine(100), so the earlier gap left nothing stale.
                ReceiveFrame(form, pty, Frame(3));
                Assert.Equal("3", form.textBoxErrors.Text);
                Assert.Equal((3 * Math.Sqrt(2)).ToString("F2"), form.textBoxStdDev.Text);
                Assert.Equal(3 * Sine(100), form.Get<double[]>("TimeDomainPlotData")[100]);
            }
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]                                   // decimal comma
        public void RecordingWritesOneRowPerFrameUntilUnticked(string culture)
        {
            // A fresh name for each run keeps runs and the two cultures from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            CultureInfo before = CultureInfo.CurrentCulture;
            // Under de-DE a decimal comma would add columns, so the column counts and invariant
            // parsing below show that numbers are written independently of culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try {
                using (Pty pty = new Pty())
                using (MainForm form = OpenOnPort(pty)) {
                    CheckBox record = form.Get<CheckBox>("checkBoxRecord");
                    FormDriver.AnswerDialogs(form, path);
                    record.Checked = true;
                    ReceiveFrame(form, pty, Frame());
                    record.Checked = false;
                    ReceiveFrame(form, pty, Frame(2));     // written, then the file is closed
                    ReceiveFrame(form, pty, Frame(3));
                    // StreamWriter.BaseStream is null once the writer is closed, so this shows
                    // that unticking closed the file.
                    Assert.Null(form.Get<StreamWriter>("logFileStreamWriter").BaseStream);
                }

                string[] lines = File.ReadAllLines(path);
                // The lines are the header, frame 1 and frame 2; frame 3 arrived after closing and
                // left no row.
                Assert.Equal(3, lines.Length);
                string[] header = lines[0].Split(','), row = lines[1].Split(',');
                // The columns are ticks, standard deviation and peak, then 512 time samples and
                // 257 spectrum bins.
                Assert.Equal(3 + 512 + 257, header.Length);
                Assert.Equal(header.Length, row.Length);
                Assert.Equal("Time ticks (10MHz)", header[0]);
                // Time column 400 is 400 / 800 = 0.5 s, and spectrum column 256 is 256 × 800 / 512
                // = 400 Hz.
                Assert.Equal("0.5", header[3 + 400]);
                Assert.Equal("400", header[3 + 512 + 256]);
                // The first field is DateTime ticks, which count 100 ns each, hence 10 MHz in the
                // header.
                Assert.InRange(new DateTime(long.Parse(row[0])), DateTime.Now.AddMinutes(-1), DateTime.Now);
                Assert.Equal(Math.Sqrt(2), double.Parse(row[1], CultureInfo.InvariantCulture), 4);
                Assert.Equal(125, double.Parse(row[2], CultureInfo.InvariantCulture));
                for (int i = 0; i < 512; i++)
                    Assert.Equal(Sine(i), double.Parse(row[3 + i], CultureInfo.InvariantCulture), 5);
                for (int i = 0; i <= 256; i++)
                    Assert.Equal(Psd(i), double.Parse(row[3 + 512 + i], CultureInfo.InvariantCulture), 5);
                // The second row comes from Frame(2), so its deviation is 2√2.
                Assert.Equal(2 * Math.Sqrt(2), double.Parse(lines[2].Split(',')[1], CultureInfo.InvariantCulture), 4);
            } finally {
                // Cleanup sits in finally, so a failed assertion neither leaves the culture
                // changed nor leaves the file behind.
                CultureInfo.CurrentCulture = before;
                File.Delete(path);
            }
        }
    }
}
