namespace Vibration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using System.Threading;
    using System.IO.Ports;
    using NationalInstruments.UI;
    using NationalInstruments.UI.WindowsForms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// The receive buffer size and callback threshold below are counted against this 12-byte
        /// packet size, so changing it changes how many whole packets they hold.
        /// </summary>
        public const int KINETIS_PACKET_SIZE = 12;          // size of packets sent from the kinetis
        /// <summary>
        /// With KINETIS_FS, one bin spans 800 / 512 = 1.5625 Hz and the spectrum reaches 400 Hz,
        /// half the sample rate. One 512-point block covers 512 / 800 = 0.64 s.
        /// </summary>
        public const int KINETIS_FFT_SIZE = 512;            // number of points in the fft comuted by the kinetis
        /// <summary>
        /// This is the sample rate in Hz. Together with KINETIS_FFT_SIZE it sets the bin spacing
        /// and the 400 Hz upper frequency.
        /// </summary>
        public const int KINETIS_FS = 800;                  // sample frequency of the kinetis (Hz)
        /// <summary>
        /// Sensor codes come in blocks of four in the order x, y, z, xyz. So code % 4 gives the
        /// axis slot and code / 4 gives the block; for example 14 is block 3, slot 2, the z gyro.
        /// New sensors should keep this pattern.
        /// </summary>
        public const int FXOS8700_SHIELD_ACC_X = 0;         // choice of time series in the FFT (0 - x axis accelerometer, fxos8700)
        public const int FXOS8700_SHIELD_ACC_Y = 1;         // choice of time series in the FFT (1 - y axis accelerometer, fxos8700)
        public const int FXOS8700_SHIELD_ACC_Z = 2;         // choice of time series in the FFT (2 - z axis accelerometer, fxos8700)
        public const int FXOS8700_SHIELD_ACC_XYZ = 3;       // choice of time series in the FFT (3 - xyz axis accelerometers, fxos8700)
        public const int MMA8652_SHIELD_X = 4;              // choice of time series in the FFT (4 - x axis accelerometer, mma8652)
        public const int MMA8652_SHIELD_Y = 5;              // choice of time series in the FFT (5 - y axis accelerometer, mma8652)
        public const int MMA8652_SHIELD_Z = 6;              // choice of time series in the FFT (6 - z axis accelerometer, mma8652)
        public const int MMA8652_SHIELD_XYZ = 7;            // choice of time series in the FFT (7 - xyz axis accelerometers, mma8652)
        public const int MAG3110_SHIELD_X = 8;              // choice of time series in the FFT (8 - x axis magnetometer, mag3110)
        public const int MAG3110_SHIELD_Y = 9;              // choice of time series in the FFT (9 - y axis magnetometer, mag3110)
        public const int MAG3110_SHIELD_Z = 10;             // choice of time series in the FFT (10 - z axis magnetometer, mag3110)
        public const int MAG3110_SHIELD_XYZ = 11;           // choice of time series in the FFT (11 - xyz axis magnetometers, mag3110)
        public const int FXAS21000_SHIELD_X = 12;           // choice of time series in the FFT (12 - x axis gyro, fxas21000)
        public const int FXAS21000_SHIELD_Y = 13;           // choice of time series in the FFT (13 - y axis gyro, fxas21000)
        public const int FXAS21000_SHIELD_Z = 14;           // choice of time series in the FFT (14 - z axis gyro, fxas21000)
        public const int FXAS21000_SHIELD_XYZ = 15;         // choice of time series in the FFT (15 - xyz axis gyros, fxas21000)
        public const int MMA8451_FRDM_X = 16;               // choice of time series in the FFT (16 - accelerometer, mma8451)
        public const int MMA8451_FRDM_Y = 17;               // choice of time series in the FFT (17 - accelerometer, mma8451)
        public const int MMA8451_FRDM_Z = 18;               // choice of time series in the FFT (18 - accelerometer, mma8451)
        public const int MMA8451_FRDM_XYZ = 19;             // choice of time series in the FFT (19 - accelerometer, mma8451)
        public const int FXOS8700_FRDM_ACC_X = 20;          // choice of time series in the FFT (20 - accelerometer x, fxos8700)
        public const int FXOS8700_FRDM_ACC_Y = 21;          // choice of time series in the FFT (21 - accelerometer y, fxos8700)
        public const int FXOS8700_FRDM_ACC_Z = 22;          // choice of time series in the FFT (22 - accelerometer z, fxos8700)
        public const int FXOS8700_FRDM_ACC_XYZ = 23;        // choice of time series in the FFT (23 - accelerometer xyz, fxos8700)
        /// <summary>
        /// From 24 up, the codes group by signal kind rather than by axis. Here code % 4 picks
        /// sine, impulse, AM or FM.
        /// </summary>
        public const int TONALSINE = 24;                    // choice of time series in the FFT (24 - sinusoid tonal noise)
        public const int TONALIMPULSE = 25;                 // choice of time series in the FFT (25 - impulsive tonal noise)
        public const int TONALAM = 26;                      // choice of time series in the FFT (26 - AM modulated tonal noise
        public const int TONALFM = 27;                      // choice of time series in the FFT (27 - FM modulated tonal noise

        /// <summary>
        /// Each XYZ tonal code is its single-series counterpart plus 4; for example TONALAM 26
        /// pairs with TONALAM_XYZ 30.
        /// </summary>
        public const int TONALSINE_XYZ = 28;                // choice of time series in the FFT (28 - sinusoid tonal noise)
        public const int TONALIMPULSE_XYZ = 29;             // choice of time series in the FFT (29 - impulsive tonal noise)
        public const int TONALAM_XYZ = 30;                  // choice of time series in the FFT (30 - AM modulated tonal noise
        public const int TONALFM_XYZ = 31;                  // choice of time series in the FFT (31 - FM modulated tonal noise

        /// <summary>
        /// Shield board codes run from 0 to 4. The standalone code for the same board is this value
        /// plus 10.
        /// </summary>
        public const int KL25Z_SHIELD = 0;                  // single device operation
        public const int KL26Z_SHIELD = 1;                  // single device operation
        public const int KL46Z_SHIELD = 2;                  // single device operation
        public const int K20D50M_SHIELD = 3;                // single device operation
        public const int K64F_SHIELD = 4;                   // single device operation

        /// <summary>
        /// Each standalone code is the shield code of the same board plus 10; for example KL46Z is
        /// 2 as a shield and 12 standalone. Values 5 to 9 are not used.
        /// </summary>
        public const int KL25Z_STANDALONE = 10;             // dual device operation
        public const int KL26Z_STANDALONE = 11;             // dual device operation
        public const int KL46Z_STANDALONE = 12;             // dual device operation
        public const int K20D50M_STANDALONE = 13;           // dual device operation
        public const int K64F_STANDALONE = 14;              // dual device operation

        public const int SENSORDATA = 0;                    // time domain data type
        public const int AUTOCORRELATION = 1;               // time domain data type

        public const int FASTFORWARDSPEED = 10;             // number of firmware data buffers to advance the file during fast forward

        public const int SERIAL_PORT_MAX_ATTEMPTS = 2;              // number of attempts before automatic opening COM ports finds an active COM port
        /// <summary>
        /// This buffer holds 1365 whole 12-byte packets (16384 / 12 = 1365.33). It must stay above
        /// the callback threshold below, because the SerialPort data event cannot fire on a byte
        /// count the buffer can never reach.
        /// </summary>
        public const int SERIAL_PORT_RX_BUFFER_SIZE = 16384;        // SerialPort class internal receive buffer size (larger than 2 * KINETIS_PACKET_SIZE)
        /// <summary>
        /// 6144 bytes is exactly 512 packets of 12 bytes (512 × 12), the same count as
        /// KINETIS_FFT_SIZE. It is 37.5% of the 16384-byte receive buffer, so incoming bytes still
        /// have room while the callback drains the buffer.
        /// </summary>
        public const int SERIAL_PORT_RX_CALLBACK_THRESHOLD = 6144;  // SerialPort class internal receive buffer watermark which triggers the data callback

        private IContainer components = null;

        // some magic constants
        public const int N_HISTORY = 10;                    // number of previous PSD0 to plot
        public const double PLOT_OFFSET_DB = 5;             // offset in db for the plots so that data is clearly visible on graphs

        // public vars
        public static DateTime StartDateTime;               // start date-time of the logging
        public static DateTime EndDateTime;                 // end date-time of the logging
        public static DateTime CurrentDateTime;             // current date-time during the logging

        // for the bluetooth firmware
        public static bool bluetoothInsidePacket = false;   // receiving packets from Bluetooth firmware, inside a packet
        public static int bluetoothByteCount = 0;           // receiving packets from Bluetooth firmware, current byte count in packet
        public static int bluetoothPacketErrors = 0;        // receiving packets from Bluetooth firmware, packet error count
        public static bool bluetoothDangling0x7D = false;   // receiving packets from Bluetooth firmware, dangling 0x7D during de-stuffing
        public static bool bluetoothBinSyncDone = false;    // receiving packets from Bluetooth firmware, successful sync with firmware
        public static ushort bluetoothExpectedBin = 0xFFFF; // receiving packets from Bluetooth firmware, bin number expected in the data processing routines

        // switching between COM ports to detect serial data
        public string[] comPortNames;                                               // names of the attached COM ports
        private static bool SerialCallbackOccurred;                                 // whether data has been read from the COM port during the SerialCallback

        // state variables
        public static bool HistoryInitialized = false;                              // whether the oldest PSD curve has been initialized
        public static bool PlaybackHistoryInitialized = false;                      // whether the oldest PSD curve has been initialized

        // transmitted via the firmware packets from the kinetis
        public static ushort EncoderData = 0;                                       // data from the quadrature encoder
        /// <summary>
        /// A byte field can be initialised from the int constant only because SENSORDATA is a
        /// compile-time constant that fits in a byte. If the data type constants become non-const
        /// or exceed 255, this needs an explicit cast.
        /// </summary>
        public static byte TimeDomainDataType = SENSORDATA;                         // what is in the time series, SENSORDATA or AUTOCORRELATION
        public static byte SensorChannel;                                           // which channel is being sampled, the accellerometer or microphone
        public static byte EncoderDataMsb;                                          // 2 bytes of encoder data
        public static byte EncoderDataLsb;                                          // 2 bytes of encoder data
        public static byte ThisBoard;                                               // which board is sending, KL25Z_SHIELD to K64F_STANDALONE

        // whether a combo like FRDM-KL25Z (mic and acc) or FRDM-KL25Z and FRDM-MMA8451Q
        public static bool SynchronisedAccelerometerCombo;

        // file used for logging
        private StreamWriter logFileStreamWriter;
        private StreamReader logFileStreamReader;
        private readonly object logFileLock = new object();                       // the header and each row are written whole

        // receive buffers for the bluetooth firmware packets
        private byte[] serialPortBuffer = new byte[SERIAL_PORT_RX_BUFFER_SIZE];             // bytes read from the COM port
        private byte[] bluetoothInputBuffer = new byte[2 * KINETIS_PACKET_SIZE];            // de-stuffed packet, with room for the byte a two-byte escape adds past 12

        // time and frequency domain data and their plot copies
        private double[] TimeArraysecs = new double[KINETIS_FFT_SIZE];                      // time of each sample (s)
        private double[] TimeDomainData = new double[KINETIS_FFT_SIZE];                     // time domain data being received
        private double[] TimeDomainPlotData = new double[KINETIS_FFT_SIZE];                 // time domain data of the last whole frame
        private double[] TimeDomainPlaybackPlotData = new double[KINETIS_FFT_SIZE];         // time domain data of the frame played back
        private double[] FrequencyArrayHz = new double[KINETIS_FFT_SIZE / 2 + 1];           // frequency of each bin (Hz)
        private double[] FrequencyDomainData = new double[KINETIS_FFT_SIZE / 2 + 1];        // PSD being received
        private double[] FrequencyDomainPlotData = new double[KINETIS_FFT_SIZE / 2 + 1];    // PSD plot buffer
        private double[] FrequencyDomainPlaybackData = new double[KINETIS_FFT_SIZE / 2 + 1];        // PSD of the frame played back
        private double[] FrequencyDomainPlaybackPlotData = new double[KINETIS_FFT_SIZE / 2 + 1];    // PSD playback plot buffer
        private double[,] FrequencyDomainHistoryData = new double[N_HISTORY, KINETIS_FFT_SIZE / 2 + 1];          // PSD history, row 0 newest
        private double[,] FrequencyDomainPlaybackHistoryData = new double[N_HISTORY, KINETIS_FFT_SIZE / 2 + 1];  // playback PSD history, row 0 newest

        // set before the playback slider is moved from code, so its callback ignores that move
        private bool slideDoNothingInCallback = false;

        private double StdDev = 0;
        private double PeakFrequencyHz = 0;

        // compare GUI update delegate with this delegate signature 
        private delegate void MakeUpdateGUIDelegate();

        /// <summary>
        /// This stays null until it is assigned, and invoking it while still null throws
        /// NullReferenceException.
        /// </summary>
        private MakeUpdateGUIDelegate UpdateGUIDelegate = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on the Dispose() path. On the finalizer path
            // disposing is false, and other managed objects may already be finalized, so they are
            // left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This always runs, whatever the value of disposing, so the base Form releases its own
            // resources.
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemAbout;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageCapture;
        private System.Windows.Forms.GroupBox groupBoxPacket;
        private NationalInstruments.UI.WindowsForms.Led ledActivity;
        private NationalInstruments.UI.WindowsForms.Led ledConnection;
        public System.Windows.Forms.TextBox textBoxErrors;
        private System.Windows.Forms.Label labelPacketErrors;
        private System.Windows.Forms.GroupBox groupBoxSensors;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label labelPort;
        private NationalInstruments.UI.WindowsForms.Led ledRecord;
        private System.Windows.Forms.CheckBox checkBoxRecord;
        private System.Windows.Forms.TabPage tabPagePlayback;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.GroupBox groupBoxRecordings;
        private System.Windows.Forms.Button buttonDiscFileOpen;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Label labelPeakHz;
        private System.Windows.Forms.Label labelStdDev;
        public System.Windows.Forms.TextBox textBoxPeakHz;
        private System.Windows.Forms.GroupBox groupBoxPlaybackStatistics;
        public System.Windows.Forms.TextBox textBoxPlaybackPeakHz;
        public System.Windows.Forms.TextBox textBoxPlaybackStdDev;
        private System.Windows.Forms.Label labelPlaybackPeakFreq;
        private System.Windows.Forms.Label labelPlaybackStdDev;
        public System.Windows.Forms.TextBox textBoxTime;
        public System.Windows.Forms.TextBox textBoxFileCurrentDateTime;
        public System.Windows.Forms.TextBox textBoxDiscFile;
        private System.Windows.Forms.GroupBox groupBoxControls;
        private System.Windows.Forms.RadioButton radioButtonPlay;
        private System.Windows.Forms.RadioButton radioButtonStop;
        private System.Windows.Forms.CheckBox checkBoxDCNotch;
        private System.Windows.Forms.RadioButton radioButtonFastForward;
        private System.Windows.Forms.RadioButton radioButtonRewind;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPlayback;
        public System.Windows.Forms.TextBox textBoxStdDev;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainPlot;
        private System.Windows.Forms.TabPage tabPageHelp;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBack;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHome;
        private System.Windows.Forms.ToolStripMenuItem menuItemReset;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraphFrequencyDomain;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD0;
        private NationalInstruments.UI.XAxis xAxisFrequencyDomain;
        private NationalInstruments.UI.YAxis yAxisFrequencyDomain;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraphTimeDomain;
        private NationalInstruments.UI.ScatterPlot scatterPlotSensor;
        private NationalInstruments.UI.XAxis xAxisTimeDomain;
        private NationalInstruments.UI.YAxis yAxisTimeDomain;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraphFrequencyDomainPlayback;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback0;
        private NationalInstruments.UI.XAxis xAxisFrequencyDomainPlayback;
        private NationalInstruments.UI.YAxis yAxisFrequencyDomainPlayback;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraphTimeDomainPlayback;
        private NationalInstruments.UI.ScatterPlot scatterPlotTimeDomainPlayback;
        private NationalInstruments.UI.XAxis xAxisTimeDomainPlayback;
        private NationalInstruments.UI.YAxis yAxisTimeDomainPlayback;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomain1;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomain2;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainPlayback1;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainPlayback2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCursor1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCursor2;
        private System.Windows.Forms.GroupBox groupBoxFrequencyDomain;
        private System.Windows.Forms.Button buttonAutoDetect;
        private System.Windows.Forms.ProgressBar progressBar;
        private NationalInstruments.UI.XYCursor xyCursorTimeDomain1;
        private NationalInstruments.UI.XYCursor xyCursorTimeDomain2;
        private NationalInstruments.UI.XYCursor xyCursorTimeDomainPlayback1;
        private NationalInstruments.UI.XYCursor xyCursorTimeDomainPlayback2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMainControls;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPlaybackControls;
        private System.Windows.Forms.ToolStripMenuItem menuItemFlash;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL25Z_MULTI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL26Z_MULTI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMK64F_MULTI;
        private System.Windows.Forms.CheckBox checkBoxPlaybackHistory;
        private System.Windows.Forms.CheckBox checkBoxHistory;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD1;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD2;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD3;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD4;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD5;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD6;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD7;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD8;
        private NationalInstruments.UI.ScatterPlot scatterPlotPSD9;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback1;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback2;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback3;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback4;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback5;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback6;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback7;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback8;
        private NationalInstruments.UI.ScatterPlot scatterPlotFrequencyDomainPlayback9;
        private System.Windows.Forms.ComboBox comboBoxTimeDomain;
        private System.Windows.Forms.ComboBox comboBoxSensors;
        private System.Windows.Forms.ComboBox comboBoxAxis;
        private System.Windows.Forms.ComboBox comboBoxWindow;
        private System.Windows.Forms.ComboBox comboBoxAveraging;
        private System.Windows.Forms.ComboBox comboBoxFilter;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL46Z_MULTI;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL25Z;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL26Z;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMKL46Z;
        private NationalInstruments.UI.WindowsForms.Slide slideMotorSpeed;
        public System.Windows.Forms.TextBox textBoxShaftHz;
        public System.Windows.Forms.TextBox textBoxMotorHz;
        private System.Windows.Forms.Label labelShaftHz;
        private System.Windows.Forms.Label labelMotorHz;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainEncoder;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainEncoderx2;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainEncoderx3;
        private NationalInstruments.UI.XYCursor xyCursorFrequencyDomainEncoderx4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFRDMK64F;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorControls;
        private NationalInstruments.UI.WindowsForms.Slide slidePlayback;
        private System.Windows.Forms.TabPage tabPageNoise;
        private System.Windows.Forms.GroupBox groupBoxNoise;
        private System.Windows.Forms.TextBox textBoxNoise;
        private NationalInstruments.UI.WaveformPlot waveformPlotNoise;
        private NationalInstruments.UI.XAxis xAxisNoise;
        private NationalInstruments.UI.YAxis yAxisNoise;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraphNoise;
        private System.Windows.Forms.Label labelNoiseDensity;
    }
}
