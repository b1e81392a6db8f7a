using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vibration.Tests
{
    /// <summary>
    /// Creates the form as Program does and reaches its private controls, fields and handlers.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, Members).GetValue(form);
        }

        public static object Call(this MainForm form, string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Members).Invoke(form, args);
        }

        /// <summary>
        /// Answers the next file dialog as a user would: types the path into its file name box
        /// and clicks Save or Open. Call it just before the action that shows the dialog.
        /// </summary>
        public static void AnswerFileDialog(MainForm form, string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) => {
                foreach (Form dialog in Application.OpenForms) {
                    if (dialog == form)
                        continue;
                    timer.Dispose();
                    foreach (Control control in dialog.Controls) {
                        ComboBox box = control as ComboBox;
                        if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
                            box.Text = path;
                    }
                    foreach (Control control in dialog.Controls) {
                        if (control is Button && (control.Text == "Save" || control.Text == "Open"))
                            ((Button)control).PerformClick();
                    }
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs the message loop until the condition holds, as Application.Run would.
        /// </summary>
        public static void Pump(Func<bool> until, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until() && DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(until(), "timed out waiting for the form");
        }
    }
}
