using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace QuickPriceList.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: while an action runs a message loop (a modal
    /// dialog or Application.Run), a timer on the same thread hands each open form to a handler.
    /// Message boxes are answered and their texts kept.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        public static void Run(Action action, Func<Form, bool> handler, DialogResult answer = DialogResult.OK)
        {
            Messages.Clear();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (handled.Contains(form) || !form.Visible)
                            continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            handled.Add(form);
                            Messages.Add(MessageText(form));
                            form.DialogResult = answer;
                        }
                        else if (handler != null)
                        {
                            // Run from the form's queue: Mono fires no tick while a tick runs, so
                            // a message box the handler raises is answered by the next one.
                            handled.Add(form);
                            Form target = form;
                            form.BeginInvoke((Action)(() => { if (!handler(target)) handled.Remove(target); }));
                        }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
        }

        /// <summary>Clicks the first button with this text or name, then lets the events run.</summary>
        public static void Click(Control root, string name)
        {
            Button button = Find<Button>(root, name);
            button.PerformClick();
            Application.DoEvents();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && (c.Name == name || c.Text == name))
                    return (T)c;
                T found = FindOrNull<T>(c, name);
                if (found != null)
                    return found;
            }
            throw new InvalidOperationException("no control " + name);
        }

        private static T FindOrNull<T>(Control root, string name) where T : Control
        {
            try { return Find<T>(root, name); } catch (InvalidOperationException) { return null; }
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo f in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.FieldType == typeof(string) && f.Name.Contains("text"))
                    return (string)f.GetValue(box);
            return box.Text;
        }
    }
}
