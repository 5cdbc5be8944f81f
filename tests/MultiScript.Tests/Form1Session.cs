using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MultiScript;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiScript.Tests
{
    // Starts Form1 in a fresh working folder (its C:\... paths land there under Mono)
    // with no saved settings, and works it through its own buttons and dialogs.
    public abstract class Form1Session : IDisposable
    {
        /// <summary>
        /// Same key as Form4 uses; deleted below so each test starts with no saved settings.
        /// </summary>
        protected const string KeyPath = @"Software\Garmezo\MultiScript";
        protected readonly string dir;
        protected readonly List<string> messages = new List<string>();
        readonly List<Exception> errors = new List<Exception>();
        protected Form1 form;

        protected Form1Session()
        {
            dir = Path.Combine(Path.GetTempPath(), "multiscript-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // False means no exception when the key is already absent.
            Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
            // Mono's file dialog would reopen an earlier run's deleted folder, falling back to a missing ~/Desktop.
            System.IO.File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "mwf_config"));
            // Exceptions raised on the UI thread are collected here instead of shown; Dispose
            // fails the test if any arrived.
            Application.ThreadException += Collect;
            // Gives the test thread a WinForms context, so work posted back to the UI runs
            // whenever DoEvents or a modal loop pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = Start();
        }

        public void Dispose()
        {
            // The form goes before its folder is deleted; the assertion comes last so cleanup
            // happens even when it fails.
            form.Dispose();
            Directory.Delete(dir, true);
            Application.ThreadException -= Collect;
            Assert.Empty(errors);
        }

        void Collect(object sender, ThreadExceptionEventArgs e) => errors.Add(e.Exception);

        protected static Form1 Start()
        {
            var started = new Form1();
            started.Show();
            return started;
        }

        /// <summary>
        /// Reads a private Form1 field by name; a wrong name makes GetField return null and this
        /// throw NullReferenceException.
        /// </summary>
        protected T Field<T>(string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        protected ListBox Drawings => Field<ListBox>("listBox1");
        protected ListBox Results => Field<ListBox>("listBox2");
        protected ComboBox Scripts => Field<ToolStripComboBox>("toolStripComboBox1").ComboBox;

        /// <summary>
        /// Compared as ToString values, one per drawing in list order.
        /// </summary>
        protected string[] Statuses() =>
            Field<System.Collections.IList>("fileStatuses").Cast<object>().Select(s => s.ToString()).ToArray();

        protected string File(string name, string text = "")
        {
            string path = Path.Combine(dir, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        // Writes a script into the scripts folder and chooses it in the script list.
        protected string ChooseScript(string name, string text)
        {
            string path = Path.Combine(@"C:\User Files\Scripts", name);
            System.IO.File.WriteAllText(path, text);
            form.PopulateScriptComboBox();
            Scripts.SelectedItem = name;
            return path;
        }

        // Saves the run's timeout through Options.
        protected void SaveTimeout(string seconds) => Press("toolStripButton4", dialog =>
        {
            dialog.Controls.OfType<TextBox>().Single().Text = seconds;
            Click(dialog, "OK");
        });

        // Presses a toolbar button unless disabled; each modal dialog that it opens, in turn, goes to the next answer.
        protected void Press(string button, params Action<Form>[] answers)
        {
            // The timer is started before the click because PerformClick blocks while a modal
            // dialog is open; ticks still arrive through the dialog's message loop.
            var queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The newest modal form, skipping the one just answered while it is still
                    // closing. A dialog with no answer left is never closed, so the click never
                    // returns.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                    if (dialog == null || queue.Count == 0) return;
                    answered = dialog;
                    queue.Dequeue()(dialog);
                };
                timer.Start();
                ToolStripButton pressed = Field<ToolStripButton>(button);
                if (pressed.Enabled) pressed.PerformClick(); // as on .NET; Mono's PerformClick ignores Enabled
            }
            // Every answer must have been used, so an expected dialog that never opened fails
            // here.
            Assert.Empty(queue);
        }

        protected static void Click(Form dialog, string button) =>
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();

        // Answers a message (Form5) or About (Form2): keeps its text and presses OK.
        protected void Ok(Form dialog)
        {
            // Label texts joined by spaces; for About this is the name and version, then the
            // description.
            messages.Add(string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text)));
            Click(dialog, "OK");
        }

        protected void Drop(params string[] files)
        {
            var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // Calls the protected handler directly, so the drag-enter step and any effect checks
            // are skipped.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Drawings, new object[] { args });
            Drawings.Refresh();
        }

        protected void WaitFor(Func<bool> done)
        {
            // Waits at most 60 seconds; on failure the message lists the results so far.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done() && DateTime.Now < end)
            {
                // Lets the form handle events that the run posts back to the UI thread.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done(), string.Join(" | ", Results.Items.Cast<object>()));
        }
    }
}
