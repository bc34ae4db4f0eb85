/*
 * Hosts the application's main form on the test thread and drives it. The constructor copies the
 * template beside the executable, installs a Windows Forms synchronization context, starts a
 * polling timer, then pumps messages until start-up is over. Tests queue answers in Answers, and
 * the timer's Answer handler takes them in order as message boxes, file dialogs or other modal
 * forms appear, recording each message box text in Messages. Dispose undoes this setup. Parallel
 * test runs are disabled for the assembly because every window shares the same startup folder and
 * files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5._4;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaskGen.Tests
{
    /// <summary>
    /// Starts frmMain as the program does, with its start-up rebuild, and answers the message boxes and
    /// file dialogs it opens. The program keeps its files beside its executable, which under the test
    /// host is the host's folder, so the template is put there for the run and removed again.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        public static readonly string Folder = Application.StartupPath;
        public readonly frmMain Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<object> Answers = new Queue<object>();
        /// <summary>
        /// Fires on the UI thread every 50 ms, including while a modal dialog runs its own message
        /// loop, so dialogs can be answered without another thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer m_Answer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Saved so Dispose can restore whatever context the test thread had before.
        /// </summary>
        private readonly SynchronizationContext m_Context = SynchronizationContext.Current;

        public MainWindow()
        {
            // Overwrites any task.dat left behind by an earlier run.
            File.Copy(TempFolder.Template, Path.Combine(Folder, "task.dat"), true);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            m_Answer.Tick += Answer;
            m_Answer.Start();
            Form = new frmMain();
            Form.Show();
            // Start-up is over once the form is visible and no frmInitialize remains open.
            Pump(() => Form.Visible && Application.OpenForms.OfType<frmInitialize>().Count() == 0);
        }

        public T Get<T>(string field)
        {
            return FormDriver.Get<T>(Form, field);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>Lets queued invokes and timers run until the condition holds.</summary>
        public void Pump(Func<bool> until)
        {
            // A 20-second limit turns a hang into a failed assertion instead of a stuck run.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!until())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void Answer(object sender, EventArgs e)
        {
            // ToArray takes a snapshot, because answering a form can close it and change OpenForms
            // during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                object answer = Answers.Count > 0 ? Answers.Peek() : null;
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(FormDriver.Get<string>(open, "msgbox_text"));
                    // An Action at the head of the queue runs while the box is still open. A
                    // DialogResult queued next then closes the box, and with none queued the box
                    // closes with Yes.
                    if (answer is Action)
                        ((Action)Answers.Dequeue())();
                    open.DialogResult = Answers.Count > 0 && Answers.Peek() is DialogResult ? (DialogResult)Answers.Dequeue() : DialogResult.Yes;
                }
                else if (open.GetType().Name == "DialogForm" && answer is string)
                {
                    // The dialog form's owner field holds the file dialog object. Its file name
                    // box is filled with the queued path and its open/save button is clicked.
                    object dialog = FormDriver.Get<object>(open, "owner");
                    FormDriver.Get<ComboBox>(dialog, "fileNameComboBox").Text = (string)Answers.Dequeue();
                    FormDriver.Get<Button>(dialog, "openSaveButton").PerformClick();
                }
                else if (open.Modal && answer is Action<Form>)
                {
                    ((Action<Form>)Answers.Dequeue())(open);
                }
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            m_Answer.Dispose();
            SynchronizationContext.SetSynchronizationContext(m_Context);
            // Removes the task folder under the startup folder, which holds the database the tests
            // used.
            Directory.Delete(Path.Combine(Folder, "task"), true);
            File.Delete(Path.Combine(Folder, "task.dat"));
        }
    }
}
