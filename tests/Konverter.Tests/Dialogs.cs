using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Converter.Tests
{
    /// <summary>
    /// Answers the modal dialogs and message boxes that the code under test opens, so that no test
    /// waits for a hand. Each one is recorded as "type|caption|text" and closed with the result the
    /// handler gives; a handler may also work the form itself and return DialogResult.None to leave
    /// it open.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Func<Form, DialogResult> answer;
        private readonly Timer timer = new Timer { Interval = 30 };

        static Dialogs()
        {
            // Mono's file dialog opens on the Desktop folder; where that is missing, it may stop
            // on a message box of its own, inside the answering tick, before the file is taken.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public Dialogs(Func<Form, DialogResult> answer)
        {
            this.answer = answer;
            timer.Tick += (sender, e) => Answer();
            timer.Start();
        }

        /// <summary>Answers every dialog with the given results in turn, then with No.</summary>
        public Dialogs(params DialogResult[] results) : this(Sequence(results)) { }

        public static string TextOf(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(form) : form.Text;
        }

        private static Func<Form, DialogResult> Sequence(DialogResult[] results)
        {
            var queue = new Queue<DialogResult>(results);
            return form => queue.Count > 0 ? queue.Dequeue() : DialogResult.No;
        }

        private void Answer()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
            {
                handled.Add(form);
                Seen.Add(form.GetType().Name + "|" + form.Text + "|" + TextOf(form));
                var result = answer(form);
                if (result != DialogResult.None)
                {
                    form.DialogResult = result;
                }
            }
        }

        public void Dispose() => timer.Dispose();
    }
}
