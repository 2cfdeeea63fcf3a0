using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.XTrend.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FS.Tests
{
    /// <summary>A fresh working folder per test, and answers for the modal windows a job opens.</summary>
    static class TestEnv
    {
        /// <summary>Makes an empty working folder current and points the data server at a folder in it.</summary>
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fs-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            CustomConfig.RemotingURI = Path.Combine(dir, "server");
            return dir;
        }

        /// <summary>Once a form whose type name is typeName opens, runs act on it (on the UI thread).</summary>
        public static void WhenShown(string typeName, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        /// <summary>Gives f the X input focus, as a window manager would; Mono's active form follows it.</summary>
        public static void Focus(Form f)
        {
            Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            x11.GetMethod("XSetInputFocus", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] {
                x11.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), f.Handle, 2, IntPtr.Zero });
            Application.DoEvents();
        }

        /// <summary>Answers the next message box with result and returns a holder of its text.</summary>
        public static Func<string> AnswerMessageBox(DialogResult result)
        {
            string text = null;
            WhenShown("MessageBoxForm", f =>
            {
                // Mono's message box paints its text; it is kept in a private field.
                text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) + "\n" + f.Text;
                f.DialogResult = result;
                f.Close();
            });
            return () => text;
        }
    }
}
