/*
 * Handles the main form's events for live capture from the sensor board, recording, playback of
 * recorded files and sending settings to the board. In live capture, serial bytes arrive in
 * serialPort_DataReceived, which removes the escaping and assembles fixed-size packets, and each
 * packet goes to ParseBluetoothPacket. ParseBluetoothPacket stores one bin per packet, and at bin
 * 511 it computes statistics, appends a CSV row while recording and queues a GUI update. In
 * playback, buttonDiscFileOpen_Click finds the file's first and last times, timer_Tick plots one
 * row per tick, and the slider seeks within the file. logFileLock guards the writer, which is
 * shared by the UI thread and the serial thread, and slideDoNothingInCallback lets the slider
 * handler ignore moves made from code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.IO;

/// The vibration monitor application displays spectrum in time and frequency domains from a Kinetis CPU
/// with an attached 3 axis accelerometer. The application can also display very high
/// resolution spectrum analysis streamed from the Kinetis CPU. The serial port interface is either direct or via bluetooth.
/// Application help is available from the Help tab.
///
/// Requirements: DSP-Software-Library_V11_07 or later
///               .Net Framework 4.0 or later, Windows XP or later, screen resolution 1280x1024 or greater

namespace Vibration
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Exit menu item handler - free up resources and disconnect COM port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // Flushing before closing writes out any buffered recording rows before the process
            // ends.
            if (logFileStreamWriter != null && logFileStreamWriter.BaseStream != null) {
				logFileStreamWriter.Flush();
				logFileStreamWriter.Close();
			}

			if (logFileStreamReader != null && logFileStreamReader.BaseStream != null)
			{
				logFileStreamReader.Close();
			}

			// A failure to close the port is reported to the user, and Application.Exit still runs
			// afterwards.
			if (serialPort.IsOpen) {
				try {
					serialPort.Close();
				} catch (Exception ex) {
                    MessageBox.Show("Error: " + ex.ToString(), "ERROR");
				}
			}

            Application.Exit();
        }

        /// <summary>
        /// Runs only while Play or Fast Forward is selected and a recording is open. Each tick
        /// consumes one CSV row, or ten rows in fast forward, and plots it. At end of file it
        /// selects Stop.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // this code is known not to be optimized for speed! Don't be tempted to edit. 
            // Try optimizing the DSP function in kinetis_task.c instead.

			if (radioButtonStop.Checked || radioButtonRewind.Checked)
				return;

			if (logFileStreamReader != null && logFileStreamReader.BaseStream != null) {
			    if (radioButtonFastForward.Checked) {
					// Nine rows are discarded here and the tenth is read below, so fast forward
					// moves ten rows per tick.
					for (int i = 0; i < 9; i++) {
                        logFileStreamReader.ReadLine();
                    }
				}

                String csvLine = logFileStreamReader.ReadLine();
                if (csvLine != null)
                {
                    // Each row holds ticks in column 0, StdDev in column 1, peak Hz in column 2,
                    // time samples from column 3 onward and frequency bins after them.
                    String[] csvData = csvLine.Split(',');
                    CurrentDateTime = new DateTime(long.Parse(csvData[0]));
                    textBoxFileCurrentDateTime.Text = CurrentDateTime.ToString();

                    // Setting the flag first makes slidePlayback_AfterChangeValue ignore this
                    // code-made move, so the move does not trigger a seek.
                    slideDoNothingInCallback = true;
                    // Maps the row's time onto the slider's range of 0 to 1000. For example, with
                    // start 0, end 2000 and current 500 ticks, the value is 1000*500/2000 = 250.
                    slidePlayback.Value = 1000 * (CurrentDateTime.Ticks - StartDateTime.Ticks) / (EndDateTime.Ticks - StartDateTime.Ticks);

                    textBoxPlaybackStdDev.Text = double.Parse(csvData[1], CultureInfo.InvariantCulture).ToString("G4");
                    textBoxPlaybackPeakHz.Text = double.Parse(csvData[2], CultureInfo.InvariantCulture).ToString("F1");

                    int k = 3;
                    for (int i = 0; i < KINETIS_FFT_SIZE; i++)
                    {
                        TimeDomainPlaybackPlotData[i] = double.Parse(csvData[i + k], CultureInfo.InvariantCulture);
                    }
                    scatterPlotTimeDomainPlayback.PlotXY(TimeArraysecs, TimeDomainPlaybackPlotData, 0, KINETIS_FFT_SIZE);

                    // Frequency bins start at fixed column 515, and 257 of them (bins 0 to 256)
                    // are read.
                    k = 515;
                    for (int i = 0; i <= 256; i++)
                    {
                        FrequencyDomainPlaybackData[i] = double.Parse(csvData[i + k], CultureInfo.InvariantCulture);
                    }

                    // On the first row of a playback, all nine older history rows are filled with
                    // the current spectrum, so the stacked plot starts flat instead of at zero.
                    if (PlaybackHistoryInitialized == false)
                    {
                        for (int j = 9; j > 0; j--)
                        {
                            for (int i = 0; i <= 256; i++)
                            {
                                FrequencyDomainPlaybackHistoryData[j, i] = FrequencyDomainPlaybackData[i];
                            }
                        }
                    }
                    else
                    {
                        // Shifts the history down one row, copying row 8 to 9 and so on to 0 to 1,
                        // and discards the oldest row. The loop runs from the top so that no row
                        // is overwritten before it has been copied.
                        for (int j = 9; j > 0; j--)
                        {
                            for (int i = 0; i <= 256; i++)
                            {
                                FrequencyDomainPlaybackHistoryData[j, i] = FrequencyDomainPlaybackHistoryData[j - 1, i];
                            }
                        }
                    }
                    PlaybackHistoryInitialized = true;

                    // Row 0 always holds the newest spectrum.
                    for (int i = 0; i <= 256; i++)
                    {
                        FrequencyDomainPlaybackHistoryData[0, i] = FrequencyDomainPlaybackData[i];
                    }

                    for (int i = 0; i <= 256; i++)
                    {
                        FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[0, i];
                    }
                    scatterPlotFrequencyDomainPlayback0.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                    // With history on, each older row k is drawn raised by 5*k (row 9 at +45),
                    // giving a stacked waterfall. The newest trace is thickened to width 3 to
                    // stand out.
                    if (checkBoxPlaybackHistory.Checked) {
                        scatterPlotFrequencyDomainPlayback0.LineWidth = 3;
                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[9, i] + 45.0;
                        }
                        scatterPlotFrequencyDomainPlayback9.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[8, i] + 40.0;
                        }
                        scatterPlotFrequencyDomainPlayback8.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[7, i] + 35.0;
                        }
                        scatterPlotFrequencyDomainPlayback7.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[6, i] + 30.0;
                        }
                        scatterPlotFrequencyDomainPlayback6.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[5, i] + 25.0;
                        }
                        scatterPlotFrequencyDomainPlayback5.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[4, i] + 20.0;
                        }
                        scatterPlotFrequencyDomainPlayback4.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[3, i] + 15.0;
                        }
                        scatterPlotFrequencyDomainPlayback3.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[2, i] + 10.0;
                        }
                        scatterPlotFrequencyDomainPlayback2.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);

                        for (int i = 0; i <= 256; i++) {
                            FrequencyDomainPlaybackPlotData[i] = FrequencyDomainPlaybackHistoryData[1, i] + 5.0;
                        }
                        scatterPlotFrequencyDomainPlayback1.PlotXY(FrequencyArrayHz, FrequencyDomainPlaybackPlotData, 0, 257);
                    } else {
                        // With history off, the nine older traces are cleared and the newest trace
                        // returns to width 1. The history array keeps shifting, so turning history
                        // back on shows recent rows straight away.
                        scatterPlotFrequencyDomainPlayback0.LineWidth = 1;
                        scatterPlotFrequencyDomainPlayback9.ClearData();
                        scatterPlotFrequencyDomainPlayback8.ClearData();
                        scatterPlotFrequencyDomainPlayback7.ClearData();
                        scatterPlotFrequencyDomainPlayback6.ClearData();
                        scatterPlotFrequencyDomainPlayback5.ClearData();
                        scatterPlotFrequencyDomainPlayback4.ClearData();
                        scatterPlotFrequencyDomainPlayback3.ClearData();
                        scatterPlotFrequencyDomainPlayback2.ClearData();
                        scatterPlotFrequencyDomainPlayback1.ClearData();
                    }
                }
				else
				{
					// End of file stops playback, and the next tick returns early.
					radioButtonStop.Checked = true;
				}
			}
        }
        
        /// <summary>
        /// Opens a recording for playback. It reads the first data row for StartDateTime, scans to
        /// the last row for EndDateTime, and then reopens the file at its first data row, ready for
        /// timer_Tick.
        /// </summary>
        private void buttonDiscFileOpen_Click(object sender, EventArgs e)
        {
			// Playback is stopped first so the timer cannot read from the reader while it is being
			// replaced.
			radioButtonStop.Checked = true;

            openFileDialog.FileName = "vibration.csv";
            openFileDialog.Filter = "txt files (*.csv)|*.csv|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK) {
				try {
					// Any earlier recording's reader is closed before it is replaced.
					if (logFileStreamReader != null && logFileStreamReader.BaseStream != null) {
						logFileStreamReader.Close();
					}
					logFileStreamReader = new StreamReader(openFileDialog.FileName, false);

                    textBoxDiscFile.Text = openFileDialog.FileName;

                    logFileStreamReader.ReadLine();  // skip header line containing frequency and time titles
                    String csvLine = logFileStreamReader.ReadLine();
                    if (csvLine != null)
                    {
                        String[] csvData = csvLine.Split(',');
                        // Column 0 holds DateTime ticks as written by ParseBluetoothPacket
                        // (DateTime.Now.Ticks).
                        StartDateTime = new DateTime(long.Parse(csvData[0]));
                        textBoxFileCurrentDateTime.Text = StartDateTime.ToString();
                        groupBoxControls.Enabled = true;            // synchronise the slider to the start
                        slideDoNothingInCallback = true;
                        slidePlayback.Value = 0;
                    }                    
                    // Reads every remaining row, and EndDateTime ends up holding the last row's
                    // time. This full scan is why the file is reopened afterwards.
                    do
                    {
                        csvLine = logFileStreamReader.ReadLine();
                        if (csvLine != null)
                        {
                            String[] csvData = csvLine.Split(',');
                            EndDateTime = new DateTime(long.Parse(csvData[0]));
                        }
                    } while (csvLine != null);

                    // The scan left the reader at end of file, so the file is reopened and its
                    // header is skipped again.
                    ReopenRecording();
                    
                } catch  {
                    MessageBox.Show("Error: Cannot open the log file for reading.\n\nCheck whether it is already open for writing.", "ERROR");
				}
            }
        }
        
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void radioButtonStop_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonPlay_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonFastForward_CheckedChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Closes the playback reader and reopens the recording at its first data row.
        /// </summary>
        private void ReopenRecording()
        {
            // The caller must have an open reader and a chosen file name in
            // openFileDialog.FileName, because both are used without checks.
            logFileStreamReader.Close();
            logFileStreamReader = new StreamReader(openFileDialog.FileName, false);
            logFileStreamReader.ReadLine();  // skip header line containing frequency and time titles
        }

        private void radioButtonRewind_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when Rewind is cleared, so the Checked test limits the
            // reset to the moment Rewind becomes selected.
            if (radioButtonRewind.Checked && logFileStreamReader != null && logFileStreamReader.BaseStream != null)
            {
                ReopenRecording();
                                
                // timer_Tick returns early while Rewind is selected, so this position holds until
                // Play is chosen.
                textBoxFileCurrentDateTime.Text = StartDateTime.ToString();  // reset playback to the beginning
                slideDoNothingInCallback = true;
                slidePlayback.Value = 0;
            }

        }

        /// <summary>
        /// A move made from code sets slideDoNothingInCallback first and is ignored. A user's move
        /// reopens the recording so that the next tick plays the first row at or after the time
        /// the slider points to. StreamReader cannot step back over a row, so the rows before
        /// that time are counted first and then skipped in the file reopened once more.
        /// </summary>
        private void slidePlayback_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            if (slideDoNothingInCallback) {
                slideDoNothingInCallback = false;
                return;
            }

            if (logFileStreamReader != null && logFileStreamReader.BaseStream != null) {
                // Converts the slider's 0 to 1000 scale back to a time. For example, a value of
                // 500 gives StartDateTime plus half of the span between the first and last rows.
                DateTime seekDateTime = StartDateTime.AddTicks((long)(slidePlayback.Value / 1000 * (EndDateTime.Ticks - StartDateTime.Ticks)));
                int rowsBefore = 0;
                String csvLine;

                ReopenRecording();
                // Counts the rows that are earlier than the target time. If every row is earlier,
                // the count is the whole file, and the next tick finds end of file and stops.
                while ((csvLine = logFileStreamReader.ReadLine()) != null) {
                    DateTime rowDateTime = new DateTime(long.Parse(csvLine.Split(',')[0]));
                    if (rowDateTime >= seekDateTime) {
                        textBoxFileCurrentDateTime.Text = rowDateTime.ToString();
                        break;
                    }
                    rowsBefore++;
                }

                // A second reopen is needed because the counting pass consumed the target row, and
                // that row has to be the next one timer_Tick reads.
                ReopenRecording();
                for (int i = 0; i < rowsBefore; i++) {
                    logFileStreamReader.ReadLine();
                }
            }
        }

        /// <summary>
        /// Only the checking of Record is handled here. Clearing it is acted on by
        /// ParseBluetoothPacket, which closes the writer at the end of the next frame.
        /// </summary>
        private void checkBoxRecord_CheckedChanged(object sender, EventArgs e)
        {
			if (checkBoxRecord.Checked) {
				saveFileDialog.FileName = "vibration.csv";
				saveFileDialog.Filter = "txt files (*.csv)|*.csv|All files (*.*)|*.*";
				saveFileDialog.FilterIndex = 2;
				saveFileDialog.RestoreDirectory = true;

				// Cancelling the dialog clears Record again, so the check box only stays checked
				// while a file is being written.
				if (saveFileDialog.ShowDialog() == DialogResult.OK ) {
					lock (logFileLock) {
						try {
							// A writer that no frame has closed since Record was cleared is closed first.
							if (logFileStreamWriter != null && logFileStreamWriter.BaseStream != null) {
								logFileStreamWriter.Close();
							}
							logFileStreamWriter = new StreamWriter(saveFileDialog.FileName, false);
                        } catch  {
							MessageBox.Show("Error: Cannot open the log file for writing.\n\nTry again using a different log file name.", "ERROR");
							// Clearing the check box here runs this handler again, but with
							// Checked false it does nothing.
							checkBoxRecord.Checked = false;
						}

						// write csv title line containing frequency and time data values
						// The lock keeps the rows that ParseBluetoothPacket writes out of the header
						if (logFileStreamWriter != null && logFileStreamWriter.BaseStream != null) {
							logFileStreamWriter.Write("Time ticks (10MHz),");
                            logFileStreamWriter.Write("StdDev,");
                            logFileStreamWriter.Write("Peak Frequency (Hz)");
							// The time column titles are sample times in seconds, i/KINETIS_FS,
							// formatted invariantly so that commas never appear inside a value.
							for (int i = 0; i < KINETIS_FFT_SIZE; i++) {
								logFileStreamWriter.Write("," + ((double)i/KINETIS_FS).ToString("G4", CultureInfo.InvariantCulture));
							}
							// The frequency column titles are bin frequencies
							// i*KINETIS_FS/KINETIS_FFT_SIZE in Hz, for bins 0 to 256. For example,
							// if KINETIS_FS were 1000 and KINETIS_FFT_SIZE 512, bin 1 would be
							// titled 1.953.
							for (int i = 0; i <= 256; i++) {
								logFileStreamWriter.Write("," + ((double)i/KINETIS_FFT_SIZE*KINETIS_FS).ToString("G4", CultureInfo.InvariantCulture));
							}
							logFileStreamWriter.WriteLine();
						}
					}
				}
                
				else {
					checkBoxRecord.Checked = false;
				}
			}
        }

		private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
		{
            // Shows a fixed About message.
            MessageBox.Show("Galmevan Vibration Monitoring\n"
                + "Build date 9 Dec 2014" + "\n\n"
                + "www.galmevan.example/sales\n"
                + "www.galmevan.example/sensors\n"
                + "www.galmevan.example/sensorfusion\n", "About");
		}

        private void toolStripMenuItemBack_Click(object sender, EventArgs e)
        {
            webBrowser.GoBack();
        }

        private void toolStripMenuItemHome_Click(object sender, EventArgs e)
        {
            // Builds a file URI to help.html in the process's current working directory, so the
            // help page only loads when the application is started from the folder that holds it.
            webBrowser.Url = new Uri(String.Format("file:///{0}/help.html", Directory.GetCurrentDirectory()));
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Back and Home act on the web browser, so they are shown only while the Help tab is
            // selected.
            if (tabControl.SelectedTab == tabPageHelp) {
                toolStripMenuItemBack.Visible = true;
                toolStripMenuItemHome.Visible = true;
            } else {
                toolStripMenuItemBack.Visible = false;
                toolStripMenuItemHome.Visible = false;
            }
        }

		private void menuItemReset_Click(object sender, EventArgs e)
		{
			// Sends the reset command and restores the default control settings.
			ResetKinetisAndPCGUI();
		}

		/// <summary>
		/// Runs on the serial port's event thread once a full packet is in bluetoothInputBuffer. It
		/// stores one time sample and, for bins 0 to 256, one spectrum value, at the packet's bin
		/// index. At bin 511 it finishes a frame.
		/// </summary>
		public void ParseBluetoothPacket()
        {
            float[] singlePrecision = new float[1];
            ushort[] binNumber = new ushort[1];
            double sum;
            double sumofsquares;

            // Bytes 1 and 2 are copied raw, so the bin number is read in the PC's native byte
            // order.
            Buffer.BlockCopy(bluetoothInputBuffer, 1, binNumber, 0, sizeof(ushort));
            ushort ActualBin = binNumber[0];
            // On a mismatch, a bin within range is adopted as the new expected bin, so the
            // receiver follows the board. An out-of-range bin is replaced by the expected one, so
            // the array writes below stay within bounds. Errors count only after the first packet
            // has set the sync.
            if (ActualBin != bluetoothExpectedBin) {
				if (bluetoothBinSyncDone) {
					bluetoothPacketErrors++;
				}
				if (ActualBin < KINETIS_FFT_SIZE) {
					bluetoothExpectedBin = ActualBin;
				} else {
					ActualBin = bluetoothExpectedBin;
				}
            }

			// The first packet after a port change always sets the sync, which discards the errors
			// counted while the stream was being joined.
			if (!bluetoothBinSyncDone) {                    // reset packet errors when bin index first becomes synchronized
				bluetoothPacketErrors = 0;
				bluetoothBinSyncDone = true;
			}
 
            Buffer.BlockCopy(bluetoothInputBuffer, 3, singlePrecision, 0, sizeof(float));
            TimeDomainData[ActualBin] = singlePrecision[0];
            Buffer.BlockCopy(bluetoothInputBuffer, 7, singlePrecision, 0, sizeof(float));
            // Only bins 0 to 256 carry spectrum values, and the frequency float of any higher bin
            // is ignored.
            if (ActualBin <= 256) {
                FrequencyDomainData[ActualBin] = singlePrecision[0];
           }

            // The status byte rotates among five meanings by bin number mod 5. For example, bin 7
            // gives 7 % 5 = 2, so it carries EncoderDataMsb. Each value is refreshed many times
            // per frame.
            if  ((ActualBin % 5) == 0) {
                SensorChannel = bluetoothInputBuffer[11];
            } else if  ((ActualBin % 5) == 1) {
                TimeDomainDataType = bluetoothInputBuffer[11];
            } else if  ((ActualBin % 5) == 2) {
                EncoderDataMsb = bluetoothInputBuffer[11];
            } else if  ((ActualBin % 5) == 3) {
                EncoderDataLsb = bluetoothInputBuffer[11];
            } else if  ((ActualBin % 5) == 4) {
                ThisBoard = bluetoothInputBuffer[11];
            }
 
			// Bin 511 closes a frame. The history shift, statistics, log row and GUI update all
			// happen once per frame at this point.
			if (ActualBin == 511) {
                // This follows the same rule as the playback history: the first frame fills all
                // ten rows, and later frames shift them down one row.
                if (HistoryInitialized == false) {
						for (int j = 9; j > 0; j--) {
							for (int i = 0; i <= 256; i++) {
								FrequencyDomainHistoryData[j, i] = FrequencyDomainData[i];
							}
						}
				} else {
					for (int j = 9; j > 0; j--) {
						for (int i = 0; i <= 256; i++) {
							FrequencyDomainHistoryData[j, i] = FrequencyDomainHistoryData[j - 1, i];
						}
					}
				}
				HistoryInitialized = true;

				for (int i = 0; i < KINETIS_FFT_SIZE; i++) {
					TimeDomainPlotData[i] = TimeDomainData[i];
				}

				for (int i = 0; i <= 256; i++) {
					FrequencyDomainHistoryData[0, i] = FrequencyDomainData[i];
				}

                // Population standard deviation computed as sqrt(mean of squares minus square of
                // mean). For example, samples 1 and 3 give 10/2 - 16/4 = 1, so StdDev is 1.
                sum = sumofsquares = 0;
                for (int i = 0; i < KINETIS_FFT_SIZE; i++) {
                    sum += TimeDomainData[i];
                    sumofsquares += (TimeDomainData[i] * TimeDomainData[i]);
                }
                StdDev = Math.Sqrt((sumofsquares/KINETIS_FFT_SIZE) - (sum*sum/KINETIS_FFT_SIZE/KINETIS_FFT_SIZE));

                // The search starts at bin 1, so the DC bin 0 is never the peak. Because the
                // comparison is strict, a tie keeps the lower bin.
                int peakindex = 1;
                for (int i = 2; i <= 256; i++) {
                    if (FrequencyDomainData[i] > FrequencyDomainData[peakindex]) {
                        peakindex = i;
                    }
                }
                PeakFrequencyHz = FrequencyArrayHz[peakindex];

                // Holding the same lock as checkBoxRecord_CheckedChanged keeps this row from being
                // written while the header is written, or while the writer is being replaced.
                lock (logFileLock) {
                    if (logFileStreamWriter != null && logFileStreamWriter.BaseStream != null) {
                        // Row columns match the header: ticks, StdDev, peak Hz, time samples and
                        // then bins 0 to 256. timer_Tick reads them back in that order.
                        logFileStreamWriter.Write(DateTime.Now.Ticks + ",");
                        logFileStreamWriter.Write(StdDev.ToString(CultureInfo.InvariantCulture) + ",");
                        logFileStreamWriter.Write(PeakFrequencyHz.ToString(CultureInfo.InvariantCulture));
                        for (int i = 0; i < KINETIS_FFT_SIZE; i++) {
                            logFileStreamWriter.Write("," + TimeDomainData[i].ToString(CultureInfo.InvariantCulture));
                        }
                        for (int i = 0; i <= 256; i++) {
                            logFileStreamWriter.Write("," + FrequencyDomainData[i].ToString(CultureInfo.InvariantCulture));
                        }
                        logFileStreamWriter.WriteLine();
                    }

                    // Once Record has been cleared, the writer is flushed and closed here, after
                    // the frame's row has been written, so a recording always ends on a whole row.
                    if (logFileStreamWriter != null && logFileStreamWriter.BaseStream != null && checkBoxRecord.Checked == false) {
						try {
                       		logFileStreamWriter.Flush();
							logFileStreamWriter.Close();
						} catch (Exception ex) {
                        	MessageBox.Show("Error: " + ex.ToString(), "ERROR");
						}
					}
                }
                // BeginInvoke queues the plot update on the UI thread without waiting, because
                // this method runs on the serial thread and must not touch controls directly.
                tabPageCapture.BeginInvoke(UpdateGUIDelegate);
			}
            
            // The expected bin advances after every packet and wraps to 0 after KINETIS_FFT_SIZE -
            // 1, so it predicts the next packet.
            bluetoothExpectedBin++;
            if (bluetoothExpectedBin >= KINETIS_FFT_SIZE) {
                bluetoothExpectedBin = 0;
            }
            // Clearing the packet state sends serialPort_DataReceived back to looking for the next
            // '~'.
            bluetoothInsidePacket = false;
            bluetoothByteCount = 0;
        }
                
        /// <summary>
        /// Switches to the chosen port. The LED stays red unless the open succeeds, in which case
        /// the board is reset.
        /// </summary>
        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            ledConnection.OnColor = Color.Red;
            ledActivity.Value = false;
            if (serialPort.IsOpen) {
				try {
					serialPort.DiscardInBuffer();
					serialPort.Close();
				} catch (Exception ex) {
					MessageBox.Show("Error: " + ex.ToString(), "ERROR");
				}
			}
            
            // A failed open is ignored, and the IsOpen test below decides what happens next.
            serialPort.PortName = (String) comboBoxPort.SelectedItem;                  
			try {
				serialPort.Open();
			} catch {
			}
            
            if (serialPort.IsOpen) {
                ledConnection.OnColor = Color.DodgerBlue;
                ResetKinetisAndPCGUI();
            }

			// These are cleared whether or not the open succeeded, so the next packet received
			// sets the bin sync afresh.
			bluetoothBinSyncDone = false;                  // Synchronize Bin index with first packet received and then reset packet errors
			bluetoothPacketErrors = 0;
        }

        /// <summary>
        /// Runs on a serial thread each time bytes arrive. It is a small state machine: it scans
        /// for '~', then collects bytes into bluetoothInputBuffer while undoing escapes, and hands
        /// each complete packet to ParseBluetoothPacket.
        /// </summary>
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // One packet is 12 bytes: 
            // a framing character ~ at the start
            // bin number as two bytes,
            // four bytes for the time domain value as a single precision float
            // four bytes for the frequency domain value as a single precision float
            // one status byte whose meaning depends on the bin number
            // the framing character and the escape character 0x7D are each represented by two characters

            // this function is stand-alone except for the ParseBluetoothPacket function!

            if (serialPort.IsOpen == false) {
                return;
            }
            
            // buttonAutoDetect_Click clears this flag and checks it after a wait to tell whether a
            // port is delivering data.
            SerialCallbackOccurred = true;

            try {
				{
                	int rxbytes = serialPort.Read(serialPortBuffer, 0, SERIAL_PORT_RX_BUFFER_SIZE);
                
                	for (int i = 0; i < rxbytes; i++) {
                    	if (bluetoothInsidePacket == false) {                    // channel scanning state - look for packet start framing character ~
                        	// The '~' is stored as byte 0, so the bin number sits at offset 1 as
                        	// ParseBluetoothPacket expects.
                        	if (serialPortBuffer[i] == (byte)'~') {
                            	bluetoothInputBuffer[bluetoothByteCount++] = (byte)'~' ;
                            	bluetoothInsidePacket = true;
                        	} else if (bluetoothBinSyncDone) {
                            	bluetoothPacketErrors++;                         // ignore but count non packet error characters, but only when in sync
                        	}
						} else if(bluetoothDangling0x7D == true) {               // packet receive state - decode dangling escapes
							// 0x7D followed by 0x5E decodes to '~' (0x7E), and 0x7D followed by
							// 0x5D decodes to 0x7D. Any other byte after 0x7D keeps both bytes.
							if (serialPortBuffer[i] == 0x5e) {
								bluetoothInputBuffer[bluetoothByteCount++] = 0x7e;
							} else if (serialPortBuffer[i] == 0x5d) {
								bluetoothInputBuffer[bluetoothByteCount++] = (byte)'}';
							} else {
								bluetoothInputBuffer[bluetoothByteCount++] = (byte)'}';
								bluetoothInputBuffer[bluetoothByteCount++] = serialPortBuffer[i] ;
							}
							bluetoothDangling0x7D = false;
						} else if (serialPortBuffer[i] == (byte)'}') {
							bluetoothDangling0x7D = true;
						} else {
                        	bluetoothInputBuffer[bluetoothByteCount++] = serialPortBuffer[i];
						}
                    
                    	// ParseBluetoothPacket resets the count to 0, so the check below does not
                    	// fire after a normal packet.
                    	if (bluetoothByteCount == KINETIS_PACKET_SIZE) { 
                        	ParseBluetoothPacket();
                    	}
                    	// An unknown escape pair adds two bytes at once and can step past the
                    	// exact packet size. This check catches that case and counts it as an
                    	// error.
                    	if (bluetoothByteCount > KINETIS_PACKET_SIZE) {                           // packet got lost - back to search state
                        	bluetoothInsidePacket = false;
                        	bluetoothByteCount = 0;
							bluetoothDangling0x7D = false;
							bluetoothPacketErrors++; 
                    	}
                	}
            	}
        	} catch {
			}     
        }

        /// <summary>
        /// Toggles cursor 1 on all four graphs, live and playback, together, using the menu check
        /// mark as the state.
        /// </summary>
        private void toolStripMenuItemCursor1_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemCursor1.Checked) {
                toolStripMenuItemCursor1.Checked = false;
                xyCursorTimeDomain1.Visible = false;
                xyCursorFrequencyDomain1.Visible = false;
                xyCursorTimeDomainPlayback1.Visible = false;
                xyCursorFrequencyDomainPlayback1.Visible = false;
            } else {
                toolStripMenuItemCursor1.Checked = true;
                xyCursorTimeDomain1.Visible = true;
                xyCursorFrequencyDomain1.Visible = true;
                xyCursorTimeDomainPlayback1.Visible = true;
                xyCursorFrequencyDomainPlayback1.Visible = true;
            }
        }

        /// <summary>
        /// Works like cursor 1, for the second cursor on each graph.
        /// </summary>
        private void toolStripMenuItemCursor2_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemCursor2.Checked) {
                toolStripMenuItemCursor2.Checked = false;
                xyCursorTimeDomain2.Visible = false;
                xyCursorFrequencyDomain2.Visible = false;
                xyCursorTimeDomainPlayback2.Visible = false;
                xyCursorFrequencyDomainPlayback2.Visible = false;
            } else {
                toolStripMenuItemCursor2.Checked = true;
                xyCursorTimeDomain2.Visible = true;
                xyCursorFrequencyDomain2.Visible = true;
                xyCursorTimeDomainPlayback2.Visible = true;
                xyCursorFrequencyDomainPlayback2.Visible = true;
            }
        }

        /// <summary>
        /// Shows or hides the motor speed slider, its readouts and the four encoder harmonic
        /// cursors together.
        /// </summary>
        private void toolStripMenuItemMotorControls_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemMotorControls.Checked) {
                toolStripMenuItemMotorControls.Checked = false;
                slideMotorSpeed.Visible = false;
                labelMotorHz.Visible = textBoxMotorHz.Visible = false;
                labelShaftHz.Visible = textBoxShaftHz.Visible = false;
                xyCursorFrequencyDomainEncoder.Visible = false;
                xyCursorFrequencyDomainEncoderx2.Visible = false;
                xyCursorFrequencyDomainEncoderx3.Visible = false;
                xyCursorFrequencyDomainEncoderx4.Visible = false;
            } else {
                toolStripMenuItemMotorControls.Checked = true;
                slideMotorSpeed.Visible = true;
                labelMotorHz.Visible = textBoxMotorHz.Visible = true;
                labelShaftHz.Visible = textBoxShaftHz.Visible = true;
                xyCursorFrequencyDomainEncoder.Visible = true;
                xyCursorFrequencyDomainEncoderx2.Visible = true;
                xyCursorFrequencyDomainEncoderx3.Visible = true;
                xyCursorFrequencyDomainEncoderx4.Visible = true;
            }
        }
        
        /// <summary>
        /// Tries each installed port in turn and keeps the first one that receives any data within
        /// half a second. It makes up to SERIAL_PORT_MAX_ATTEMPTS passes over the port list.
        /// </summary>
        private void buttonAutoDetect_Click(object sender, EventArgs e)
        {
            progressBar.Visible = true;

            comPortNames = System.IO.Ports.SerialPort.GetPortNames();
            comboBoxPort.Items.Clear();                           // clear dropdown and update with currently installed port names
            for (int i = 0; i < comPortNames.Length; i++) {
                comboBoxPort.Items.Add(comPortNames[i]);
                }

            int pass;
			bool done = false;
            for (pass = 0; pass < SERIAL_PORT_MAX_ATTEMPTS && done == false; pass++) {
                for (int i = 0; i < comboBoxPort.Items.Count && done == false; i++) {
					// Progress across all passes and ports. For example, with 4 ports and 2
					// attempts, pass 1 at port 2 gives 100*(2+4)/4/2 = 75.
					progressBar.Value = 100 * (i + (pass * comboBoxPort.Items.Count)) / comboBoxPort.Items.Count / SERIAL_PORT_MAX_ATTEMPTS;
                    if (serialPort.IsOpen) {
                        try {
                            serialPort.Close();
                        } catch (Exception ex) {
                            MessageBox.Show("Error: " + ex.ToString(), "ERROR");
                        }
                    }
                    serialPort.PortName = (String)comboBoxPort.Items[i];
                    try {
                        serialPort.Open();
                    } catch {
                    }
					if (serialPort.IsOpen) {
                    	serialPort.DiscardInBuffer();
                        SerialCallbackOccurred = false;
                        // The sleep blocks the UI thread, but DataReceived runs on another thread,
                        // so it can still set the flag during the wait.
                        System.Threading.Thread.Sleep(500);                        //wait a while for a packet
                        if (SerialCallbackOccurred) {
                            // Changing SelectedIndex raises comboBoxPort_SelectedIndexChanged,
                            // which reopens this port and resets the board.
                            comboBoxPort.SelectedIndex = i;				         // update the main form controls
						    ledConnection.OnColor = Color.DodgerBlue;
							done = true;
							}
					}
                }
            }
            
            // When no port answers, the user is sent to the Help tab with pairing instructions.
            if (done) {
                ResetKinetisAndPCGUI();
            } else { 
				progressBar.Visible = false;
				tabControl.SelectedTab = tabPageHelp;
				MessageBox.Show("Cannot open a port to the sensor board. \n\nCheck that the sensor board is switched on.\n" +
					"If the sensor board has never been paired with this PC then\n" + 
					"use Control Panel / Devices and Printer / Add a device \n" +
					"to add the sensor board and then re-start this application.\n\n" +
					"If the board has been paired then try explicitly setting the\n" +
					"Port from the menu on the application's Device View page.\n\n" +
					"More details can be found on the Help page.", "ERROR");
			}
        }

        /// <summary>
        /// Restores the default controls and sends a reset to the board. Each SelectedIndex or
        /// Checked change that differs from the current one runs its handler, which sends the
        /// matching setting command.
        /// </summary>
        private void ResetKinetisAndPCGUI()
        {
            SynchronisedAccelerometerCombo = false;
            
            checkBoxDCNotch.Checked = true;
            
            // Clearing Record leaves the writer to be closed by ParseBluetoothPacket at the next
            // frame end.
            checkBoxRecord.Checked = false;                                
            ledRecord.Value = false;
            radioButtonStop.Checked = true; 

            textBoxDiscFile.Text = "No recording specified";
            textBoxFileCurrentDateTime.Text = "No timing available";
            groupBoxControls.Enabled = false;

 			progressBar.Visible = false;

            comboBoxSensors.SelectedIndex = 0;
            // Index 2 is the Z axis, and index 3 is treated by
            // comboBoxSensors_SelectedIndexChanged as the |XYZ| modulus.
            comboBoxAxis.SelectedIndex = 2;                           // Z Axis
            comboBoxWindow.SelectedIndex = 0; 
            comboBoxTimeDomain.SelectedIndex = 0;
            comboBoxAveraging.SelectedIndex = 0;
            comboBoxFilter.SelectedIndex = 0;

            slideMotorSpeed.Value = 0;

			labelPacketErrors.Visible = textBoxErrors.Visible = false;

			if (serialPort.IsOpen) {
				try {
					// DiscardOutBuffer drops any setting frames from the handlers above that are
					// still queued, so the reset frame goes out on its own.
					serialPort.DiscardInBuffer();
					serialPort.DiscardOutBuffer();
					serialPort.Write(System.Text.Encoding.ASCII.GetBytes("~RST "),0,5);
				} catch {
				}
			}
        }

        /// <summary>
        /// Copies the named firmware file, resolved against the current directory, to a destination
        /// the user picks, overwriting any existing file. The board is expected to show up as a
        /// removable drive, so the copy itself programs it.
        /// </summary>
        private void FlashKinetis(String Filename)
        {
			MessageBox.Show("Plug the Kinetis board into your PC using its right hand USB connector (viewed from above) " +
				"except for the FRDM-K64F board where the left hand USB connector should be used.\n" +
                "The Kinetis board should appear to your Windows PC as a removable drive.\n" + 
				"Click the OK button to dismiss this message and, when the File/Save dialog appears, select the Kinetis drive as " +
				"destination for the hex file, click Save and then wait approximately 10s for confirmation.", "Instructions");

			saveFileDialog.FileName = Filename;
			saveFileDialog.Filter = "hex files (*.hex)|*.hex|All files (*.*)|*.*";
			saveFileDialog.FilterIndex = 2;
			saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
				try {
		            System.IO.File.Copy(Filename, saveFileDialog.FileName, true);
                	MessageBox.Show("Kinetis board flashed OK.\nUnplug the Kinetis board and power cycle it off and on again.", "SUCCESS");
				} catch  {
                	MessageBox.Show("Error: Kinetis flash program operation failed.\n\nCheck that the Kinetis board is plugged in and try again.", "ERROR");
                }
			}
		}

		private void toolStripMenuItemFRDMKL25Z_MULTI_Click(object sender, EventArgs e)
		{
	        // Each of these menu items passes its own firmware file name to FlashKinetis.
	        FlashKinetis("FRDM-KL25Z-MULTI_MQXL.hex");
		}

		private void toolStripMenuItemFRDMKL26Z_MULTI_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-KL26Z-MULTI_MQXL.hex");
		}

		private void toolStripMenuItemFRDMKL46Z_MULTI_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-KL46Z-MULTI_MQXL.hex");
		}

		private void toolStripMenuItemFRDMK64F_MULTI_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-K64F-MULTI_MQXL.bin");
		}

		private void toolStripMenuItemFRDMKL25Z_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-KL25Z_MQXL.hex");
		}

		private void toolStripMenuItemFRDMKL26Z_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-KL26Z_MQXL.hex");
		}

		private void toolStripMenuItemFRDMKL46Z_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-KL46Z_MQXL.hex");
		}

		private void toolStripMenuItemFRDMK64F_Click(object sender, EventArgs e)
		{
	        FlashKinetis("FRDM-K64F_MQXL.bin");
		}

		private void checkBoxHistory_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void checkBoxPlaybackHistory_CheckedChanged(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Sends one setting to the board in the five byte frame of "~RST ": '~', the command
        /// letter and the value as three decimal digits. Nothing is sent while the port is closed.
        /// </summary>
        private void SendKinetisCommand(char command, int value)
        {
            if (serialPort.IsOpen) {
                try {
                    // The value must be in 0 to 999 to fit the three digits. For example, 'A' with
                    // 8 sends "~A008".
                    serialPort.Write(System.Text.Encoding.ASCII.GetBytes("~" + command + value.ToString("D3")), 0, 5);
                } catch {
                }
            }
        }

        /// <summary>
        /// Sensors 0 to 5 send SelectedIndex * 4 + axis index. The synthetic sensors 6 to 9 send
        /// TONALSINE onwards for a single axis and TONALSINE_XYZ onwards for the |XYZ| modulus.
        /// </summary>
        private void comboBoxSensors_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sensor = comboBoxSensors.SelectedIndex;
            int axis = comboBoxAxis.SelectedIndex;

            if (sensor < 6) {
                // For example, sensor 2 with axis 1 sends 2*4 + 1 = 9, and sensor 7 with axis 3
                // sends TONALSINE_XYZ + 1.
                SendKinetisCommand('S', sensor * 4 + axis);
            } else if (axis == 3) {
                SendKinetisCommand('S', TONALSINE_XYZ + sensor - 6);
            } else {
                SendKinetisCommand('S', TONALSINE + sensor - 6);
            }
        }

        private void comboBoxAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of axis resends the combined sensor and axis code.
            comboBoxSensors_SelectedIndexChanged(sender, e);
        }

        private void comboBoxWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            SendKinetisCommand('W', comboBoxWindow.SelectedIndex);
        }

        private void comboBoxTimeDomain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects raw sensor data, and any other index selects autocorrelation.
            SendKinetisCommand('T', comboBoxTimeDomain.SelectedIndex == 0 ? SENSORDATA : AUTOCORRELATION);
        }

        /// <summary>
        /// Entry n averages 2^n PSDs: 1, 2, 4 ... 64.
        /// </summary>
        private void comboBoxAveraging_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, index 3 sends 1 << 3 = 8.
            SendKinetisCommand('A', 1 << comboBoxAveraging.SelectedIndex);
        }

        private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            SendKinetisCommand('F', comboBoxFilter.SelectedIndex);
        }

        private void checkBoxDCNotch_CheckedChanged(object sender, EventArgs e)
        {
            // The notch state goes to the board as 1 or 0.
            SendKinetisCommand('N', checkBoxDCNotch.Checked ? 1 : 0);
        }

        private void slideMotorSpeed_AfterChangeValue(object sender, NationalInstruments.UI.AfterChangeNumericValueEventArgs e)
        {
            // The slider value is rounded to the nearest whole number before sending, to fit the
            // three-digit field.
            SendKinetisCommand('M', (int)Math.Round(slideMotorSpeed.Value));
        }
    }
}
