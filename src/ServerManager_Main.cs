using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using ServerManager.Class.IniControl;

namespace Mivotro
{
    public partial class ServerManager_Main : Form
    {
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Under Mono, libgdiplus hands a private font collection's fonts to Pango as it makes the
        /// collection, and Pango 1.44 or later reads them only then: told that the collection
        /// changed, it draws the fonts added since instead of boxes.
        /// </summary>
        [DllImport("libpangoft2-1.0.so.0")]
        private static extern void pango_fc_font_map_config_changed(IntPtr fontMap);

        /// <summary>
        /// The types of the other forms' DwmSetWindowAttribute declarations, which nothing calls.
        /// </summary>
        public enum DWMWINDOWATTRIBUTE { }
        public enum DWM_WINDOW_CORNER_PREFERENCE { }

        public PrivateFontCollection modernFont = new PrivateFontCollection();
        public int maxServers = 6;

        /// <summary>
        /// This is a relative path, so config.ini is resolved against the current working
        /// directory.
        /// </summary>
        IniFile settingsIni = new IniFile(@"./config.ini");

        readonly string[] serviceKeys = { "name", "process_workdir", "process_bin", "process_params", "process_hidden", "kill_type", "kill_param", "pid_type", "pid_param" };

        // For each slot: its section of config.ini, the process this program started for it,
        // whether the watchdog starts it again, and whether the watchdog is paused for it.
        Dictionary<string, string>[] services;
        Process[] processes;
        bool[] watched;
        bool[] paused;

