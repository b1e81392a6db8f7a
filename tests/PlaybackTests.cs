using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Vibration.Tests
{
    /// <summary>
    /// Plays recordings that the test writes in the recorded layout. The Open dialog is driven
    /// as a user would (FormDriver.AnswerDialogs). The form's timer is stopped and the tests
    /// call timer_Tick themselves, one call a tick.
    /// </summary>
    public class PlaybackTests : IDisposable
    {
        /// <summary>
        /// With 21 rows the slider moves 1000 / 20 = 50 per row.
        /// </summary>
        const int Rows = 21;                                   // one second apart
        static readonly DateTime Start = new DateTime(2026, 12, 1, 10, 0, 0);

        readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        readonly MainForm form;
        /// <summary>
        /// The culture is saved so Dispose can restore it after the de-DE case changes it.
        /// </summary>
        readonly CultureInfo culture = CultureInfo.CurrentCulture;

        static DateTime RowTime(int row) { return Start.AddSeconds(row); }
        /// <summary>
        /// Every row and index gives a different value, so showing the wrong row or column fails
        /// the comparison.
        /// </summary>
        static double StdDev(int row) { return 1.23456 + row; }
        static double Peak(int row) { return 100.25 + row; }
        static double Time(int row, int i) { return row * 1000 + i; }
        /// <summary>
        /// Fractions such as -2 - 100/1024 make the decimal separator matter when the file is
        /// parsed.
        /// </summary>
        static double Psd(int row, int i) { return -row - i / 1024.0; }

        public PlaybackTests()
        {
            using (StreamWriter writer = new StreamWriter(path)) {
                // The header holds ticks, StdDev and peak, then 512 time labels (i/800 s) and 257
                // frequency labels (i/512*800 Hz).
                writer.WriteLine("Time ticks (10MHz),StdDev,Peak Frequency (Hz)"
                    + string.Concat(Enumerable.Range(0, 512).Select(i => "," + ((double)i / 800).ToString("G4")))
                    + string.Concat(Enumerable.Range(0, 257).Select(i => "," + ((double)i / 512 * 800).ToString("G4"))));
                for (int row = 0; row < Rows; row++) {
                    // The invariant culture always writes decimal points, so the de-DE case checks
                    // that parsing does not follow the current culture.
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", RowTime(row).Ticks, StdDev(row), Peak(row))
                        + string.Concat(Enumerable.Range(0, 512).Select(i => "," + Time(row, i)))
                        + string.Concat(Enumerable.Range(0, 257).Select(i => "," + Psd(row, i).ToString(CultureInfo.InvariantCulture))));
                }
            }
            form = FormDriver.Open();
            // With the timer off, only Tick() advances playback.
            form.Get<Timer>("timer").Enabled = false;
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tabPagePlayback");
            // The answerer must start before the Open click, which blocks inside the modal dialog.
            FormDriver.AnswerDialogs(form, path);
            form.Get<Button>("buttonDiscFileOpen").PerformClick();
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            form.Dispose();
            File.Delete(path);
        }

        void Tick()
        {
            form.Call("timer_Tick", null, EventArgs.Empty);
        }

        void Select(string radioButton)
        {
            form.Get<RadioButton>(radioButton).Checked = true;
        }

        void AssertShows(int row)
        {
            // The expected text follows the current culture, as the form's text must.
            Assert.Equal(RowTime(row).ToString(), form.textBoxFileCurrentDateTime.Text);
            Assert.Equal(StdDev(row).ToString("G4"), form.textBoxPlaybackStdDev.Text);
            Assert.Equal(Peak(row).ToString("F1"), form.textBoxPlaybackPeakHz.Text);
            // Integer division is used, e.g. row 10 gives 1000 * 10 / 20 = 500.
            Assert.Equal(1000 * row / (Rows - 1), form.Get<Slide>("slidePlayback").Value);
            double[] time = form.Get<double[]>("TimeDomainPlaybackPlotData");
            double[] psd = form.Get<double[]>("FrequencyDomainPlaybackData");
            for (int i = 0; i < 512; i++)
                Assert.Equal(Time(row, i), time[i]);
            for (int i = 0; i <= 256; i++)
                Assert.Equal(Psd(row, i), psd[i]);
        }

        [Fact]
        public void OpeningTakesStartAndEndFromTheFirstAndLastRows()
        {
            Assert.Equal(path, form.textBoxDiscFile.Text);
            Assert.Equal(RowTime(0), MainForm.StartDateTime);
            Assert.Equal(RowTime(Rows - 1), MainForm.EndDateTime);
            Assert.Equal(RowTime(0).ToString(), form.textBoxFileCurrentDateTime.Text);
            Assert.True(form.Get<GroupBox>("groupBoxControls").Enabled);
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]                                   // decimal comma
        public void PlayShowsEachRowInTurnAndStopsAtTheEnd(string culture)
        {
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            Select("radioButtonPlay");
            for (int row = 0; row < Rows; row++) {
                Tick();
                AssertShows(row);
                // The history is newest first: age 0 holds row 2, age 1 row 1 and age 2 row 0.
                if (row == 2) {
                    double[,] history = form.Get<double[,]>("FrequencyDomainPlaybackHistoryData");
                    for (int age = 0; age < 3; age++)
                        Assert.Equal(Psd(2 - age, 100), history[age, 100]);
                }
            }
            // Showing the last row does not stop playback. Only the next tick, past the end,
            // selects Stop.
            Assert.False(form.Get<RadioButton>("radioButtonStop").Checked);
            Tick();
            Assert.True(form.Get<RadioButton>("radioButtonStop").Checked);
        }

        [Fact]
        public void FastForwardSkipsTenRowsRewindRestartsAndStopHolds()
        {
            // Each fast forward tick moves ten rows on from the start: first to row 9, then to row
            // 19.
            Select("radioButtonFastForward");
            Tick();
            AssertShows(9);
            Tick();
            AssertShows(19);

            Select("radioButtonRewind");
            // Rewind returns to the start, and the following Play tick shows row 0 again, not row
            // 1.
            Tick();
            Assert.Equal(RowTime(0).ToString(), form.textBoxFileCurrentDateTime.Text);
            Assert.Equal(0, form.Get<Slide>("slidePlayback").Value);
            Select("radioButtonPlay");
            Tick();
            AssertShows(0);

            Select("radioButtonStop");
            // Stop ticks change nothing that is shown.
            Tick();
            AssertShows(0);
        }

        [Fact]
        public void MovingTheSliderSeeksButMovesFromCodeDoNot()
        {
            Select("radioButtonPlay");
            Tick();
            Slide slide = form.Get<Slide>("slidePlayback");
            // A value of 500 seeks to row 500 / 50 = 10 at once. The next Play tick shows row 10
            // again.
            slide.Value = 500;
            Assert.Equal(RowTime(Rows / 2).ToString(), form.textBoxFileCurrentDateTime.Text);
            Tick();
            AssertShows(Rows / 2);

            // With this flag set, a value change from code is ignored, so playback simply moves on
            // to row 11.
            typeof(MainForm).GetField("slideDoNothingInCallback", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, true);
            slide.Value = 100;
            Tick();
            AssertShows(Rows / 2 + 1);
        }
    }
}
