using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Vibration.Tests
{
    public class FormTests
    {
        /// <summary>
        /// These are the values Load sets, and menuItemReset must restore the same list.
        /// </summary>
        static void AssertDefaults(MainForm form)
        {
            Assert.Equal(0, form.Get<ComboBox>("comboBoxSensors").SelectedIndex);
            Assert.Equal(2, form.Get<ComboBox>("comboBoxAxis").SelectedIndex);
            Assert.Equal(0, form.Get<ComboBox>("comboBoxWindow").SelectedIndex);
            Assert.Equal(0, form.Get<ComboBox>("comboBoxTimeDomain").SelectedIndex);
            Assert.Equal(0, form.Get<ComboBox>("comboBoxAveraging").SelectedIndex);
            Assert.Equal(0, form.Get<ComboBox>("comboBoxFilter").SelectedIndex);
            Assert.True(form.Get<CheckBox>("checkBoxDCNotch").Checked);
            Assert.False(form.Get<CheckBox>("checkBoxRecord").Checked);
            Assert.True(form.Get<RadioButton>("radioButtonStop").Checked);
            Assert.False(form.Get<GroupBox>("groupBoxControls").Enabled);
            Assert.Equal(0, form.Get<Slide>("slideMotorSpeed").Value);
            Assert.Equal("No recording specified", form.textBoxDiscFile.Text);
            Assert.Equal("No timing available", form.textBoxFileCurrentDateTime.Text);
        }

        [Fact]
        public void LoadFillsTheAxesAndDefaults()
        {
            using (MainForm form = FormDriver.Open()) {
                // Index 256 gives 256/512*800 = 400 Hz, and sample 400 gives 400/800 = 0.5 s. This
                // is the same spacing the playback recordings label their columns with.
                Assert.Equal(400, form.Get<double[]>("FrequencyArrayHz")[256]);
                Assert.Equal(0.5, form.Get<double[]>("TimeArraysecs")[400]);
                Assert.Equal("No Incoming Data Packets", form.Get<Label>("labelData").Text);
                AssertDefaults(form);
            }
        }

        [Fact]
        public void ViewMenuShowsAndHidesCursorsAndMotorControls()
        {
            using (MainForm form = FormDriver.Open()) {
                string[][] groups = {
                    new[] { "toolStripMenuItemCursor1", "xyCursorTimeDomain1", "xyCursorFrequencyDomain1", "xyCursorTimeDomainPlayback1", "xyCursorFrequencyDomainPlayback1" },
                    new[] { "toolStripMenuItemCursor2", "xyCursorTimeDomain2", "xyCursorFrequencyDomain2", "xyCursorTimeDomainPlayback2", "xyCursorFrequencyDomainPlayback2" },
                    new[] { "toolStripMenuItemMotorControls", "xyCursorFrequencyDomainEncoder", "xyCursorFrequencyDomainEncoderx2", "xyCursorFrequencyDomainEncoderx3", "xyCursorFrequencyDomainEncoderx4" },
                };
                Control[] motorControls = {
                    form.Get<Slide>("slideMotorSpeed"), form.Get<Label>("labelMotorHz"), form.textBoxMotorHz, form.Get<Label>("labelShaftHz"), form.textBoxShaftHz
                };
                foreach (string[] group in groups) {
                    ToolStripMenuItem item = form.Get<ToolStripMenuItem>(group[0]);
                    // Each item is clicked twice. The first click must show and the second must
                    // hide, so each group starts unchecked and hidden.
                    foreach (bool shown in new[] { true, false }) {
                        item.PerformClick();
                        Assert.Equal(shown, item.Checked);
                        for (int i = 1; i < group.Length; i++)
                            Assert.Equal(shown, form.Get<XYCursor>(group[i]).Visible);
                        // The motor controls follow only the motor controls item.
                        if (group[0] == "toolStripMenuItemMotorControls") {
                            foreach (Control control in motorControls)
                                Assert.Equal(shown, control.Visible);
                        }
                    }
                }
            }
        }

        [Fact]
        public void FlashCopiesTheNamedImageToTheChosenFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            try {
                using (MainForm form = FormDriver.Open()) {
                    // The answerer starts before the click, which blocks until all three windows
                    // close. They come in order: an instructions box, the save dialog and a
                    // success box.
                    List<string> titles = FormDriver.AnswerDialogs(form, path, 3);
                    form.Get<ToolStripMenuItem>("toolStripMenuItemFRDMK64F_MULTI").PerformClick();
                    Assert.Equal(new[] { "Instructions", "Save As", "SUCCESS" }, titles);
                }
                // The image is read relative to the working directory, so the test needs it there.
                Assert.Equal(File.ReadAllBytes("FRDM-K64F-MULTI_MQXL.bin"), File.ReadAllBytes(path));
            } finally {
                // The temporary file is removed even when an assertion fails. File.Delete does not
                // throw for a missing file.
                File.Delete(path);
            }
        }

        [Fact]
        public void BackAndHomeShowOnTheHelpTabOnly()
        {
            using (MainForm form = FormDriver.Open()) {
                TabControl tabs = form.Get<TabControl>("tabControl");
                ToolStripMenuItem back = form.Get<ToolStripMenuItem>("toolStripMenuItemBack");
                ToolStripMenuItem home = form.Get<ToolStripMenuItem>("toolStripMenuItemHome");
                // Both items are hidden straight after Load, before any tab is chosen.
                Assert.False(back.Visible || home.Visible);
                foreach (TabPage page in tabs.TabPages) {
                    tabs.SelectedTab = page;
                    bool help = page == form.Get<TabPage>("tabPageHelp");
                    Assert.Equal(help, back.Visible);
                    Assert.Equal(help, home.Visible);
                }
            }
        }

        [Fact]
        public void ResetReturnsChangedControlsToTheirDefaults()
        {
            using (MainForm form = FormDriver.Open()) {
                // Index 1 differs from every default here, including comboBoxAxis, whose default
                // is 2.
                foreach (string name in new[] { "comboBoxSensors", "comboBoxAxis", "comboBoxWindow", "comboBoxTimeDomain", "comboBoxAveraging", "comboBoxFilter" })
                    form.Get<ComboBox>(name).SelectedIndex = 1;
                form.Get<CheckBox>("checkBoxDCNotch").Checked = false;
                form.Get<RadioButton>("radioButtonPlay").Checked = true;
                form.Get<GroupBox>("groupBoxControls").Enabled = true;
                form.Get<Slide>("slideMotorSpeed").Value = 500;
                // This is reached as a member, not through Get, so the field must stay accessible
                // to the tests.
                form.textBoxDiscFile.Text = "old.csv";

                form.Get<ToolStripMenuItem>("menuItemReset").PerformClick();

                AssertDefaults(form);
            }
        }
    }
}
