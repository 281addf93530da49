using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Drives the program's forms in-process: private controls, message boxes, pumping.</summary>
    static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs <paramref name="act"/>, answering every message box it shows with
        /// <paramref name="answer"/>; returns the texts of those boxes, which act also sees.</summary>
        public static List<string> Answering(DialogResult answer, Action<List<string>> act)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            try { act(seen); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Pumps the message loop until <paramref name="done"/> holds or ten seconds pass.</summary>
        public static bool PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }
    }
}
