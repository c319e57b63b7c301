using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RenvoZo.Tests
{
    /// <summary>
    /// Makes Form1 as Program.Main does and drives it as a user would: tabs, clicks and typed
    /// text. Message boxes the form shows are closed (with the answer set in Answer) and their
    /// texts kept in Messages, and a file dialog is answered with FileAnswer, so an unattended
    /// run never blocks on one.
    /// </summary>
    internal sealed class FormHarness : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        public string Answer = "OK";
        public string FileAnswer;
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        /// <summary>Clears the files the program keeps in its folder, so each test starts afresh.</summary>
        public static void ClearSavedFiles()
        {
            foreach (string name in new[] { "IPAddress.txt", "UserApplicationSettings.txt", "UserQuickCmdList.txt", "Settings.ini" })
                File.Delete(Path.Combine(Application.StartupPath, name));
        }

        public FormHarness()
        {
            closer.Interval = 50;
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            Form = new Form1();
            Form.Show();
            Pump(200);
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Tab(int index)
        {
            Get<TabControl>("tabControl1").SelectedIndex = index;
            Pump(50);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump(100);
        }

        public void Type(string control, string text)
        {
            Get<Control>(control).Text = text;
            Pump(20);
        }

        public string Lines(string listBox)
        {
            return string.Join("\n", Get<ListBox>(listBox).Items.Cast<object>());
        }

        /// <summary>Lets timers, reader events and message boxes run until the condition holds.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Pump(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public object Field(string name)
        {
            return typeof(Form1).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Form);
        }

        public void SetField(string name, object value)
        {
            typeof(Form1).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Form, args);
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (box != Form && box.GetType().Name == "DialogForm")
                {
                    // Mono's file dialog: the second combo box is the file name.
                    box.Controls.Cast<Control>().OfType<ComboBox>().ElementAt(1).Text = FileAnswer;
                    box.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                    continue;
                }
                if (box == Form || box.GetType().Name != "MessageBoxForm")
                    continue;
                var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == Answer);
                if (answer != null)
                    answer.PerformClick();
                else
                    box.Close();
            }
        }

        public void Dispose()
        {
            closer.Stop();
            if (!Form.IsDisposed)
                Form.Dispose();
            Pump(50);
        }
    }
}
