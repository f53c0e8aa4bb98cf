using System;
using System.Collections;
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
        static Type config = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig");

        public static List<string> Answer(Action action, Action<Form> handle)
        {
            Action restore = KeepFileDialogSettings();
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
                restore();
            }
            return seen;
        }

        /// <summary>
        /// Mono's file dialogs keep their settings (last folder, recent names, size) in the home
        /// folder. What is returned puts them back as they are now, also when there are none yet,
        /// so that no test leaves a folder it deletes for the next dialog to start in.
        /// </summary>
        public static Action KeepFileDialogSettings()
        {
            object instance = config.GetField("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object entry = ((Hashtable)Field(instance, "classes_hashtable"))["FileDialog"];
            Hashtable values = new Hashtable();
            if (entry != null)
                foreach (object key in ((Hashtable)Field(entry, "classvalues_hashtable")).Keys)
                    values[key] = Config("GetValue", "FileDialog", key);
            return delegate
            {
                Config("RemoveClass", "FileDialog");
                foreach (DictionaryEntry value in values)
                    Config("SetValue", "FileDialog", value.Key, value.Value);
            };
        }

        public static object Config(string method, params object[] arguments)
        {
            return config.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, arguments);
        }

        static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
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
