using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CyreVik.Tests
{
    /// <summary>
    /// Answers the modal windows a form opens while a test drives it: each message box is recorded
    /// (its text) and closed with the given answer; each other modal form is handed once to onForm,
    /// which fills it the way a user would and closes it.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Run(Action action, Action<Form> onForm = null, DialogResult answer = DialogResult.OK)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        if (!f.Visible || f.IsDisposed) continue;
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add((string)text?.GetValue(f) ?? f.Text);
                        f.DialogResult = answer;
                        f.Close();
                    }
                    else if (f.Modal && f.Visible && seen.Add(f))
                    {
                        onForm?.Invoke(f);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }
    }
}
