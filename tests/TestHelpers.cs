using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Visual_CCS.Tests
{
    /// <summary>
    /// Drives the program's modal windows as a user would: each step waits for a visible window of
    /// the named type (MessageBoxForm for a message box) and acts on it.
    /// </summary>
    public static class UI
    {
        static Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
        static Timer timer;
        static DateTime deadline;
        static Exception failure;

        public static void Then(string formType, Action<Form> action)
        {
            steps.Enqueue(new KeyValuePair<string, Action<Form>>(formType, action));
            if (timer != null)
                return;
            failure = null;
            deadline = DateTime.Now.AddSeconds(20);
            timer = new Timer();
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>
        /// Posts the step's action, so that a window it opens runs its own loop, in which this
        /// timer goes on ticking.
        /// </summary>
        static void Tick(object sender, EventArgs e)
        {
            Form found = null;
            foreach (Form form in Application.OpenForms)
                if (steps.Count > 0 && form.Visible && form.GetType().Name == steps.Peek().Key)
                    found = form;
            if (found != null)
            {
                Action<Form> action = steps.Dequeue().Value;
                found.BeginInvoke(new MethodInvoker(delegate { Run(action, found); }));
            }
            else if (steps.Count > 0 && DateTime.Now > deadline)
                Run(delegate { throw new Exception("No " + steps.Peek().Key + " window was shown."); }, null);
            if (steps.Count == 0 && timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        static void Run(Action<Form> action, Form form)
        {
            try
            {
                action(form);
            }
            catch (Exception ex)
            {
                failure = ex;
                steps.Clear();
                foreach (Form open in new List<Form>(OpenForms()))
                    open.Close();
            }
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        /// <summary>
        /// Fails the test when a step failed or was never reached.
        /// </summary>
        public static void Done()
        {
            int left = steps.Count;
            steps.Clear();
            if (timer != null)
                timer.Dispose();
            timer = null;
            if (failure != null)
                throw new Exception("A window step failed", failure);
            Assert.AreEqual(0, left, "window steps not reached");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Answers a message box by the text of one of its buttons.
        /// </summary>
        public static Action<Form> Answer(string text)
        {
            return delegate(Form box)
            {
                foreach (Control control in box.Controls)
                    if (control is Button && control.Text.Replace("&", "") == text)
                    {
                        ((Button)control).PerformClick();
                        return;
                    }
                throw new Exception("No button " + text + " on message box");
            };
        }

        static Type SettingsType
        {
            get { return typeof(Program).Assembly.GetType("Visual_CCS.Properties.Settings"); }
        }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)SettingsType.GetProperty("Default").GetValue(null, null); }
        }

        /// <summary>
        /// The settings as a new run of the program sees them.
        /// </summary>
        public static ApplicationSettingsBase NewSettings()
        {
            return (ApplicationSettingsBase)Activator.CreateInstance(SettingsType, true);
        }

        /// <summary>
        /// Writes 1 MiB of used bytes with runs of one byte (offset, length, byte) written in.
        /// </summary>
        public static string MakeRom(string dir, params int[] runs)
        {
            byte[] data = new byte[0x100000];
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(i % 250 + 1);
            for (int r = 0; r < runs.Length; r += 3)
                for (int i = 0; i < runs[r + 1]; i++)
                    data[runs[r] + i] = (byte)runs[r + 2];
            string path = Path.Combine(dir, "game.smc");
            File.WriteAllBytes(path, data);
            return path;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "vccs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
