using System;
using System.Collections.Generic;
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
        /// Answers the next modal windows in turn as a user would: types the path into a file
        /// dialog's file name box and clicks Save or Open, or clicks OK on a message box.
        /// Call it just before the action that shows them; it returns their titles as answered.
        /// </summary>
        public static List<string> AnswerDialogs(MainForm form, string path, int count = 1)
        {
            List<Form> answered = new List<Form>();
            List<string> titles = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) => {
                foreach (Form dialog in Application.OpenForms) {
                    if (dialog == form || answered.Contains(dialog))
                        continue;
                    answered.Add(dialog);
                    titles.Add(dialog.Text);
                    if (answered.Count == count)
                        timer.Dispose();
                    foreach (Control control in dialog.Controls) {
                        ComboBox box = control as ComboBox;
                        if (box != null && box.DropDownStyle == ComboBoxStyle.DropDown)
                            box.Text = path;
                    }
                    foreach (Control control in dialog.Controls) {
                        if (control is Button && (control.Text == "Save" || control.Text == "Open" || control.Text == "OK"))
                            ((Button)control).PerformClick();
                    }
                    return;
                }
            };
            timer.Start();
            return titles;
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
