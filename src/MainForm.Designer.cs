using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Vibration
{
    public partial class MainForm : Form
    {
        #region InitializeComponent

        /// <summary>
        /// Builds all controls; the 640 ms timer matches the noise plot's 0.64 s step.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemFlash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL25Z_MULTI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL26Z_MULTI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL46Z_MULTI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMK64F_MULTI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL25Z = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL26Z = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMKL46Z = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFRDMK64F = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCursor1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCursor2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMotorControls = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHome = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageCapture = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelMainControls = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxPacket = new System.Windows.Forms.GroupBox();
            this.labelShaftHz = new System.Windows.Forms.Label();
            this.labelMotorHz = new System.Windows.Forms.Label();
            this.textBoxShaftHz = new System.Windows.Forms.TextBox();
            this.textBoxMotorHz = new System.Windows.Forms.TextBox();
            this.slideMotorSpeed = new NationalInstruments.UI.WindowsForms.Slide();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.buttonAutoDetect = new System.Windows.Forms.Button();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxErrors = new System.Windows.Forms.TextBox();
            this.labelPacketErrors = new System.Windows.Forms.Label();
            this.ledConnection = new NationalInstruments.UI.WindowsForms.Led();
            this.groupBoxFrequencyDomain = new System.Windows.Forms.GroupBox();
            this.comboBoxFilter = new System.Windows.Forms.ComboBox();
            this.comboBoxAveraging = new System.Windows.Forms.ComboBox();
            this.checkBoxHistory = new System.Windows.Forms.CheckBox();
            this.textBoxPeakHz = new System.Windows.Forms.TextBox();
            this.labelPeakHz = new System.Windows.Forms.Label();
            this.groupBoxSensors = new System.Windows.Forms.GroupBox();
            this.labelData = new System.Windows.Forms.Label();
            this.textBoxStdDev = new System.Windows.Forms.TextBox();
            this.ledRecord = new NationalInstruments.UI.WindowsForms.Led();
            this.labelStdDev = new System.Windows.Forms.Label();
            this.comboBoxTimeDomain = new System.Windows.Forms.ComboBox();
            this.checkBoxDCNotch = new System.Windows.Forms.CheckBox();
            this.comboBoxWindow = new System.Windows.Forms.ComboBox();
            this.checkBoxRecord = new System.Windows.Forms.CheckBox();
            this.ledActivity = new NationalInstruments.UI.WindowsForms.Led();
            this.comboBoxAxis = new System.Windows.Forms.ComboBox();
            this.comboBoxSensors = new System.Windows.Forms.ComboBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanelMainPlot = new System.Windows.Forms.TableLayoutPanel();
            this.scatterGraphFrequencyDomain = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyCursorFrequencyDomain1 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotPSD0 = new NationalInstruments.UI.ScatterPlot();
            this.xAxisFrequencyDomain = new NationalInstruments.UI.XAxis();
            this.yAxisFrequencyDomain = new NationalInstruments.UI.YAxis();
            this.xyCursorFrequencyDomain2 = new NationalInstruments.UI.XYCursor();
            this.xyCursorFrequencyDomainEncoder = new NationalInstruments.UI.XYCursor();
            this.xyCursorFrequencyDomainEncoderx2 = new NationalInstruments.UI.XYCursor();
            this.xyCursorFrequencyDomainEncoderx3 = new NationalInstruments.UI.XYCursor();
            this.xyCursorFrequencyDomainEncoderx4 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotPSD1 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD2 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD3 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD4 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD5 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD6 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD7 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD8 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotPSD9 = new NationalInstruments.UI.ScatterPlot();
            this.scatterGraphTimeDomain = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyCursorTimeDomain1 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotSensor = new NationalInstruments.UI.ScatterPlot();
            this.xAxisTimeDomain = new NationalInstruments.UI.XAxis();
            this.yAxisTimeDomain = new NationalInstruments.UI.YAxis();
            this.xyCursorTimeDomain2 = new NationalInstruments.UI.XYCursor();
            this.tabPagePlayback = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelPlaybackControls = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxRecordings = new System.Windows.Forms.GroupBox();
            this.textBoxDiscFile = new System.Windows.Forms.TextBox();
            this.buttonDiscFileOpen = new System.Windows.Forms.Button();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.slidePlayback = new NationalInstruments.UI.WindowsForms.Slide();
            this.textBoxFileCurrentDateTime = new System.Windows.Forms.TextBox();
            this.radioButtonRewind = new System.Windows.Forms.RadioButton();
            this.radioButtonFastForward = new System.Windows.Forms.RadioButton();
            this.radioButtonPlay = new System.Windows.Forms.RadioButton();
            this.radioButtonStop = new System.Windows.Forms.RadioButton();
            this.groupBoxPlaybackStatistics = new System.Windows.Forms.GroupBox();
            this.textBoxPlaybackPeakHz = new System.Windows.Forms.TextBox();
            this.checkBoxPlaybackHistory = new System.Windows.Forms.CheckBox();
            this.labelPlaybackPeakFreq = new System.Windows.Forms.Label();
            this.textBoxPlaybackStdDev = new System.Windows.Forms.TextBox();
            this.labelPlaybackStdDev = new System.Windows.Forms.Label();
            this.tableLayoutPanelPlayback = new System.Windows.Forms.TableLayoutPanel();
            this.scatterGraphFrequencyDomainPlayback = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyCursorFrequencyDomainPlayback1 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotFrequencyDomainPlayback0 = new NationalInstruments.UI.ScatterPlot();
            this.xAxisFrequencyDomainPlayback = new NationalInstruments.UI.XAxis();
            this.yAxisFrequencyDomainPlayback = new NationalInstruments.UI.YAxis();
            this.xyCursorFrequencyDomainPlayback2 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotFrequencyDomainPlayback1 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback2 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback3 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback4 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback5 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback6 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback7 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback8 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlotFrequencyDomainPlayback9 = new NationalInstruments.UI.ScatterPlot();
            this.scatterGraphTimeDomainPlayback = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyCursorTimeDomainPlayback1 = new NationalInstruments.UI.XYCursor();
            this.scatterPlotTimeDomainPlayback = new NationalInstruments.UI.ScatterPlot();
            this.xAxisTimeDomainPlayback = new NationalInstruments.UI.XAxis();
            this.yAxisTimeDomainPlayback = new NationalInstruments.UI.YAxis();
            this.xyCursorTimeDomainPlayback2 = new NationalInstruments.UI.XYCursor();
            this.tabPageNoise = new System.Windows.Forms.TabPage();
            this.groupBoxNoise = new System.Windows.Forms.GroupBox();
            this.labelNoiseDensity = new System.Windows.Forms.Label();
            this.textBoxNoise = new System.Windows.Forms.TextBox();
            this.waveformGraphNoise = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.waveformPlotNoise = new NationalInstruments.UI.WaveformPlot();
            this.xAxisNoise = new NationalInstruments.UI.XAxis();
            this.yAxisNoise = new NationalInstruments.UI.YAxis();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageCapture.SuspendLayout();
            this.tableLayoutPanelMainControls.SuspendLayout();
            this.groupBoxPacket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideMotorSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledConnection)).BeginInit();
            this.groupBoxFrequencyDomain.SuspendLayout();
            this.groupBoxSensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledActivity)).BeginInit();
            this.tableLayoutPanelMainPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphFrequencyDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphTimeDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomain2)).BeginInit();
            this.tabPagePlayback.SuspendLayout();
            this.tableLayoutPanelPlaybackControls.SuspendLayout();
            this.groupBoxRecordings.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slidePlayback)).BeginInit();
            this.groupBoxPlaybackStatistics.SuspendLayout();
            this.tableLayoutPanelPlayback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphFrequencyDomainPlayback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainPlayback1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainPlayback2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphTimeDomainPlayback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomainPlayback1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomainPlayback2)).BeginInit();
            this.tabPageNoise.SuspendLayout();
            this.groupBoxNoise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphNoise)).BeginInit();
            this.tabPageHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItemView,
            this.ToolStripMenuItemAbout,
            this.toolStripMenuItemBack,
            this.toolStripMenuItemHome});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1006, TONALSINE_XYZ);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemReset,
            this.menuItemFlash,
            this.menuItemExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, TONALSINE);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // menuItemReset
            // 
            this.menuItemReset.Name = "menuItemReset";
            this.menuItemReset.Size = new System.Drawing.Size(114, TONALSINE);
            this.menuItemReset.Text = "Reset";
            this.menuItemReset.Click += new System.EventHandler(this.menuItemReset_Click);
            // 
            // menuItemFlash
            // 
            this.menuItemFlash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFRDMKL25Z_MULTI,
            this.toolStripMenuItemFRDMKL26Z_MULTI,
            this.toolStripMenuItemFRDMKL46Z_MULTI,
            this.toolStripMenuItemFRDMK64F_MULTI,
            this.toolStripMenuItemFRDMKL25Z,
            this.toolStripMenuItemFRDMKL26Z,
            this.toolStripMenuItemFRDMKL46Z,
            this.toolStripMenuItemFRDMK64F});
            this.menuItemFlash.Name = "menuItemFlash";
            this.menuItemFlash.Size = new System.Drawing.Size(114, TONALSINE);
            this.menuItemFlash.Text = "Flash";
            // 
            // toolStripMenuItemFRDMKL25Z_MULTI
            // 
            this.toolStripMenuItemFRDMKL25Z_MULTI.Name = "toolStripMenuItemFRDMKL25Z_MULTI";
            this.toolStripMenuItemFRDMKL25Z_MULTI.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL25Z_MULTI.Text = "FRDM-KL25Z+FRDM-FSX-MULTI(-B) (Bluetooth and USB)";
            this.toolStripMenuItemFRDMKL25Z_MULTI.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL25Z_MULTI_Click);
            // 
            // toolStripMenuItemFRDMKL26Z_MULTI
            // 
            this.toolStripMenuItemFRDMKL26Z_MULTI.Name = "toolStripMenuItemFRDMKL26Z_MULTI";
            this.toolStripMenuItemFRDMKL26Z_MULTI.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL26Z_MULTI.Text = "FRDM-KL26Z+FRDM-FSX-MULTI(-B) (Bluetooth and USB)";
            this.toolStripMenuItemFRDMKL26Z_MULTI.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL26Z_MULTI_Click);
            // 
            // toolStripMenuItemFRDMKL46Z_MULTI
            // 
            this.toolStripMenuItemFRDMKL46Z_MULTI.Name = "toolStripMenuItemFRDMKL46Z_MULTI";
            this.toolStripMenuItemFRDMKL46Z_MULTI.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL46Z_MULTI.Text = "FRDM-KL46Z+FRDM-FSX-MULTI(-B) (Bluetooth and USB)";
            this.toolStripMenuItemFRDMKL46Z_MULTI.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL46Z_MULTI_Click);
            // 
            // toolStripMenuItemFRDMK64F_MULTI
            // 
            this.toolStripMenuItemFRDMK64F_MULTI.Name = "toolStripMenuItemFRDMK64F_MULTI";
            this.toolStripMenuItemFRDMK64F_MULTI.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMK64F_MULTI.Text = "FRDM-K64F+FRDM-FSX-MULTI(-B) (USB only)";
            this.toolStripMenuItemFRDMK64F_MULTI.Click += new System.EventHandler(this.toolStripMenuItemFRDMK64F_MULTI_Click);
            // 
            // toolStripMenuItemFRDMKL25Z
            // 
            this.toolStripMenuItemFRDMKL25Z.Name = "toolStripMenuItemFRDMKL25Z";
            this.toolStripMenuItemFRDMKL25Z.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL25Z.Text = "FRDM-KL25Z Standalone (USB only)";
            this.toolStripMenuItemFRDMKL25Z.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL25Z_Click);
            // 
            // toolStripMenuItemFRDMKL26Z
            // 
            this.toolStripMenuItemFRDMKL26Z.Name = "toolStripMenuItemFRDMKL26Z";
            this.toolStripMenuItemFRDMKL26Z.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL26Z.Text = "FRDM-KL26Z Standalone (USB only)";
            this.toolStripMenuItemFRDMKL26Z.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL26Z_Click);
            // 
            // toolStripMenuItemFRDMKL46Z
            // 
            this.toolStripMenuItemFRDMKL46Z.Name = "toolStripMenuItemFRDMKL46Z";
            this.toolStripMenuItemFRDMKL46Z.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMKL46Z.Text = "FRDM-KL46Z Standalone (USB only)";
            this.toolStripMenuItemFRDMKL46Z.Click += new System.EventHandler(this.toolStripMenuItemFRDMKL46Z_Click);
            // 
            // toolStripMenuItemFRDMK64F
            // 
            this.toolStripMenuItemFRDMK64F.Name = "toolStripMenuItemFRDMK64F";
            this.toolStripMenuItemFRDMK64F.Size = new System.Drawing.Size(457, TONALSINE);
            this.toolStripMenuItemFRDMK64F.Text = "FRDM-K64F Standalone (USB only)";
            this.toolStripMenuItemFRDMK64F.Click += new System.EventHandler(this.toolStripMenuItemFRDMK64F_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(114, TONALSINE);
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // toolStripMenuItemView
            // 
            this.toolStripMenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCursor1,
            this.toolStripMenuItemCursor2,
            this.toolStripMenuItemMotorControls});
            this.toolStripMenuItemView.Name = "toolStripMenuItemView";
            this.toolStripMenuItemView.Size = new System.Drawing.Size(53, TONALSINE);
            this.toolStripMenuItemView.Text = "View";
            // 
            // toolStripMenuItemCursor1
            // 
            this.toolStripMenuItemCursor1.Name = "toolStripMenuItemCursor1";
            this.toolStripMenuItemCursor1.Size = new System.Drawing.Size(178, TONALSINE);
            this.toolStripMenuItemCursor1.Text = "Cursor 1";
            this.toolStripMenuItemCursor1.Click += new System.EventHandler(this.toolStripMenuItemCursor1_Click);
            // 
            // toolStripMenuItemCursor2
            // 
            this.toolStripMenuItemCursor2.Name = "toolStripMenuItemCursor2";
            this.toolStripMenuItemCursor2.Size = new System.Drawing.Size(178, TONALSINE);
            this.toolStripMenuItemCursor2.Text = "Cursor 2";
            this.toolStripMenuItemCursor2.Click += new System.EventHandler(this.toolStripMenuItemCursor2_Click);
            // 
            // toolStripMenuItemMotorControls
            // 
            this.toolStripMenuItemMotorControls.Name = "toolStripMenuItemMotorControls";
            this.toolStripMenuItemMotorControls.Size = new System.Drawing.Size(178, TONALSINE);
            this.toolStripMenuItemMotorControls.Text = "Motor Controls";
            this.toolStripMenuItemMotorControls.Click += new System.EventHandler(this.toolStripMenuItemMotorControls_Click);
            // 
            // ToolStripMenuItemAbout
            // 
            this.ToolStripMenuItemAbout.Name = "ToolStripMenuItemAbout";
            this.ToolStripMenuItemAbout.Size = new System.Drawing.Size(62, TONALSINE);
            this.ToolStripMenuItemAbout.Text = "About";
            this.ToolStripMenuItemAbout.Click += new System.EventHandler(this.ToolStripMenuItemAbout_Click);
            // 
            // toolStripMenuItemBack
            // 
            this.toolStripMenuItemBack.Image = global::Vibration.Properties.Resources.Left_16x16x32;
            this.toolStripMenuItemBack.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.toolStripMenuItemBack.Name = "toolStripMenuItemBack";
            this.toolStripMenuItemBack.Size = new System.Drawing.Size(TONALSINE_XYZ, TONALSINE);
            this.toolStripMenuItemBack.Click += new System.EventHandler(this.toolStripMenuItemBack_Click);
            // 
            // toolStripMenuItemHome
            // 
            this.toolStripMenuItemHome.Image = global::Vibration.Properties.Resources.Home_16x16x32;
            this.toolStripMenuItemHome.Name = "toolStripMenuItemHome";
            this.toolStripMenuItemHome.Size = new System.Drawing.Size(TONALSINE_XYZ, TONALSINE);
            this.toolStripMenuItemHome.Click += new System.EventHandler(this.toolStripMenuItemHome_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.ReadBufferSize = SERIAL_PORT_RX_BUFFER_SIZE;
            this.serialPort.WriteBufferSize = 256;
            this.serialPort.WriteTimeout = 500;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageCapture);
            this.tabControl.Controls.Add(this.tabPagePlayback);
            this.tabControl.Controls.Add(this.tabPageNoise);
            this.tabControl.Controls.Add(this.tabPageHelp);
            this.tabControl.Location = new System.Drawing.Point(0, TONALFM_XYZ);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1006, 665);
            this.tabControl.TabIndex = 1;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageCapture
            // 
            this.tabPageCapture.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageCapture.Controls.Add(this.tableLayoutPanelMainControls);
            this.tabPageCapture.Controls.Add(this.progressBar);
            this.tabPageCapture.Controls.Add(this.tableLayoutPanelMainPlot);
            this.tabPageCapture.Location = new System.Drawing.Point(4, TONALIMPULSE);
            this.tabPageCapture.Name = "tabPageCapture";
            this.tabPageCapture.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCapture.Size = new System.Drawing.Size(998, 636);
            this.tabPageCapture.TabIndex = 0;
            this.tabPageCapture.Text = "Capture";
            // 
            // tableLayoutPanelMainControls
            // 
            this.tableLayoutPanelMainControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMainControls.ColumnCount = 3;
            this.tableLayoutPanelMainControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelMainControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanelMainControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelMainControls.Controls.Add(this.groupBoxPacket, 0, 0);
            this.tableLayoutPanelMainControls.Controls.Add(this.groupBoxFrequencyDomain, 2, 0);
            this.tableLayoutPanelMainControls.Controls.Add(this.groupBoxSensors, 1, 0);
            this.tableLayoutPanelMainControls.Location = new System.Drawing.Point(4, 8);
            this.tableLayoutPanelMainControls.Name = "tableLayoutPanelMainControls";
            this.tableLayoutPanelMainControls.RowCount = 1;
            this.tableLayoutPanelMainControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainControls.Size = new System.Drawing.Size(988, 165);
            this.tableLayoutPanelMainControls.TabIndex = 120;
            // 
            // groupBoxPacket
            // 
            this.groupBoxPacket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPacket.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxPacket.Controls.Add(this.labelShaftHz);
            this.groupBoxPacket.Controls.Add(this.labelMotorHz);
            this.groupBoxPacket.Controls.Add(this.textBoxShaftHz);
            this.groupBoxPacket.Controls.Add(this.textBoxMotorHz);
            this.groupBoxPacket.Controls.Add(this.slideMotorSpeed);
            this.groupBoxPacket.Controls.Add(this.textBoxTime);
            this.groupBoxPacket.Controls.Add(this.buttonAutoDetect);
            this.groupBoxPacket.Controls.Add(this.comboBoxPort);
            this.groupBoxPacket.Controls.Add(this.labelPort);
            this.groupBoxPacket.Controls.Add(this.textBoxErrors);
            this.groupBoxPacket.Controls.Add(this.labelPacketErrors);
            this.groupBoxPacket.Controls.Add(this.ledConnection);
            this.groupBoxPacket.Location = new System.Drawing.Point(3, 3);
            this.groupBoxPacket.Name = "groupBoxPacket";
            this.groupBoxPacket.Size = new System.Drawing.Size(339, 159);
            this.groupBoxPacket.TabIndex = 90;
            this.groupBoxPacket.TabStop = false;
            this.groupBoxPacket.Text = "Connection";
            // 
            // labelShaftHz
            // 
            this.labelShaftHz.AutoSize = true;
            this.labelShaftHz.BackColor = System.Drawing.Color.Gainsboro;
            this.labelShaftHz.Location = new System.Drawing.Point(177, 133);
            this.labelShaftHz.Name = "labelShaftHz";
            this.labelShaftHz.Size = new System.Drawing.Size(72, MMA8451_FRDM_Y);
            this.labelShaftHz.TabIndex = 130;
            this.labelShaftHz.Text = "Shaft (Hz)";
            // 
            // labelMotorHz
            // 
            this.labelMotorHz.AutoSize = true;
            this.labelMotorHz.BackColor = System.Drawing.Color.Gainsboro;
            this.labelMotorHz.Location = new System.Drawing.Point(11, 133);
            this.labelMotorHz.Name = "labelMotorHz";
            this.labelMotorHz.Size = new System.Drawing.Size(75, MMA8451_FRDM_Y);
            this.labelMotorHz.TabIndex = 129;
            this.labelMotorHz.Text = "Motor (Hz)";
            // 
            // textBoxShaftHz
            // 
            this.textBoxShaftHz.Location = new System.Drawing.Point(259, 130);
            this.textBoxShaftHz.Name = "textBoxShaftHz";
            this.textBoxShaftHz.ReadOnly = true;
            this.textBoxShaftHz.Size = new System.Drawing.Size(66, FXOS8700_FRDM_ACC_Z);
            this.textBoxShaftHz.TabIndex = 128;
            this.textBoxShaftHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxMotorHz
            // 
            this.textBoxMotorHz.Location = new System.Drawing.Point(94, 130);
            this.textBoxMotorHz.Name = "textBoxMotorHz";
            this.textBoxMotorHz.ReadOnly = true;
            this.textBoxMotorHz.Size = new System.Drawing.Size(66, FXOS8700_FRDM_ACC_Z);
            this.textBoxMotorHz.TabIndex = 127;
            this.textBoxMotorHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slideMotorSpeed
            // 
            this.slideMotorSpeed.FillBackColor = System.Drawing.Color.Gainsboro;
            this.slideMotorSpeed.FillColor = System.Drawing.Color.Gainsboro;
            this.slideMotorSpeed.Location = new System.Drawing.Point(6, 60);
            this.slideMotorSpeed.Name = "slideMotorSpeed";
            this.slideMotorSpeed.Range = new NationalInstruments.UI.Range(0, 999);
            this.slideMotorSpeed.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
            this.slideMotorSpeed.ScaleVisible = false;
            this.slideMotorSpeed.Size = new System.Drawing.Size(327, TONALAM_XYZ);
            this.slideMotorSpeed.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slideMotorSpeed.TabIndex = 125;
            this.slideMotorSpeed.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slideMotorSpeed_AfterChangeValue);
            // 
            // textBoxTime
            // 
            this.textBoxTime.Location = new System.Drawing.Point(12, 98);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.ReadOnly = true;
            this.textBoxTime.Size = new System.Drawing.Size(194, FXOS8700_FRDM_ACC_Z);
            this.textBoxTime.TabIndex = 121;
            this.textBoxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonAutoDetect
            // 
            this.buttonAutoDetect.Location = new System.Drawing.Point(168, FXOS8700_FRDM_ACC_XYZ);
            this.buttonAutoDetect.Name = "buttonAutoDetect";
            this.buttonAutoDetect.Size = new System.Drawing.Size(90, TONALSINE_XYZ);
            this.buttonAutoDetect.TabIndex = 115;
            this.buttonAutoDetect.Text = "Auto Detect";
            this.buttonAutoDetect.UseVisualStyleBackColor = true;
            this.buttonAutoDetect.Click += new System.EventHandler(this.buttonAutoDetect_Click);
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(56, TONALIMPULSE);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(86, TONALSINE);
            this.comboBoxPort.TabIndex = 106;
            this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxPort_SelectedIndexChanged);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(11, TONALSINE_XYZ);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(34, MMA8451_FRDM_Y);
            this.labelPort.TabIndex = 114;
            this.labelPort.Text = "Port";
            // 
            // textBoxErrors
            // 
            this.textBoxErrors.Location = new System.Drawing.Point(273, 98);
            this.textBoxErrors.Name = "textBoxErrors";
            this.textBoxErrors.ReadOnly = true;
            this.textBoxErrors.Size = new System.Drawing.Size(52, FXOS8700_FRDM_ACC_Z);
            this.textBoxErrors.TabIndex = 113;
            this.textBoxErrors.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPacketErrors
            // 
            this.labelPacketErrors.AutoSize = true;
            this.labelPacketErrors.BackColor = System.Drawing.Color.Gainsboro;
            this.labelPacketErrors.Location = new System.Drawing.Point(219, 100);
            this.labelPacketErrors.Name = "labelPacketErrors";
            this.labelPacketErrors.Size = new System.Drawing.Size(47, MMA8451_FRDM_Y);
            this.labelPacketErrors.TabIndex = 112;
            this.labelPacketErrors.Text = "Errors";
            // 
            // ledConnection
            // 
            this.ledConnection.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledConnection.Location = new System.Drawing.Point(276, TONALSINE);
            this.ledConnection.Name = "ledConnection";
            this.ledConnection.OffColor = System.Drawing.Color.Black;
            this.ledConnection.OnColor = System.Drawing.Color.Red;
            this.ledConnection.Size = new System.Drawing.Size(TONALAM_XYZ, TONALAM_XYZ);
            this.ledConnection.TabIndex = 91;
            this.ledConnection.Value = true;
            // 
            // groupBoxFrequencyDomain
            // 
            this.groupBoxFrequencyDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFrequencyDomain.Controls.Add(this.comboBoxFilter);
            this.groupBoxFrequencyDomain.Controls.Add(this.comboBoxAveraging);
            this.groupBoxFrequencyDomain.Controls.Add(this.checkBoxHistory);
            this.groupBoxFrequencyDomain.Controls.Add(this.textBoxPeakHz);
            this.groupBoxFrequencyDomain.Controls.Add(this.labelPeakHz);
            this.groupBoxFrequencyDomain.Location = new System.Drawing.Point(812, 3);
            this.groupBoxFrequencyDomain.Name = "groupBoxFrequencyDomain";
            this.groupBoxFrequencyDomain.Size = new System.Drawing.Size(173, 159);
            this.groupBoxFrequencyDomain.TabIndex = 109;
            this.groupBoxFrequencyDomain.TabStop = false;
            this.groupBoxFrequencyDomain.Text = "Frequency Domain";
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilter.FormattingEnabled = true;
            this.comboBoxFilter.Items.AddRange(new object[] {
            "Low Pass Filter",
            "High Pass Filter"});
            this.comboBoxFilter.Location = new System.Drawing.Point(FXOS8700_FRDM_ACC_Z, TONALIMPULSE);
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.Size = new System.Drawing.Size(135, TONALSINE);
            this.comboBoxFilter.TabIndex = 148;
            this.comboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // 
            // comboBoxAveraging
            // 
            this.comboBoxAveraging.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAveraging.FormattingEnabled = true;
            this.comboBoxAveraging.Items.AddRange(new object[] {
            "Duration 1 PSD",
            "Duration 2 PSD",
            "Duration 4 PSD",
            "Duration 8 PSD",
            "Duration 16 PSD",
            "Duration 32 PSD",
            "Duration 64 PSD"});
            this.comboBoxAveraging.Location = new System.Drawing.Point(FXOS8700_FRDM_ACC_Z, 58);
            this.comboBoxAveraging.Name = "comboBoxAveraging";
            this.comboBoxAveraging.Size = new System.Drawing.Size(135, TONALSINE);
            this.comboBoxAveraging.TabIndex = 120;
            this.comboBoxAveraging.SelectedIndexChanged += new System.EventHandler(this.comboBoxAveraging_SelectedIndexChanged);
            // 
            // checkBoxHistory
            // 
            this.checkBoxHistory.AutoSize = true;
            this.checkBoxHistory.Location = new System.Drawing.Point(MMA8451_FRDM_Y, 95);
            this.checkBoxHistory.Name = "checkBoxHistory";
            this.checkBoxHistory.Size = new System.Drawing.Size(74, FXOS8700_FRDM_ACC_Y);
            this.checkBoxHistory.TabIndex = 141;
            this.checkBoxHistory.Text = "History";
            this.checkBoxHistory.UseVisualStyleBackColor = true;
            this.checkBoxHistory.CheckedChanged += new System.EventHandler(this.checkBoxHistory_CheckedChanged);
            // 
            // textBoxPeakHz
            // 
            this.textBoxPeakHz.Location = new System.Drawing.Point(85, 127);
            this.textBoxPeakHz.Name = "textBoxPeakHz";
            this.textBoxPeakHz.ReadOnly = true;
            this.textBoxPeakHz.Size = new System.Drawing.Size(70, FXOS8700_FRDM_ACC_Z);
            this.textBoxPeakHz.TabIndex = 119;
            this.textBoxPeakHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPeakHz
            // 
            this.labelPeakHz.AutoSize = true;
            this.labelPeakHz.Location = new System.Drawing.Point(9, 130);
            this.labelPeakHz.Name = "labelPeakHz";
            this.labelPeakHz.Size = new System.Drawing.Size(71, MMA8451_FRDM_Y);
            this.labelPeakHz.TabIndex = 116;
            this.labelPeakHz.Text = "Peak (Hz)";
            // 
            // groupBoxSensors
            // 
            this.groupBoxSensors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSensors.Controls.Add(this.labelData);
            this.groupBoxSensors.Controls.Add(this.textBoxStdDev);
            this.groupBoxSensors.Controls.Add(this.ledRecord);
            this.groupBoxSensors.Controls.Add(this.labelStdDev);
            this.groupBoxSensors.Controls.Add(this.comboBoxTimeDomain);
            this.groupBoxSensors.Controls.Add(this.checkBoxDCNotch);
            this.groupBoxSensors.Controls.Add(this.comboBoxWindow);
            this.groupBoxSensors.Controls.Add(this.checkBoxRecord);
            this.groupBoxSensors.Controls.Add(this.ledActivity);
            this.groupBoxSensors.Controls.Add(this.comboBoxAxis);
            this.groupBoxSensors.Controls.Add(this.comboBoxSensors);
            this.groupBoxSensors.Location = new System.Drawing.Point(348, 3);
            this.groupBoxSensors.Name = "groupBoxSensors";
            this.groupBoxSensors.Size = new System.Drawing.Size(458, 159);
            this.groupBoxSensors.TabIndex = 104;
            this.groupBoxSensors.TabStop = false;
            this.groupBoxSensors.Text = "Time Domain";
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(16, 94);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(179, MMA8451_FRDM_Y);
            this.labelData.TabIndex = 147;
            this.labelData.Text = "Not Receiving Sensor Data";
            // 
            // textBoxStdDev
            // 
            this.textBoxStdDev.Location = new System.Drawing.Point(362, 126);
            this.textBoxStdDev.Name = "textBoxStdDev";
            this.textBoxStdDev.ReadOnly = true;
            this.textBoxStdDev.Size = new System.Drawing.Size(80, FXOS8700_FRDM_ACC_Z);
            this.textBoxStdDev.TabIndex = 118;
            this.textBoxStdDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ledRecord
            // 
            this.ledRecord.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledRecord.Location = new System.Drawing.Point(419, 89);
            this.ledRecord.Name = "ledRecord";
            this.ledRecord.OffColor = System.Drawing.Color.Black;
            this.ledRecord.OnColor = System.Drawing.Color.DodgerBlue;
            this.ledRecord.Size = new System.Drawing.Size(TONALAM_XYZ, TONALAM_XYZ);
            this.ledRecord.TabIndex = 94;
            // 
            // labelStdDev
            // 
            this.labelStdDev.AutoSize = true;
            this.labelStdDev.Location = new System.Drawing.Point(244, 130);
            this.labelStdDev.Name = "labelStdDev";
            this.labelStdDev.Size = new System.Drawing.Size(91, MMA8451_FRDM_Y);
            this.labelStdDev.TabIndex = 115;
            this.labelStdDev.Text = "Std Dev (mg)";
            // 
            // comboBoxTimeDomain
            // 
            this.comboBoxTimeDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeDomain.FormattingEnabled = true;
            this.comboBoxTimeDomain.Items.AddRange(new object[] {
            "Display Sensor Data",
            "Display Autocorrelation"});
            this.comboBoxTimeDomain.Location = new System.Drawing.Point(14, 125);
            this.comboBoxTimeDomain.Name = "comboBoxTimeDomain";
            this.comboBoxTimeDomain.Size = new System.Drawing.Size(192, TONALSINE);
            this.comboBoxTimeDomain.TabIndex = 119;
            this.comboBoxTimeDomain.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeDomain_SelectedIndexChanged);
            // 
            // checkBoxDCNotch
            // 
            this.checkBoxDCNotch.AutoSize = true;
            this.checkBoxDCNotch.Checked = true;
            this.checkBoxDCNotch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDCNotch.Location = new System.Drawing.Point(341, 61);
            this.checkBoxDCNotch.Name = "checkBoxDCNotch";
            this.checkBoxDCNotch.Size = new System.Drawing.Size(90, FXOS8700_FRDM_ACC_Y);
            this.checkBoxDCNotch.TabIndex = 99;
            this.checkBoxDCNotch.Text = "DC Notch";
            this.checkBoxDCNotch.UseVisualStyleBackColor = true;
            this.checkBoxDCNotch.CheckedChanged += new System.EventHandler(this.checkBoxDCNotch_CheckedChanged);
            // 
            // comboBoxWindow
            // 
            this.comboBoxWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWindow.FormattingEnabled = true;
            this.comboBoxWindow.Items.AddRange(new object[] {
            "Rectangular Window",
            "Triangular Window",
            "Blackman Window"});
            this.comboBoxWindow.Location = new System.Drawing.Point(153, 58);
            this.comboBoxWindow.Name = "comboBoxWindow";
            this.comboBoxWindow.Size = new System.Drawing.Size(162, TONALSINE);
            this.comboBoxWindow.TabIndex = 141;
            this.comboBoxWindow.SelectedIndexChanged += new System.EventHandler(this.comboBoxWindow_SelectedIndexChanged);
            // 
            // checkBoxRecord
            // 
            this.checkBoxRecord.Location = new System.Drawing.Point(342, 92);
            this.checkBoxRecord.Name = "checkBoxRecord";
            this.checkBoxRecord.Size = new System.Drawing.Size(79, FXOS8700_FRDM_ACC_Z);
            this.checkBoxRecord.TabIndex = 93;
            this.checkBoxRecord.Text = "Record";
            this.checkBoxRecord.UseVisualStyleBackColor = true;
            this.checkBoxRecord.CheckedChanged += new System.EventHandler(this.checkBoxRecord_CheckedChanged);
            // 
            // ledActivity
            // 
            this.ledActivity.LedStyle = NationalInstruments.UI.LedStyle.Round3D;
            this.ledActivity.Location = new System.Drawing.Point(295, 89);
            this.ledActivity.Name = "ledActivity";
            this.ledActivity.OffColor = System.Drawing.Color.Black;
            this.ledActivity.OnColor = System.Drawing.Color.DodgerBlue;
            this.ledActivity.Size = new System.Drawing.Size(TONALAM_XYZ, TONALAM_XYZ);
            this.ledActivity.TabIndex = 110;
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxis.FormattingEnabled = true;
            this.comboBoxAxis.Items.AddRange(new object[] {
            "X Axis",
            "Y Axis",
            "Z Axis",
            "|XYZ| Modulus"});
            this.comboBoxAxis.Location = new System.Drawing.Point(14, 58);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new System.Drawing.Size(119, TONALSINE);
            this.comboBoxAxis.TabIndex = 100;
            this.comboBoxAxis.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis_SelectedIndexChanged);
            // 
            // comboBoxSensors
            // 
            this.comboBoxSensors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensors.FormattingEnabled = true;
            this.comboBoxSensors.Items.AddRange(new object[] {
            "FXOS8700 Accelerometer (MULTI Sensor Board)",
            "MMA8652 Accelerometer (MULTI Sensor Board)",
            "MAG3110 Magnetometer (MULTI Sensor Board)",
            "FXAS21000 Gyroscope (MULTI Sensor Board)",
            "MMA8451 Accelerometer (FRDM-KL25Z, FRDM-KL46Z)",
            "FXOS8700 Accelerometer (FRDM-KL26Z, FRDM-K64F)",
            "125Hz Sine (Synthetic)",
            "125Hz Impulsive (Synthetic)",
            "125Hz AM (Synthetic)",
            "125Hz FM (Synthetic)"});
            this.comboBoxSensors.Location = new System.Drawing.Point(14, TONALIMPULSE);
            this.comboBoxSensors.Name = "comboBoxSensors";
            this.comboBoxSensors.Size = new System.Drawing.Size(423, TONALSINE);
            this.comboBoxSensors.TabIndex = 104;
            this.comboBoxSensors.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensors_SelectedIndexChanged);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(219, 328);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(560, FXOS8700_FRDM_ACC_XYZ);
            this.progressBar.TabIndex = 118;
            // 
            // tableLayoutPanelMainPlot
            // 
            this.tableLayoutPanelMainPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelMainPlot.ColumnCount = 2;
            this.tableLayoutPanelMainPlot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMainPlot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMainPlot.Controls.Add(this.scatterGraphFrequencyDomain, 0, 0);
            this.tableLayoutPanelMainPlot.Controls.Add(this.scatterGraphTimeDomain, 0, 0);
            this.tableLayoutPanelMainPlot.Location = new System.Drawing.Point(7, 177);
            this.tableLayoutPanelMainPlot.Name = "tableLayoutPanelMainPlot";
            this.tableLayoutPanelMainPlot.RowCount = 1;
            this.tableLayoutPanelMainPlot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMainPlot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 456F));
            this.tableLayoutPanelMainPlot.Size = new System.Drawing.Size(984, 456);
            this.tableLayoutPanelMainPlot.TabIndex = 108;
            // 
            // scatterGraphFrequencyDomain
            // 
            this.scatterGraphFrequencyDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scatterGraphFrequencyDomain.BackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphFrequencyDomain.Caption = "Power Spectral Density (PSD)";
            this.scatterGraphFrequencyDomain.CaptionBackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphFrequencyDomain.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursorFrequencyDomain1,
            this.xyCursorFrequencyDomain2,
            this.xyCursorFrequencyDomainEncoder,
            this.xyCursorFrequencyDomainEncoderx2,
            this.xyCursorFrequencyDomainEncoderx3,
            this.xyCursorFrequencyDomainEncoderx4});
            this.scatterGraphFrequencyDomain.Location = new System.Drawing.Point(495, 3);
            this.scatterGraphFrequencyDomain.Name = "scatterGraphFrequencyDomain";
            this.scatterGraphFrequencyDomain.PlotAreaColor = System.Drawing.Color.Transparent;
            this.scatterGraphFrequencyDomain.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotPSD0,
            this.scatterPlotPSD1,
            this.scatterPlotPSD2,
            this.scatterPlotPSD3,
            this.scatterPlotPSD4,
            this.scatterPlotPSD5,
            this.scatterPlotPSD6,
            this.scatterPlotPSD7,
            this.scatterPlotPSD8,
            this.scatterPlotPSD9});
            this.scatterGraphFrequencyDomain.Size = new System.Drawing.Size(486, 450);
            this.scatterGraphFrequencyDomain.TabIndex = 105;
            this.scatterGraphFrequencyDomain.UseColorGenerator = true;
            this.scatterGraphFrequencyDomain.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisFrequencyDomain});
            this.scatterGraphFrequencyDomain.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisFrequencyDomain});
            // 
            // xyCursorFrequencyDomain1
            // 
            this.xyCursorFrequencyDomain1.Color = System.Drawing.Color.Black;
            this.xyCursorFrequencyDomain1.LabelVisible = true;
            this.xyCursorFrequencyDomain1.Plot = this.scatterPlotPSD0;
            this.xyCursorFrequencyDomain1.Visible = false;
            this.xyCursorFrequencyDomain1.XPosition = 128D;
            this.xyCursorFrequencyDomain1.YPosition = 0D;
            // 
            // scatterPlotPSD0
            // 
            this.scatterPlotPSD0.LineColor = System.Drawing.Color.Red;
            this.scatterPlotPSD0.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD0.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD0.YAxis = this.yAxisFrequencyDomain;
            // 
            // xAxisFrequencyDomain
            // 
            this.xAxisFrequencyDomain.Caption = "Frequency (Hz)";
            this.xAxisFrequencyDomain.MajorDivisions.GridVisible = true;
            this.xAxisFrequencyDomain.Range = new NationalInstruments.UI.Range(0D, 400D);
            // 
            // yAxisFrequencyDomain
            // 
            this.yAxisFrequencyDomain.Caption = "Power Spectral Density (dB)";
            this.yAxisFrequencyDomain.MajorDivisions.GridVisible = true;
            // 
            // xyCursorFrequencyDomain2
            // 
            this.xyCursorFrequencyDomain2.Color = System.Drawing.Color.Black;
            this.xyCursorFrequencyDomain2.LabelVisible = true;
            this.xyCursorFrequencyDomain2.Plot = this.scatterPlotPSD0;
            this.xyCursorFrequencyDomain2.Visible = false;
            this.xyCursorFrequencyDomain2.XPosition = 256D;
            this.xyCursorFrequencyDomain2.YPosition = 0D;
            // 
            // xyCursorFrequencyDomainEncoder
            // 
            this.xyCursorFrequencyDomainEncoder.Plot = this.scatterPlotPSD0;
            // 
            // xyCursorFrequencyDomainEncoderx2
            // 
            this.xyCursorFrequencyDomainEncoderx2.Plot = this.scatterPlotPSD0;
            // 
            // xyCursorFrequencyDomainEncoderx3
            // 
            this.xyCursorFrequencyDomainEncoderx3.Plot = this.scatterPlotPSD0;
            // 
            // xyCursorFrequencyDomainEncoderx4
            // 
            this.xyCursorFrequencyDomainEncoderx4.Plot = this.scatterPlotPSD0;
            // 
            // scatterPlotPSD1
            // 
            this.scatterPlotPSD1.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD1.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD1.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD2
            // 
            this.scatterPlotPSD2.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD2.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD2.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD3
            // 
            this.scatterPlotPSD3.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD3.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD3.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD4
            // 
            this.scatterPlotPSD4.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD4.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD4.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD5
            // 
            this.scatterPlotPSD5.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD5.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD5.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD5.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD6
            // 
            this.scatterPlotPSD6.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD6.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD6.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD6.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD7
            // 
            this.scatterPlotPSD7.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD7.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD7.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD7.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD8
            // 
            this.scatterPlotPSD8.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD8.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD8.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD8.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterPlotPSD9
            // 
            this.scatterPlotPSD9.LineColor = System.Drawing.Color.Black;
            this.scatterPlotPSD9.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotPSD9.XAxis = this.xAxisFrequencyDomain;
            this.scatterPlotPSD9.YAxis = this.yAxisFrequencyDomain;
            // 
            // scatterGraphTimeDomain
            // 
            this.scatterGraphTimeDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scatterGraphTimeDomain.BackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphTimeDomain.Caption = "Time Domain";
            this.scatterGraphTimeDomain.CaptionBackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphTimeDomain.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursorTimeDomain1,
            this.xyCursorTimeDomain2});
            this.scatterGraphTimeDomain.Location = new System.Drawing.Point(3, 3);
            this.scatterGraphTimeDomain.Name = "scatterGraphTimeDomain";
            this.scatterGraphTimeDomain.PlotAreaColor = System.Drawing.Color.Transparent;
            this.scatterGraphTimeDomain.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotSensor});
            this.scatterGraphTimeDomain.Size = new System.Drawing.Size(486, 450);
            this.scatterGraphTimeDomain.TabIndex = 104;
            this.scatterGraphTimeDomain.UseColorGenerator = true;
            this.scatterGraphTimeDomain.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisTimeDomain});
            this.scatterGraphTimeDomain.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisTimeDomain});
            // 
            // xyCursorTimeDomain1
            // 
            this.xyCursorTimeDomain1.Color = System.Drawing.Color.Black;
            this.xyCursorTimeDomain1.LabelVisible = true;
            this.xyCursorTimeDomain1.Plot = this.scatterPlotSensor;
            this.xyCursorTimeDomain1.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorTimeDomain1.Visible = false;
            this.xyCursorTimeDomain1.XPosition = 0.1D;
            this.xyCursorTimeDomain1.YPosition = 0D;
            // 
            // scatterPlotSensor
            // 
            this.scatterPlotSensor.LineColor = System.Drawing.Color.Blue;
            this.scatterPlotSensor.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotSensor.XAxis = this.xAxisTimeDomain;
            this.scatterPlotSensor.YAxis = this.yAxisTimeDomain;
            // 
            // xAxisTimeDomain
            // 
            this.xAxisTimeDomain.Caption = "Time (s)";
            this.xAxisTimeDomain.MajorDivisions.GridVisible = true;
            this.xAxisTimeDomain.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisTimeDomain.Range = new NationalInstruments.UI.Range(0D, 0.65D);
            // 
            // yAxisTimeDomain
            // 
            this.yAxisTimeDomain.Caption = "Data";
            this.yAxisTimeDomain.MajorDivisions.GridVisible = true;
            // 
            // xyCursorTimeDomain2
            // 
            this.xyCursorTimeDomain2.Color = System.Drawing.Color.Black;
            this.xyCursorTimeDomain2.LabelVisible = true;
            this.xyCursorTimeDomain2.Plot = this.scatterPlotSensor;
            this.xyCursorTimeDomain2.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorTimeDomain2.Visible = false;
            this.xyCursorTimeDomain2.XPosition = 0.2D;
            this.xyCursorTimeDomain2.YPosition = 0D;
            // 
            // tabPagePlayback
            // 
            this.tabPagePlayback.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPagePlayback.Controls.Add(this.tableLayoutPanelPlaybackControls);
            this.tabPagePlayback.Controls.Add(this.tableLayoutPanelPlayback);
            this.tabPagePlayback.Location = new System.Drawing.Point(4, TONALIMPULSE);
            this.tabPagePlayback.Name = "tabPagePlayback";
            this.tabPagePlayback.Size = new System.Drawing.Size(998, 636);
            this.tabPagePlayback.TabIndex = 1;
            this.tabPagePlayback.Text = "Playback";
            // 
            // tableLayoutPanelPlaybackControls
            // 
            this.tableLayoutPanelPlaybackControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPlaybackControls.ColumnCount = 3;
            this.tableLayoutPanelPlaybackControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanelPlaybackControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanelPlaybackControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tableLayoutPanelPlaybackControls.Controls.Add(this.groupBoxRecordings, 0, 0);
            this.tableLayoutPanelPlaybackControls.Controls.Add(this.groupBoxControls, 1, 0);
            this.tableLayoutPanelPlaybackControls.Controls.Add(this.groupBoxPlaybackStatistics, 2, 0);
            this.tableLayoutPanelPlaybackControls.Location = new System.Drawing.Point(7, 8);
            this.tableLayoutPanelPlaybackControls.Name = "tableLayoutPanelPlaybackControls";
            this.tableLayoutPanelPlaybackControls.RowCount = 1;
            this.tableLayoutPanelPlaybackControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlaybackControls.Size = new System.Drawing.Size(984, 165);
            this.tableLayoutPanelPlaybackControls.TabIndex = 146;
            // 
            // groupBoxRecordings
            // 
            this.groupBoxRecordings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRecordings.Controls.Add(this.textBoxDiscFile);
            this.groupBoxRecordings.Controls.Add(this.buttonDiscFileOpen);
            this.groupBoxRecordings.Location = new System.Drawing.Point(3, 3);
            this.groupBoxRecordings.Name = "groupBoxRecordings";
            this.groupBoxRecordings.Size = new System.Drawing.Size(348, 159);
            this.groupBoxRecordings.TabIndex = 128;
            this.groupBoxRecordings.TabStop = false;
            this.groupBoxRecordings.Text = "Recordings";
            // 
            // textBoxDiscFile
            // 
            this.textBoxDiscFile.Location = new System.Drawing.Point(MMA8451_FRDM_Z, 119);
            this.textBoxDiscFile.Name = "textBoxDiscFile";
            this.textBoxDiscFile.ReadOnly = true;
            this.textBoxDiscFile.Size = new System.Drawing.Size(308, FXOS8700_FRDM_ACC_Z);
            this.textBoxDiscFile.TabIndex = 143;
            // 
            // buttonDiscFileOpen
            // 
            this.buttonDiscFileOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonDiscFileOpen.Image = global::Vibration.Properties.Resources.FileOpen_3_48x48x32;
            this.buttonDiscFileOpen.Location = new System.Drawing.Point(TONALAM, 37);
            this.buttonDiscFileOpen.Name = "buttonDiscFileOpen";
            this.buttonDiscFileOpen.Size = new System.Drawing.Size(65, 65);
            this.buttonDiscFileOpen.TabIndex = 131;
            this.buttonDiscFileOpen.UseVisualStyleBackColor = false;
            this.buttonDiscFileOpen.Click += new System.EventHandler(this.buttonDiscFileOpen_Click);
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxControls.Controls.Add(this.slidePlayback);
            this.groupBoxControls.Controls.Add(this.textBoxFileCurrentDateTime);
            this.groupBoxControls.Controls.Add(this.radioButtonRewind);
            this.groupBoxControls.Controls.Add(this.radioButtonFastForward);
            this.groupBoxControls.Controls.Add(this.radioButtonPlay);
            this.groupBoxControls.Controls.Add(this.radioButtonStop);
            this.groupBoxControls.Location = new System.Drawing.Point(357, 3);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(407, 159);
            this.groupBoxControls.TabIndex = 144;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Controls";
            // 
            // slidePlayback
            // 
            this.slidePlayback.FillBackColor = System.Drawing.Color.Gainsboro;
            this.slidePlayback.FillColor = System.Drawing.Color.Gainsboro;
            this.slidePlayback.Location = new System.Drawing.Point(TONALFM, 117);
            this.slidePlayback.Name = "slidePlayback";
            this.slidePlayback.Range = new NationalInstruments.UI.Range(0, 1000);
            this.slidePlayback.ScalePosition = NationalInstruments.UI.NumericScalePosition.Bottom;
            this.slidePlayback.ScaleVisible = false;
            this.slidePlayback.Size = new System.Drawing.Size(351, TONALAM_XYZ);
            this.slidePlayback.SlideStyle = NationalInstruments.UI.SlideStyle.SunkenWithGrip;
            this.slidePlayback.TabIndex = 151;
            this.slidePlayback.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slidePlayback_AfterChangeValue);
            // 
            // textBoxFileCurrentDateTime
            // 
            this.textBoxFileCurrentDateTime.Location = new System.Drawing.Point(TONALFM, 83);
            this.textBoxFileCurrentDateTime.Name = "textBoxFileCurrentDateTime";
            this.textBoxFileCurrentDateTime.ReadOnly = true;
            this.textBoxFileCurrentDateTime.Size = new System.Drawing.Size(175, FXOS8700_FRDM_ACC_Z);
            this.textBoxFileCurrentDateTime.TabIndex = 144;
            this.textBoxFileCurrentDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioButtonRewind
            // 
            this.radioButtonRewind.AutoSize = true;
            this.radioButtonRewind.Image = global::Vibration.Properties.Resources.Rewind_3_48x48x32;
            this.radioButtonRewind.Location = new System.Drawing.Point(TONALAM_XYZ, FXOS8700_FRDM_ACC_XYZ);
            this.radioButtonRewind.Name = "radioButtonRewind";
            this.radioButtonRewind.Size = new System.Drawing.Size(65, 48);
            this.radioButtonRewind.TabIndex = 150;
            this.radioButtonRewind.UseVisualStyleBackColor = true;
            this.radioButtonRewind.CheckedChanged += new System.EventHandler(this.radioButtonRewind_CheckedChanged);
            // 
            // radioButtonFastForward
            // 
            this.radioButtonFastForward.AutoSize = true;
            this.radioButtonFastForward.Image = global::Vibration.Properties.Resources.FastForward_3_48x48x32;
            this.radioButtonFastForward.Location = new System.Drawing.Point(313, FXOS8700_FRDM_ACC_XYZ);
            this.radioButtonFastForward.Name = "radioButtonFastForward";
            this.radioButtonFastForward.Size = new System.Drawing.Size(65, 48);
            this.radioButtonFastForward.TabIndex = 149;
            this.radioButtonFastForward.UseVisualStyleBackColor = true;
            this.radioButtonFastForward.CheckedChanged += new System.EventHandler(this.radioButtonFastForward_CheckedChanged);
            // 
            // radioButtonPlay
            // 
            this.radioButtonPlay.AutoSize = true;
            this.radioButtonPlay.Image = global::Vibration.Properties.Resources.Play_3_48x48x32;
            this.radioButtonPlay.Location = new System.Drawing.Point(221, FXOS8700_FRDM_ACC_XYZ);
            this.radioButtonPlay.Name = "radioButtonPlay";
            this.radioButtonPlay.Size = new System.Drawing.Size(65, 48);
            this.radioButtonPlay.TabIndex = 146;
            this.radioButtonPlay.UseVisualStyleBackColor = true;
            this.radioButtonPlay.CheckedChanged += new System.EventHandler(this.radioButtonPlay_CheckedChanged);
            // 
            // radioButtonStop
            // 
            this.radioButtonStop.AutoSize = true;
            this.radioButtonStop.Checked = true;
            this.radioButtonStop.Image = global::Vibration.Properties.Resources.Stop_3_48x48x32;
            this.radioButtonStop.Location = new System.Drawing.Point(127, FXOS8700_FRDM_ACC_XYZ);
            this.radioButtonStop.Name = "radioButtonStop";
            this.radioButtonStop.Size = new System.Drawing.Size(65, 48);
            this.radioButtonStop.TabIndex = 145;
            this.radioButtonStop.TabStop = true;
            this.radioButtonStop.UseVisualStyleBackColor = true;
            this.radioButtonStop.CheckedChanged += new System.EventHandler(this.radioButtonStop_CheckedChanged);
            // 
            // groupBoxPlaybackStatistics
            // 
            this.groupBoxPlaybackStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPlaybackStatistics.Controls.Add(this.textBoxPlaybackPeakHz);
            this.groupBoxPlaybackStatistics.Controls.Add(this.checkBoxPlaybackHistory);
            this.groupBoxPlaybackStatistics.Controls.Add(this.labelPlaybackPeakFreq);
            this.groupBoxPlaybackStatistics.Controls.Add(this.textBoxPlaybackStdDev);
            this.groupBoxPlaybackStatistics.Controls.Add(this.labelPlaybackStdDev);
            this.groupBoxPlaybackStatistics.Location = new System.Drawing.Point(770, 3);
            this.groupBoxPlaybackStatistics.Name = "groupBoxPlaybackStatistics";
            this.groupBoxPlaybackStatistics.Size = new System.Drawing.Size(211, 159);
            this.groupBoxPlaybackStatistics.TabIndex = 143;
            this.groupBoxPlaybackStatistics.TabStop = false;
            this.groupBoxPlaybackStatistics.Text = "Statistics";
            // 
            // textBoxPlaybackPeakHz
            // 
            this.textBoxPlaybackPeakHz.Location = new System.Drawing.Point(110, 74);
            this.textBoxPlaybackPeakHz.Name = "textBoxPlaybackPeakHz";
            this.textBoxPlaybackPeakHz.ReadOnly = true;
            this.textBoxPlaybackPeakHz.Size = new System.Drawing.Size(80, FXOS8700_FRDM_ACC_Z);
            this.textBoxPlaybackPeakHz.TabIndex = 123;
            this.textBoxPlaybackPeakHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxPlaybackHistory
            // 
            this.checkBoxPlaybackHistory.AutoSize = true;
            this.checkBoxPlaybackHistory.Location = new System.Drawing.Point(FXOS8700_FRDM_ACC_Z, 119);
            this.checkBoxPlaybackHistory.Name = "checkBoxPlaybackHistory";
            this.checkBoxPlaybackHistory.Size = new System.Drawing.Size(74, FXOS8700_FRDM_ACC_Y);
            this.checkBoxPlaybackHistory.TabIndex = 124;
            this.checkBoxPlaybackHistory.Text = "History";
            this.checkBoxPlaybackHistory.UseVisualStyleBackColor = true;
            this.checkBoxPlaybackHistory.CheckedChanged += new System.EventHandler(this.checkBoxPlaybackHistory_CheckedChanged);
            // 
            // labelPlaybackPeakFreq
            // 
            this.labelPlaybackPeakFreq.AutoSize = true;
            this.labelPlaybackPeakFreq.Location = new System.Drawing.Point(FXOS8700_FRDM_ACC_Z, 74);
            this.labelPlaybackPeakFreq.Name = "labelPlaybackPeakFreq";
            this.labelPlaybackPeakFreq.Size = new System.Drawing.Size(71, MMA8451_FRDM_Y);
            this.labelPlaybackPeakFreq.TabIndex = 121;
            this.labelPlaybackPeakFreq.Text = "Peak (Hz)";
            // 
            // textBoxPlaybackStdDev
            // 
            this.textBoxPlaybackStdDev.Location = new System.Drawing.Point(110, TONALIMPULSE_XYZ);
            this.textBoxPlaybackStdDev.Name = "textBoxPlaybackStdDev";
            this.textBoxPlaybackStdDev.ReadOnly = true;
            this.textBoxPlaybackStdDev.Size = new System.Drawing.Size(80, FXOS8700_FRDM_ACC_Z);
            this.textBoxPlaybackStdDev.TabIndex = 122;
            this.textBoxPlaybackStdDev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPlaybackStdDev
            // 
            this.labelPlaybackStdDev.AutoSize = true;
            this.labelPlaybackStdDev.Location = new System.Drawing.Point(FXOS8700_FRDM_ACC_Z, 34);
            this.labelPlaybackStdDev.Name = "labelPlaybackStdDev";
            this.labelPlaybackStdDev.Size = new System.Drawing.Size(58, MMA8451_FRDM_Y);
            this.labelPlaybackStdDev.TabIndex = 120;
            this.labelPlaybackStdDev.Text = "Std Dev";
            // 
            // tableLayoutPanelPlayback
            // 
            this.tableLayoutPanelPlayback.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelPlayback.ColumnCount = 2;
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPlayback.Controls.Add(this.scatterGraphFrequencyDomainPlayback, 0, 0);
            this.tableLayoutPanelPlayback.Controls.Add(this.scatterGraphTimeDomainPlayback, 0, 0);
            this.tableLayoutPanelPlayback.Location = new System.Drawing.Point(7, 177);
            this.tableLayoutPanelPlayback.Name = "tableLayoutPanelPlayback";
            this.tableLayoutPanelPlayback.RowCount = 1;
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 456F));
            this.tableLayoutPanelPlayback.Size = new System.Drawing.Size(984, 456);
            this.tableLayoutPanelPlayback.TabIndex = 145;
            // 
            // scatterGraphFrequencyDomainPlayback
            // 
            this.scatterGraphFrequencyDomainPlayback.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scatterGraphFrequencyDomainPlayback.Caption = "Power Spectral Density";
            this.scatterGraphFrequencyDomainPlayback.CaptionBackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphFrequencyDomainPlayback.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursorFrequencyDomainPlayback1,
            this.xyCursorFrequencyDomainPlayback2});
            this.scatterGraphFrequencyDomainPlayback.Location = new System.Drawing.Point(495, 3);
            this.scatterGraphFrequencyDomainPlayback.Name = "scatterGraphFrequencyDomainPlayback";
            this.scatterGraphFrequencyDomainPlayback.PlotAreaColor = System.Drawing.Color.Transparent;
            this.scatterGraphFrequencyDomainPlayback.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotFrequencyDomainPlayback0,
            this.scatterPlotFrequencyDomainPlayback1,
            this.scatterPlotFrequencyDomainPlayback2,
            this.scatterPlotFrequencyDomainPlayback3,
            this.scatterPlotFrequencyDomainPlayback4,
            this.scatterPlotFrequencyDomainPlayback5,
            this.scatterPlotFrequencyDomainPlayback6,
            this.scatterPlotFrequencyDomainPlayback7,
            this.scatterPlotFrequencyDomainPlayback8,
            this.scatterPlotFrequencyDomainPlayback9});
            this.scatterGraphFrequencyDomainPlayback.Size = new System.Drawing.Size(486, 450);
            this.scatterGraphFrequencyDomainPlayback.TabIndex = 151;
            this.scatterGraphFrequencyDomainPlayback.UseColorGenerator = true;
            this.scatterGraphFrequencyDomainPlayback.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisFrequencyDomainPlayback});
            this.scatterGraphFrequencyDomainPlayback.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisFrequencyDomainPlayback});
            // 
            // xyCursorFrequencyDomainPlayback1
            // 
            this.xyCursorFrequencyDomainPlayback1.Color = System.Drawing.Color.Black;
            this.xyCursorFrequencyDomainPlayback1.LabelVisible = true;
            this.xyCursorFrequencyDomainPlayback1.Plot = this.scatterPlotFrequencyDomainPlayback0;
            this.xyCursorFrequencyDomainPlayback1.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorFrequencyDomainPlayback1.Visible = false;
            this.xyCursorFrequencyDomainPlayback1.XPosition = 128D;
            this.xyCursorFrequencyDomainPlayback1.YPosition = 0D;
            // 
            // scatterPlotFrequencyDomainPlayback0
            // 
            this.scatterPlotFrequencyDomainPlayback0.LineColor = System.Drawing.Color.Red;
            this.scatterPlotFrequencyDomainPlayback0.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback0.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback0.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // xAxisFrequencyDomainPlayback
            // 
            this.xAxisFrequencyDomainPlayback.Caption = "Frequency (Hz)";
            this.xAxisFrequencyDomainPlayback.MajorDivisions.GridVisible = true;
            this.xAxisFrequencyDomainPlayback.Range = new NationalInstruments.UI.Range(0D, 400D);
            // 
            // yAxisFrequencyDomainPlayback
            // 
            this.yAxisFrequencyDomainPlayback.Caption = "Power Spectral Density (dB)";
            this.yAxisFrequencyDomainPlayback.MajorDivisions.GridVisible = true;
            // 
            // xyCursorFrequencyDomainPlayback2
            // 
            this.xyCursorFrequencyDomainPlayback2.Color = System.Drawing.Color.Black;
            this.xyCursorFrequencyDomainPlayback2.LabelVisible = true;
            this.xyCursorFrequencyDomainPlayback2.Plot = this.scatterPlotFrequencyDomainPlayback0;
            this.xyCursorFrequencyDomainPlayback2.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorFrequencyDomainPlayback2.Visible = false;
            this.xyCursorFrequencyDomainPlayback2.XPosition = 256D;
            this.xyCursorFrequencyDomainPlayback2.YPosition = 0D;
            // 
            // scatterPlotFrequencyDomainPlayback1
            // 
            this.scatterPlotFrequencyDomainPlayback1.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback1.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback1.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback1.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback2
            // 
            this.scatterPlotFrequencyDomainPlayback2.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback2.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback2.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback2.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback3
            // 
            this.scatterPlotFrequencyDomainPlayback3.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback3.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback3.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback3.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback4
            // 
            this.scatterPlotFrequencyDomainPlayback4.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback4.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback4.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback4.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback5
            // 
            this.scatterPlotFrequencyDomainPlayback5.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback5.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback5.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback5.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback6
            // 
            this.scatterPlotFrequencyDomainPlayback6.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback6.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback6.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback6.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback7
            // 
            this.scatterPlotFrequencyDomainPlayback7.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback7.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback7.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback7.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback8
            // 
            this.scatterPlotFrequencyDomainPlayback8.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback8.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback8.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback8.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterPlotFrequencyDomainPlayback9
            // 
            this.scatterPlotFrequencyDomainPlayback9.LineColor = System.Drawing.Color.Black;
            this.scatterPlotFrequencyDomainPlayback9.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotFrequencyDomainPlayback9.XAxis = this.xAxisFrequencyDomainPlayback;
            this.scatterPlotFrequencyDomainPlayback9.YAxis = this.yAxisFrequencyDomainPlayback;
            // 
            // scatterGraphTimeDomainPlayback
            // 
            this.scatterGraphTimeDomainPlayback.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scatterGraphTimeDomainPlayback.Caption = "Time Domain";
            this.scatterGraphTimeDomainPlayback.CaptionBackColor = System.Drawing.Color.Gainsboro;
            this.scatterGraphTimeDomainPlayback.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursorTimeDomainPlayback1,
            this.xyCursorTimeDomainPlayback2});
            this.scatterGraphTimeDomainPlayback.Location = new System.Drawing.Point(3, 3);
            this.scatterGraphTimeDomainPlayback.Name = "scatterGraphTimeDomainPlayback";
            this.scatterGraphTimeDomainPlayback.PlotAreaColor = System.Drawing.Color.Transparent;
            this.scatterGraphTimeDomainPlayback.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlotTimeDomainPlayback});
            this.scatterGraphTimeDomainPlayback.Size = new System.Drawing.Size(486, 450);
            this.scatterGraphTimeDomainPlayback.TabIndex = 150;
            this.scatterGraphTimeDomainPlayback.UseColorGenerator = true;
            this.scatterGraphTimeDomainPlayback.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisTimeDomainPlayback});
            this.scatterGraphTimeDomainPlayback.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisTimeDomainPlayback});
            // 
            // xyCursorTimeDomainPlayback1
            // 
            this.xyCursorTimeDomainPlayback1.Color = System.Drawing.Color.Black;
            this.xyCursorTimeDomainPlayback1.LabelVisible = true;
            this.xyCursorTimeDomainPlayback1.Plot = this.scatterPlotTimeDomainPlayback;
            this.xyCursorTimeDomainPlayback1.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorTimeDomainPlayback1.Visible = false;
            this.xyCursorTimeDomainPlayback1.XPosition = 0.1D;
            this.xyCursorTimeDomainPlayback1.YPosition = 0D;
            // 
            // scatterPlotTimeDomainPlayback
            // 
            this.scatterPlotTimeDomainPlayback.LineColor = System.Drawing.Color.Blue;
            this.scatterPlotTimeDomainPlayback.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.scatterPlotTimeDomainPlayback.XAxis = this.xAxisTimeDomainPlayback;
            this.scatterPlotTimeDomainPlayback.YAxis = this.yAxisTimeDomainPlayback;
            // 
            // xAxisTimeDomainPlayback
            // 
            this.xAxisTimeDomainPlayback.Caption = "Time (s)";
            this.xAxisTimeDomainPlayback.MajorDivisions.GridVisible = true;
            this.xAxisTimeDomainPlayback.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.xAxisTimeDomainPlayback.Range = new NationalInstruments.UI.Range(0D, 0.65D);
            // 
            // yAxisTimeDomainPlayback
            // 
            this.yAxisTimeDomainPlayback.Caption = "Data";
            this.yAxisTimeDomainPlayback.MajorDivisions.GridVisible = true;
            // 
            // xyCursorTimeDomainPlayback2
            // 
            this.xyCursorTimeDomainPlayback2.Color = System.Drawing.Color.Black;
            this.xyCursorTimeDomainPlayback2.LabelVisible = true;
            this.xyCursorTimeDomainPlayback2.Plot = this.scatterPlotTimeDomainPlayback;
            this.xyCursorTimeDomainPlayback2.SnapMode = NationalInstruments.UI.CursorSnapMode.ToPlot;
            this.xyCursorTimeDomainPlayback2.Visible = false;
            this.xyCursorTimeDomainPlayback2.XPosition = 0.2D;
            this.xyCursorTimeDomainPlayback2.YPosition = 0D;
            // 
            // tabPageNoise
            // 
            this.tabPageNoise.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPageNoise.Controls.Add(this.groupBoxNoise);
            this.tabPageNoise.Location = new System.Drawing.Point(4, TONALIMPULSE);
            this.tabPageNoise.Name = "tabPageNoise";
            this.tabPageNoise.Size = new System.Drawing.Size(998, 636);
            this.tabPageNoise.TabIndex = 4;
            this.tabPageNoise.Text = "Noise";
            // 
            // groupBoxNoise
            // 
            this.groupBoxNoise.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNoise.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBoxNoise.Controls.Add(this.labelNoiseDensity);
            this.groupBoxNoise.Controls.Add(this.textBoxNoise);
            this.groupBoxNoise.Controls.Add(this.waveformGraphNoise);
            this.groupBoxNoise.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxNoise.Location = new System.Drawing.Point(14, TONALAM);
            this.groupBoxNoise.Name = "groupBoxNoise";
            this.groupBoxNoise.Size = new System.Drawing.Size(971, 585);
            this.groupBoxNoise.TabIndex = 95;
            this.groupBoxNoise.TabStop = false;
            this.groupBoxNoise.Text = "Noise Density per root(Hz)";
            // 
            // labelNoiseDensity
            // 
            this.labelNoiseDensity.AutoSize = true;
            this.labelNoiseDensity.Location = new System.Drawing.Point(36, 141);
            this.labelNoiseDensity.Name = "labelNoiseDensity";
            this.labelNoiseDensity.Size = new System.Drawing.Size(100, MMA8451_FRDM_Z);
            this.labelNoiseDensity.TabIndex = 121;
            this.labelNoiseDensity.Text = "Noise Density";
            // 
            // textBoxNoise
            // 
            this.textBoxNoise.Location = new System.Drawing.Point(39, 172);
            this.textBoxNoise.Name = "textBoxNoise";
            this.textBoxNoise.ReadOnly = true;
            this.textBoxNoise.Size = new System.Drawing.Size(80, TONALSINE);
            this.textBoxNoise.TabIndex = 92;
            this.textBoxNoise.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // waveformGraphNoise
            // 
            this.waveformGraphNoise.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.waveformGraphNoise.Location = new System.Drawing.Point(145, 43);
            this.waveformGraphNoise.Name = "waveformGraphNoise";
            this.waveformGraphNoise.PlotAreaColor = System.Drawing.Color.Transparent;
            this.waveformGraphNoise.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlotNoise});
            this.waveformGraphNoise.Size = new System.Drawing.Size(817, 529);
            this.waveformGraphNoise.TabIndex = 90;
            this.waveformGraphNoise.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxisNoise});
            this.waveformGraphNoise.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxisNoise});
            // 
            // waveformPlotNoise
            // 
            this.waveformPlotNoise.DefaultIncrement = 0.64;
            this.waveformPlotNoise.LineColor = System.Drawing.Color.Blue;
            this.waveformPlotNoise.LineColorPrecedence = NationalInstruments.UI.ColorPrecedence.UserColor;
            this.waveformPlotNoise.Tag = "";
            this.waveformPlotNoise.XAxis = this.xAxisNoise;
            this.waveformPlotNoise.YAxis = this.yAxisNoise;
            // 
            // xAxisNoise
            // 
            this.xAxisNoise.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "E:d\\.hh\\:mm\\:ss");
            this.xAxisNoise.Mode = NationalInstruments.UI.AxisMode.StripChart;
            this.xAxisNoise.Range = new NationalInstruments.UI.Range(0D, 60D);
            // 
            // yAxisNoise
            // 
            this.yAxisNoise.Caption = "ug / root(Hz)";
            this.yAxisNoise.Mode = NationalInstruments.UI.AxisMode.Fixed;
            this.yAxisNoise.Range = new NationalInstruments.UI.Range(0D, 600D);
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.webBrowser);
            this.tabPageHelp.Location = new System.Drawing.Point(4, TONALIMPULSE);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Size = new System.Drawing.Size(998, 636);
            this.tabPageHelp.TabIndex = 3;
            this.tabPageHelp.Text = "Help";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(FXOS8700_FRDM_ACC_X, FXOS8700_FRDM_ACC_X);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(998, 636);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.Url = new System.Uri("http://null", System.UriKind.Absolute);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 640;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 691);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(1024, 736);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galmevan Vibration Monitoring";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageCapture.ResumeLayout(false);
            this.tableLayoutPanelMainControls.ResumeLayout(false);
            this.groupBoxPacket.ResumeLayout(false);
            this.groupBoxPacket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slideMotorSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledConnection)).EndInit();
            this.groupBoxFrequencyDomain.ResumeLayout(false);
            this.groupBoxFrequencyDomain.PerformLayout();
            this.groupBoxSensors.ResumeLayout(false);
            this.groupBoxSensors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledActivity)).EndInit();
            this.tableLayoutPanelMainPlot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphFrequencyDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainEncoderx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphTimeDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomain2)).EndInit();
            this.tabPagePlayback.ResumeLayout(false);
            this.tableLayoutPanelPlaybackControls.ResumeLayout(false);
            this.groupBoxRecordings.ResumeLayout(false);
            this.groupBoxRecordings.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slidePlayback)).EndInit();
            this.groupBoxPlaybackStatistics.ResumeLayout(false);
            this.groupBoxPlaybackStatistics.PerformLayout();
            this.tableLayoutPanelPlayback.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphFrequencyDomainPlayback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainPlayback1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorFrequencyDomainPlayback2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraphTimeDomainPlayback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomainPlayback1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursorTimeDomainPlayback2)).EndInit();
            this.tabPageNoise.ResumeLayout(false);
            this.groupBoxNoise.ResumeLayout(false);
            this.groupBoxNoise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraphNoise)).EndInit();
            this.tabPageHelp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
