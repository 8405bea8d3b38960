using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProjektXPCSoftware.Tests
{
    /// <summary>
    /// The program's window as Main creates it, shown on the test's thread. While it lives, every
    /// modal window that opens is answered: a message box is noted in Messages and confirmed with
    /// Answer (OK unless set), a PIN dialog and a file dialog go to OnPin and OnFileDialog, or are
    /// closed.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public Action<PinManager> OnPin;
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private bool pinBusy;
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public App(bool debug = false)
        {
            closer.Tick += delegate { AnswerDialogs(); };
            closer.Start();
            // The operating cycle's step and the last error's row are static; in the program one
            // window ever sets them, so each test starts them as the program does.
            typeof(Form1).GetField("abfrageSchritt", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, (sbyte)0);
            typeof(Form1).GetField("cachedLetzterFehler", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, (byte)0);
            typeof(Form1).GetField("LetzterFehlerZeile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, (byte)0);
            Form = new Form1(debug);
            Form.Show();
            Pump(300);
        }

        private void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                bool first = answered.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    if (first) Messages.Add(dialog.Text + ": " + text.GetValue(dialog));
                    dialog.DialogResult = Answer;
                }
                else if (dialog is PinManager pin)
                {
                    if (OnPin != null)
                    {
                        Action<PinManager> answer = OnPin;
                        OnPin = null;
                        pinBusy = true;
                        // Answered after this tick, so that a message box it opens is answered too.
                        pin.BeginInvoke(new Action(() => { answer(pin); pinBusy = false; }));
                    }
                    else if (!pinBusy) pin.Close();
                }
                else if (first)
                {
                    Button save = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                    if (save != null) dialog.BeginInvoke(new Action(save.PerformClick)); else dialog.Close();
                }
            }
        }

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));

        public T Field<T>(string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);

        /// <summary>Shows the tab, as a user's click on it does, and clicks the button.</summary>
        public void Click(Button button)
        {
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage page) Form.tabControl1.SelectedTab = page;
            Pump(50);
            button.PerformClick();
            Pump(100);
        }

        /// <summary>Picks a list entry the way a user does, which also commits the choice.</summary>
        public void Choose(ComboBox box, string text)
        {
            box.SelectedIndex = box.FindStringExact(text);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
            Pump(100);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Pump(50);
            }
            return true;
        }

        /// <summary>Waits until the operating cycle has run through all 20 steps n times.</summary>
        public void Cycles(int n)
        {
            for (int i = 0; i < n; i++)
            {
                Form.lbl_Messwert1.Text = "wait";
                Assert.True(WaitFor(() => Form.lbl_Messwert1.Text != "wait", 20));
                Form.label96.Text = "wait";
                Assert.True(WaitFor(() => Form.label96.Text != "wait", 20));
            }
        }

        public void Dispose()
        {
            closer.Stop();
            Form.tmr_Betrieb.Enabled = false;
            Form.Dispose();
            closer.Dispose();
        }
    }
}
