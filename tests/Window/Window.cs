using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CAV_Product_Selector;

namespace Tests.Window
{
    /// <summary>
    /// The main window as Main builds it, shown and loaded once for all window tests, ways to
    /// reach its private parts, and a way to answer the modal forms a handler opens.
    /// </summary>
    static class Window
    {
        static MainForm form;

        public static MainUserControl Control
        {
            get
            {
                if (form == null)
                {
                    form = MainForm.Default;
                    form.Show();
                    Application.DoEvents();
                }
                return form.muc;
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Runs the action; each modal form it opens is handed to answer, which must close it.
        /// Returns the captions of those forms.
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> answer)
        {
            var seen = new List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in OpenForms())
                {
                    if (f.Modal && f.Visible && !seen.Contains(f))
                    {
                        seen.Add(f);
                        // Run from the message loop, not the tick, so a message box it opens is
                        // answered by the next tick.
                        f.BeginInvoke((Action)(() => answer(f)));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen.ConvertAll(f => f.Text);
        }

        /// <summary>Answers every message box with the given button.</summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            return Modal(action, f => f.DialogResult = result);
        }

        static List<Form> OpenForms()
        {
            var forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            return forms;
        }
    }
}
