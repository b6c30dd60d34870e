using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Normalization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Normalization.Tests
{
    /// <summary>
    /// Drives the program as a user would: one main window, shown once on one UI thread, and the
    /// modal windows that a job opens answered in turn by a timer. Message boxes are read through
    /// Mono's own MessageBoxForm, since the tests run under Mono.
    /// </summary>
    static class App
    {
        public static readonly string Settings = Path.Combine(Path.GetTempPath(), "normalization-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string SettingsFolder = Path.Combine(Settings, "dormeRia");
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static FRMMAIN main;

        static App()
        {
            // The program keeps its settings under LocalApplicationData, which Mono takes from
            // XDG_DATA_HOME: the tests start with no settings, as on a first start.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Settings);
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (Action a in queue.GetConsumingEnumerable())
                    a();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs body on the UI thread with the main window shown.
        /// </summary>
        public static void Run(Action<FRMMAIN> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    if (main == null)
                    {
                        main = new FRMMAIN();
                        main.Show();
                    }
                    body(main);
                }
                catch (Exception e)
                {
                    error = e;
                }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The UI thread did not finish the job.");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Calls start, and answers each modal window it opens, newest first, with the next
        /// handler; fails when a handler is left over.
        /// </summary>
        public static void Answer(Action start, params Action<Form>[] handlers)
        {
            var pending = new Queue<Action<Form>>(handlers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null || pending.Count == 0)
                    return;
                seen.Add(f);
                Action<Form> h = pending.Dequeue();
                f.BeginInvoke(new Action(() => h(f)));
            };
            timer.Start();
            try
            {
                start();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(pending);
        }

        /// <summary>
        /// A handler that keeps the message box's text, or an output window's, and closes it.
        /// </summary>
        public static Action<Form> Read(List<string> texts, DialogResult reply = DialogResult.OK)
        {
            return f =>
            {
                texts.Add(f is frmOut ? Get<TextBox>(f, "txtOut").Text.Replace(Environment.NewLine, "\n") : Get<string>(f, "msgbox_text"));
                f.DialogResult = reply;
                f.Close();
            };
        }

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                    return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Calls one of the form's own event handlers, as a click on that control would.
        /// </summary>
        public static void Call(object form, string handler, object args = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { form, args ?? EventArgs.Empty });
        }

        /// <summary>
        /// Writes a scheme in the .nor layout and opens it. An FD is written as "A,B>C".
        /// </summary>
        public static string Open(FRMMAIN main, string attrs, params string[] fds)
        {
            var lines = new List<string> { "NOR", "0", "test scheme" };
            string[] names = attrs.Split(' ');
            lines.Add(names.Length.ToString());
            foreach (string n in names)
                lines.AddRange(new[] { n, "Text" });
            lines.Add(fds.Length.ToString());
            foreach (string fd in fds)
            {
                string[] l = fd.Split('>')[0].Split(',');
                string[] r = fd.Split('>')[1].Split(',');
                lines.AddRange(new[] { r.All(l.Contains).ToString(), l.Length.ToString(), r.Length.ToString() });
                lines.AddRange(l.Concat(r));
            }
            string path = Path.Combine(Settings, "scheme.nor");
            Directory.CreateDirectory(Settings);
            File.WriteAllLines(path, lines, Encoding.UTF8);
            main.scLoad(path, false);
            return path;
        }

        public static DataGridView Attrs(FRMMAIN main)
        {
            return Get<DataGridView>(main, "GridAttr");
        }

        public static DataGridView FDs(FRMMAIN main)
        {
            return Get<DataGridView>(main, "GridFD");
        }

        public static List<string> Column(DataGridView g, string column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => (r.Cells[column].Value ?? "").ToString()).ToList();
        }
    }
}
