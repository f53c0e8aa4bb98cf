using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the windows that open while an action runs. A modal dialog runs its own message
    /// loop, so a timer on that loop hands each new visible form to handle, which may fill it in,
    /// click it or close it. The texts of the forms seen are returned.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Answer(Action action, Action<Form> handle)
        {
            List<string> seen = new List<string>();
            HashSet<Form> known = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                known.Add(f);
            EventHandler check = delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    open.Add(f);
                foreach (Form f in open)
                    if (f.Visible && known.Add(f))
                    {
                        seen.Add(TextOf(f));
                        handle(f);
                    }
            };
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += check;
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
                check(null, EventArgs.Empty);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// The control of that name anywhere inside parent.
        /// </summary>
        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A message box's message, or else the form's caption.
        /// </summary>
        public static string TextOf(Form f)
        {
            FieldInfo field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }
    }
}
