using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Drives forms as a user would: finds controls and menu items, pumps messages.</summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the menu item reached by the given texts in the form's main menu.</summary>
        public static void Menu(Form form, params string[] path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void Until(Func<bool> done, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting; unexpected: " + string.Join(" | ", Unexpected));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static System.Windows.Forms.Timer timer;
        static Form handled;
        static DateTime since = DateTime.MaxValue;

        /// <summary>Messages and dialogs that opened with no answer queued; each was closed.</summary>
        public static readonly List<string> Unexpected = new List<string>();

        /// <summary>Drops answers and records left by an earlier test.</summary>
        public static void Reset()
        {
            answers.Clear();
            Unexpected.Clear();
        }

        public static int Pending
        {
            get { return answers.Count; }
        }

        /// <summary>
        /// Queues answers for the next modal windows (message boxes, dialogs), in order. A modal
        /// window with no answer waiting is closed after a while and recorded in Unexpected.
        /// </summary>
        public static void Answer(params Action<Form>[] actions)
        {
            foreach (Action<Form> action in actions)
                answers.Enqueue(action);
            if (timer == null)
            {
                timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        static void Tick(object sender, EventArgs e)
        {
            // Not the start splash: shown on a thread of its own, it stays listed after it ends. A worker's message box counts.
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != handled && !(f is RateAnalysis.WelcomePage));
            if (modal == null)
            {
                since = DateTime.MaxValue;
                return;
            }
            if (answers.Count > 0)
            {
                // Posted, so a window the answer opens in turn is answered too.
                handled = modal;
                Action<Form> answer = answers.Dequeue();
                modal.BeginInvoke((Action)(() => answer(modal)));
            }
            else if (since == DateTime.MaxValue)
                since = DateTime.Now;
            else if (DateTime.Now - since > TimeSpan.FromSeconds(5))
            {
                Unexpected.Add(modal.Text + ": " + Message(modal));
                handled = modal;
                modal.BeginInvoke((Action)(() => modal.DialogResult = DialogResult.Cancel));
            }
        }

        /// <summary>Calls a control's protected handler, as the input it stands for (a double click, a node click, a key) would.</summary>
        public static object Raise(Control control, string method, EventArgs e)
        {
            return control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>The text of a message box.</summary>
        public static string Message(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(box);
        }

        /// <summary>An answer that records a message box's text and presses the button.</summary>
        public static Action<Form> Press(DialogResult result, List<string> texts = null)
        {
            return box =>
            {
                if (texts != null)
                    texts.Add(Message(box));
                box.DialogResult = result;
            };
        }

        /// <summary>An answer that types a file name into an open or save dialog and accepts it.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>True once a window with this title is on the X display (another program's too).</summary>
        public static bool WindowShown(string title)
        {
            return WindowWidth(title) > 0;
        }

        /// <summary>The drawn width of the window with this title on the X display; 0 while there is none.</summary>
        public static int WindowWidth(string title)
        {
            System.Diagnostics.ProcessStartInfo xwininfo = new System.Diagnostics.ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            // A line reads: 0x200177 "title": ("class" "class")  934x490+-4+-23  +169+248
            System.Text.RegularExpressions.Match line = System.Text.RegularExpressions.Regex.Match(System.Diagnostics.Process.Start(xwininfo).StandardOutput.ReadToEnd(),
                "\"" + System.Text.RegularExpressions.Regex.Escape(title) + "\": \\(.*?\\)\\s+(\\d+)x");
            return line.Success ? int.Parse(line.Groups[1].Value) : 0;
        }

        public static void Wait(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            Until(() => DateTime.Now >= end);
        }
    }
}
