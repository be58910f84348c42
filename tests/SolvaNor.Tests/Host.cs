// Test helpers: one add-in, started once in one example host (Globals can be set once), on one
// UI thread that every test runs on; and an answerer for the message boxes a job shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using WordHost;

namespace SolvaNor.Tests
{
    /// <summary>Closes the host when the tests are done, so that its UI thread ends.</summary>
    public sealed class HostFixture : IDisposable
    {
        public void Dispose() { Host.Stop(); }
    }

    [Xunit.CollectionDefinition("Word")]
    public class WordCollection : Xunit.ICollectionFixture<HostFixture> { }

    internal static class Host
    {
        private static HostForm form;
        private static Thread thread;

        internal static void Stop()
        {
            if (form == null) return;
            form.Invoke((Action)form.Close);
            thread.Join();
        }

        /// <summary>Runs the test on the host's UI thread, with a new document made of these lines.</summary>
        internal static void Run(string[] lines, Action<HostForm> test)
        {
            if (form == null)
            {
                var ready = new ManualResetEvent(false);
                thread = new Thread(() =>
                {
                    form = new HostForm(new string[0]);
                    form.Show();
                    ready.Set();
                    System.Windows.Forms.Application.Run(form);
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            form.Invoke((Action)(() =>
            {
                try
                {
                    foreach (CustomTaskPane pane in form.TaskPanes) pane.Visible = false;
                    ThisAddIn.subject_in_chuan_di = "";
                    form.Open(lines);
                    form.ShowState();
                    test(form);
                }
                catch (Exception e) { error = e; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Clicks the ribbon control of that name, as Word does, and lets the host show the result.</summary>
        internal static void Press(this HostForm host, string name)
        {
            host.Find(name).PerformClick();
            host.ShowState();
        }

        /// <summary>A PNG file of that size in pixels (a picture of 0.75 pt a pixel).</summary>
        internal static string Image(int width, int height)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "solvanor-" + width + "x" + height + ".png");
            using (var bitmap = new System.Drawing.Bitmap(width, height)) bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        internal static CustomTaskPane Pane(this HostForm host, string title) { return host.TaskPanes.First(p => p.Title == title); }

        internal static T Get<T>(this CustomTaskPane pane, string name) where T : Control { return (T)pane.Control.Controls.Find(name, true)[0]; }
    }

    /// <summary>Answers each message box that opens while it lives, in order, and keeps its text.</summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) =>
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!box.GetType().FullName.EndsWith("MessageBoxForm") || !box.Visible || !answered.Add(box)) continue;
                    Texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }
}