        public ServerManager_Main()
        {
            InitializeComponent();

            services = new Dictionary<string, string>[maxServers];
            processes = new Process[maxServers];
            watched = new bool[maxServers];
            paused = new bool[maxServers];

            // The editor's banner asks for the bold style, so the family holds both.
            string fonts = Path.Combine(Path.GetDirectoryName(typeof(ServerManager_Main).Assembly.Location), "Resources");
            modernFont.AddFontFile(Path.Combine(fonts, "OpenSans-Regular.ttf"));
            modernFont.AddFontFile(Path.Combine(fonts, "OpenSans-Bold.ttf"));

            // libgdiplus keeps the collection's Pango font map third in its native record.
            if (Type.GetType("Mono.Runtime") != null)
                pango_fc_font_map_config_changed(Marshal.ReadIntPtr((IntPtr)typeof(FontCollection).GetField("_nativeFontCollection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(modernFont), 2 * IntPtr.Size));
        }

        private async void ServerManager_Main_Load(object sender, EventArgs e)
        {
            fixPosition();

            banner.Font = new Font(modernFont.Families[0], banner.Font.Size, FontStyle.Regular, GraphicsUnit.Point);

            IntPtr roundRegion = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            Region = Region.FromHrgn(roundRegion);
            DeleteObject(roundRegion);

            loadSettings();

            if (Properties.Internal.Default.ServerManager_HiddenStart)
                BeginInvoke(new Action(Hide));
            else
                animateForm(1);

            for (int i = 0; i < maxServers; i++)
            {
                if ((bool)Properties.Internal.Default[$"srv{i}_auto"])
                    await ServerManager_handleServer($"srv{i}_start", true);
            }

            watchdog.Start();
        }

        public void fixPosition()
        {
            Rectangle screen = Screen.GetWorkingArea(this);

            Location = new Point(screen.Right - Size.Width - 10, screen.Bottom - Size.Height - 5);
        }

        /// <summary>
        /// Reads each slot's section Service_N of config.ini and shows its name, or "Empty".
        /// </summary>
        public void loadSettings()
        {
            for (int i = 0; i < maxServers; i++)
            {
                services[i] = serviceKeys.ToDictionary(key => key, key => settingsIni.Read(key, $"Service_{i}"));

                Controls.Find($"srv{i}_label", true)[0].Text = services[i]["name"].Length == 0 ? "Empty" : services[i]["name"];
            }
        }

        /// <summary>
        /// buttonName is "srv{N}_start" or "srv{N}_stop". A stop from this window's own Stop
        /// button also keeps the watchdog from starting the slot again; the Settings window's
        /// stop leaves that as it was. The Task ends once the service has stopped, or after five
        /// seconds.
        /// </summary>
        public async Task ServerManager_handleServer(string buttonName, bool fromMainWindow)
        {
            int slot = int.Parse(buttonName.Substring(3, buttonName.IndexOf("_") - 3));
            Dictionary<string, string> service = services[slot];

            if (buttonName.EndsWith("_start"))
            {
                if (!checkService(slot.ToString()) && service["process_bin"].Length > 0)
                    startService(slot);
                return;
            }

            if (fromMainWindow)
                watched[slot] = false;

            Process running = findService(slot);
            if (running == null)
                return;

            switch (service["kill_type"])
            {
                case "cmd":
                    runCommand(service["kill_param"]);
                    break;

                case "auto":
                    if (processes[slot]?.HasExited == false)
                        processes[slot].Kill();
                    break;

                default:
                    running.Kill();
                    break;
            }

            for (int wait = 0; wait < 50 && checkService(slot.ToString()); wait++)
                await Task.Delay(100);
        }

        private void startService(int slot)
        {
            Dictionary<string, string> service = services[slot];
            bool hidden = service["process_hidden"] == "true";

            ProcessStartInfo startInfo = new ProcessStartInfo(service["process_bin"], service["process_params"])
            {
                UseShellExecute = false,
                CreateNoWindow = hidden,
                WindowStyle = hidden ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal
            };

            if (service["process_workdir"].Length > 0)
                startInfo.WorkingDirectory = service["process_workdir"];

            try
            {
                processes[slot] = Process.Start(startInfo);
                watched[slot] = true;
            }
            catch (Win32Exception ex)
            {
                watched[slot] = false;
                MessageBox.Show($"{service["name"]} could not be started: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public bool checkService(string slot)
        {
            return findService(int.Parse(slot)) != null;
        }

        /// <summary>
        /// The slot's running process by its pid_type, or null. "auto": the process this program
        /// started. "cmd": the process whose PID the command line pid_param prints. "name", the
        /// editor's default: a process named pid_param, or named after the executable when
        /// pid_param is empty.
        /// </summary>
        private Process findService(int slot)
        {
            Dictionary<string, string> service = services[slot];

            switch (service["pid_type"])
            {
                case "auto":
                    return processes[slot]?.HasExited == false ? processes[slot] : null;

                case "cmd":
                    int pid;
                    return int.TryParse(runCommand(service["pid_param"]).Split('\n')[0], out pid) ? Process.GetProcesses().FirstOrDefault(process => process.Id == pid) : null;

                default:
                    string name = service["pid_param"].Length > 0 ? service["pid_param"] : Path.GetFileNameWithoutExtension(service["process_bin"]);
                    return name.Length > 0 ? Process.GetProcessesByName(name).FirstOrDefault() : null;
            }
        }

        /// <summary>
        /// Runs a command line, its first word the program and the rest its arguments, and gives
        /// what it printed, or "" when it can't be run.
        /// </summary>
        private static string runCommand(string commandLine)
        {
            string[] command = commandLine.Trim().Split(new[] { ' ' }, 2);

            try
            {
                using (Process process = Process.Start(new ProcessStartInfo(command[0], command.Length > 1 ? command[1] : "") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true }))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return output;
                }
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
            {
                return "";
            }
        }

        public void pauseServiceAutoRestart(string slot)
        {
            paused[int.Parse(slot)] = true;
        }

        public void unpauseServiceAutoRestart(string slot)
        {
            paused[int.Parse(slot)] = false;
        }

        /// <summary>
        /// Starts again each service that this program started, unless the watchdog is paused for
        /// it or it was stopped with its Stop button.
        /// </summary>
        private void watchdog_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < maxServers; i++)
            {
                if (watched[i] && !paused[i] && !checkService(i.ToString()))
                    startService(i);
            }
        }

        private async void ServerManager_ButtonHandler(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            switch (button.Name)
            {
                case "settingsButton":
                    this.animateForm(2);
                    Program.settings.animateForm(1);
                    break;

                case "exitButton":
                    // Disposed here, so that the icon leaves the tray before the program ends.
                    trayIcon.Dispose();
                    Application.Exit();
                    break;

                default:
                    await ServerManager_handleServer(button.Name, true);
                    break;
            }
        }

        private void trayIcon_Click(object sender, EventArgs e)
        {
            animateForm(1);
        }

        /// <summary>
        /// 1 fades in and 2 fades out.
        /// </summary>
        public void animateForm(int Animation)
        {
            resetAnimations();

            switch (Animation)
            {
                // Fade In
                case 1:
                    Opacity = 0;
                    Show();

                    Fade.Tick += new EventHandler(fadeIn);
                break;

                // Fade Out
                case 2:
                    Fade.Tick += new EventHandler(fadeOut);
                break;
            }

            Fade.Start();
        }

        public void resetAnimations()
        {
            Fade.Tick -= new EventHandler(fadeIn);
            Fade.Tick -= new EventHandler(fadeOut);
            Fade.Stop();
            Fade.Interval = 10;
        }

        public void fadeOut(object sender, EventArgs e)
        {
            if (Opacity <= 0)
            {
                Hide();
                resetAnimations();
            }
            else Opacity -= 0.05;
        }

        public void fadeIn(object sender, EventArgs e)
        {
            if (Opacity >= 1)
            {
                Activate();
                BringToFront();
                resetAnimations();
            }
            else Opacity += 0.05;
        }
    }
}
