using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that open while a test runs an action,
    /// and records their texts.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// The texts of the windows answered since the last call of Answer began.
        /// </summary>
        public static List<string> Seen = new List<string>();

        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var seen = Seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new List<Form>(ToForms(Application.OpenForms)))
                {
                    if (!form.Modal) continue;
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Pumps window messages until the condition holds or the seconds run out.
        /// </summary>
        public static bool Pump(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        static IEnumerable<Form> ToForms(FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
