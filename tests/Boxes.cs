using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace MSGYahooWizard.Tests
{
    /// <summary>
    /// Answers the modal boxes (message boxes, the open-file dialog) that a click opens, as a user
    /// would: a timer started before the click finds each box, types the file name into its file-name
    /// box when there is one, and presses the first of the given buttons that the box holds.
    /// </summary>
    public class Boxes
    {
        public List<string> Titles = new List<string>();
        private Timer timer = new Timer();

        public Boxes(string fileName, params string[] buttons)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (!box.Modal || !box.Visible || box is SearchMails)
                        continue;
                    Titles.Add(box.Text);
                    if (fileName != null)
                        foreach (Control control in All(box))
                            if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                            {
                                control.Text = fileName;
                                break;
                            }
                    foreach (string button in buttons)
                        foreach (Control control in All(box))
                            if (control is Button && control.Text == button)
                            {
                                ((Button)control).PerformClick();
                                return;
                            }
                }
            };
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        /// <summary>
        /// Runs a step that reaches the code that opens the site. Mono finds no URL handler here and
        /// throws Win32Exception; the test takes it and goes on.
        /// </summary>
        public static void Run(Action action)
        {
            try { action(); }
            catch (Win32Exception) { }
        }

        /// <summary>A designer control of a form, which is private, as a user reaches it by clicking.</summary>
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }
    }
}
