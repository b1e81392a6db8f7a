/*
 * Prepares the main window on load: it points the embedded browser at a local help page, hides
 * motor, encoder-cursor and navigation controls, and configures the serial port. It also clears
 * the packet-decoding state, lists the available COM ports, and precomputes the time and frequency
 * axes used by the plots. ResetKinetisAndPCGUI is called last, so these buffers are already set up
 * when it runs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports; 

namespace Vibration
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Int32 i;

            // The help page is found relative to the process's current working directory, so
            // launching from another folder breaks it.
            webBrowser.Url = new System.Uri(string.Format("file:///{0}/help.html", Directory.GetCurrentDirectory()));
            toolStripMenuItemBack.Visible = false;
            toolStripMenuItemHome.Visible = false;
            slideMotorSpeed.Visible = false;
            labelMotorHz.Visible = textBoxMotorHz.Visible = false;
            labelShaftHz.Visible = textBoxShaftHz.Visible = false;
            xyCursorFrequencyDomainEncoder.Visible = false;
            xyCursorFrequencyDomainEncoderx2.Visible = false;
            xyCursorFrequencyDomainEncoderx3.Visible = false;
            xyCursorFrequencyDomainEncoderx4.Visible = false;
            labelData.Text = "No Incoming Data Packets";

            UpdateGUIDelegate = new MakeUpdateGUIDelegate(UpdateGUI);

            // Mono does not implement ReceivedBytesThreshold and throws; the default threshold then stays.
            try {
                serialPort.ReceivedBytesThreshold = SERIAL_PORT_RX_CALLBACK_THRESHOLD;
            } catch {
            }
            serialPort.BaudRate = 115200;
            serialPort.WriteTimeout = 500;
            
            // Packet-framing state starts cleared, so the first received byte is parsed from a
            // known state.
            bluetoothInsidePacket = false;
            bluetoothByteCount = 0;
            bluetoothDangling0x7D = false;
            bluetoothBinSyncDone = false;
            bluetoothPacketErrors = 0;
            bluetoothExpectedBin = 0;
            textBoxErrors.Text = bluetoothPacketErrors.ToString("F0");
            comPortNames = SerialPort.GetPortNames();
            comboBoxPort.Items.Clear();

            for (i = 0; i < comPortNames.Length; i++)
            {
                comboBoxPort.Items.Add(comPortNames[i]);
            }

            for (i = 0; i < KINETIS_FFT_SIZE; i++)
            {
                // Sample i falls at i divided by KINETIS_FS seconds.
                TimeArraysecs[i] = (Double)i / KINETIS_FS;
                TimeDomainData[i] = 0.0;
                TimeDomainPlotData[i] = TimeDomainPlaybackPlotData[i] = 0.0;
            }

            // The loop is inclusive, giving N/2+1 bins; with N=8 it fills bins 0 to 4, and the
            // last sits at FS*4/8, which is half the sample rate.
            for (i = 0; i <= KINETIS_FFT_SIZE/2; i++)
            {
                FrequencyArrayHz[i] = KINETIS_FS * (Double)i / KINETIS_FFT_SIZE;
                FrequencyDomainData[i] = 0.0;
            }

            HistoryInitialized = PlaybackHistoryInitialized = false;

            ResetKinetisAndPCGUI();
        }
    }
}
