using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mivotro;
using Mivotro.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerManager.Tests
{
    /// <summary>
    /// Starts the program through Program.Main, on a thread of the tests' own, in a new temporary
    /// folder that holds the given config.ini, and works its windows on that thread as a user would.
    /// The services the tests start are /bin/sleep with 30xx seconds, ended by Exit; the command
    /// lines that look for them start with ^ so that they don't find each other.
    /// </summary>
    static class App
    {
        // Mono's WinForms posts await continuations through a control of the first thread that
        // made one, so every start runs on this one thread, each after the last has ended.
        static readonly BlockingCollection<bool> starts = new BlockingCollection<bool>();
        static readonly AutoResetEvent ended = new AutoResetEvent(false);
        static bool running;

        static App()
        {
            Thread thread = new Thread(() =>
            {
                foreach (bool start in starts.GetConsumingEnumerable())
                {
                    Program.Main();
                    ended.Set();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Start(string config)
        {
            Exit(false);
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "servermanager-" + Guid.NewGuid())).FullName);
            File.WriteAllText("config.ini", config);

            Program.main = null;
            running = true;
            starts.Add(true);
            Assert.True(WaitFor(() => Program.main?.IsHandleCreated == true, false));
            On(() => 0);
        }

        /// <summary>
        /// Ends the program by its Exit button, as a user does, on the main window brought back;
        /// then its services and, unless kept, the saved switches.
        /// </summary>
        public static void Exit(bool resetSettings = true)
        {
            if (running)
            {
                Post(() =>
                {
                    Program.main.Show();
                    Find<Button>(Program.main, "exitButton").PerformClick();
                });
                Assert.True(Exited());
            }
            Shell("pkill", "-f \"^(/bin/)?sleep 30\"");
            if (resetSettings)
                Internal.Default.Reset();
        }

        public static bool Exited()
        {
            running = !ended.WaitOne(10000);
            return !running;
        }

        public static T On<T>(Func<T> f) => (T)Program.main.Invoke(f);

        /// <summary>Runs a on the program's thread without waiting, as a click does.</summary>
        public static void Post(Action a) => Program.main.BeginInvoke(a);

        /// <summary>Polls the condition, on the program's thread unless told, for ten seconds.</summary>
        public static bool WaitFor(Func<bool> condition, bool onProgram = true)
        {
            for (var clock = Stopwatch.StartNew(); clock.ElapsedMilliseconds < 10000; Thread.Sleep(50))
            {
                if (onProgram ? On(condition) : condition())
                    return true;
            }
            return false;
        }

        public static bool Shown(Form form) => WaitFor(() => form.Visible && form.Opacity >= 1);

        public static bool Hidden(Form form) => WaitFor(() => !form.Visible);

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static string Text(Form form, string name) => On(() => Find<Control>(form, name).Text);

        public static bool Checked(Form form, string name) => On(() => Find<Control>(form, name) is CheckBox box ? box.Checked : Find<RadioButton>(form, name).Checked);

        /// <summary>Clicks the control as the mouse does: a label's click carries MouseEventArgs.</summary>
        public static void Click(Form form, string name)
        {
            Post(() =>
            {
                Control control = form.Controls.Find(name, true)[0];
                EventArgs e = control is Label ? new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) : EventArgs.Empty;
                Raise(control, "OnClick", e);
            });
        }

        public static void Raise(object target, string method, EventArgs e) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });

        /// <summary>Waits for the message box and presses one of its buttons; gives its text.</summary>
        public static string Answer(string button)
        {
            Form box = null;
            Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !f.IsDisposed)) != null));
            string text = On(() => box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box).ToString());
            Post(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
            Assert.True(WaitFor(() => !box.Modal));
            return text;
        }

        public static string Slot(int slot, int seconds, string rest) =>
            $"[Service_{slot}]\nname=Sleep {seconds}\nprocess_bin=/bin/sleep\nprocess_params={seconds}\n{rest}\n";

        public static bool Running(int seconds) => Shell("pgrep", $"-f \"^(/bin/)?sleep {seconds}\"") == 0;

        public static int Shell(string program, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        public static void OpenSettings()
        {
            Assert.True(Shown(Program.main));
            Post(() => Find<Button>(Program.main, "settingsButton").PerformClick());
            Assert.True(Shown(Program.settings));
        }

        /// <summary>Opens Settings, then the editor by a click on the slot's name.</summary>
        public static void OpenEditor(int slot)
        {
            OpenSettings();
            Click(Program.settings, $"srv{slot}_label");
            Assert.True(Shown(Program.settingspopout));
        }
    }
}
