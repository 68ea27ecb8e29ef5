/*
 * Drives the whole program through App. Each test starts it with its own config.ini, presses its
 * buttons on the program's thread, and checks the /bin/sleep services with pgrep. Each service
 * sleeps a different number of seconds, from 3001 upward, so no test's pattern matches another
 * test's process. Dispose calls Exit after every test, which ends the program, kills the sleeps
 * and resets the saved switches. Tests run one at a time because of the assembly's
 * CollectionBehavior.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mivotro;
using Mivotro.Properties;
using Xunit;
using static ServerManager.Tests.App;

namespace ServerManager.Tests
{
    public class MainWindowTests : IDisposable
    {
        public void Dispose() => Exit();

        /// <summary>
        /// The click is posted and not awaited, so each effect has to be polled for with WaitFor.
        /// </summary>
        static void Press(string button) => Post(() => Find<Button>(Program.main, button).PerformClick());

        [Fact]
        public void Start_shows_the_slots_starts_the_auto_start_ones_and_hides_to_the_tray()
        {
            // Saved before Start because Load reads these switches while it runs. Only slot 1
            // starts by itself, and the window goes to the tray.
            Internal.Default.srv1_auto = true;
            Internal.Default.ServerManager_HiddenStart = true;
            Internal.Default.Save();

            Start(Slot(1, 3001, "pid_type=auto") + Slot(2, 3002, "pid_type=auto"));

            // Slots 0 and 3 to 5 have no section, so their names read as "" and show "Empty".
            Assert.Equal(new[] { "Empty", "Sleep 3001", "Sleep 3002", "Empty", "Empty", "Empty" }, Enumerable.Range(0, 6).Select(i => Text(Program.main, $"srv{i}_label")));
            Assert.False(On(() => Program.main.Visible));
            Assert.True(WaitFor(() => Running(3001), false));
            // Slot 2 has no auto switch. The watchdog restarts only slots that were started, so
            // slot 2 stays down.
            Assert.False(Running(3002));

            // trayIcon is private, so it is read by reflection. Raising its OnClick runs
            // trayIcon_Click, which fades the window in.
            NotifyIcon tray = (NotifyIcon)typeof(ServerManager_Main).GetField("trayIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Program.main);
            Assert.True(tray.Visible);
            Post(() => Raise(tray, "OnClick", EventArgs.Empty));
            Assert.True(Shown(Program.main));
        }

        [Fact]
        public void Start_button_runs_the_executable_with_its_parameters_in_its_working_directory()
        {
            string workdir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "servermanager-" + Guid.NewGuid())).FullName;
            // sh writes its working directory into "where" and then execs sleep 3003, which proves
            // both the parameters and the working directory.
            Start($"[Service_0]\nname=Shell\nprocess_workdir={workdir}\nprocess_bin=/bin/sh\nprocess_params=-c \"pwd > where; exec sleep 3003\"\nprocess_hidden=true\npid_type=auto\n");

            Press("srv0_start");

            Assert.True(WaitFor(() => Running(3003), false));
            Assert.Equal(workdir, File.ReadAllText(Path.Combine(workdir, "where")).Trim());
        }

        [Fact]
        public void Stop_button_stops_by_kill_type_pid_cmd_and_auto()
        {
            // Slot 0 kills the process that pgrep finds, slot 1 runs pkill, and slot 2 kills the
            // process it started. The ^ ties each pattern to a command line that starts with
            // /bin/sleep, so it can't match the pgrep or pkill lines that carry it.
            Start(Slot(0, 3004, "kill_type=pid\npid_type=cmd\npid_param=pgrep -f \"^/bin/sleep 3004\"")
                + Slot(1, 3005, "kill_type=cmd\nkill_param=pkill -f \"^/bin/sleep 3005\"\npid_type=cmd\npid_param=pgrep -f \"^/bin/sleep 3005\"")
                + Slot(2, 3006, "kill_type=auto\npid_type=auto"));
            for (int i = 0; i < 3; i++)
                Press($"srv{i}_start");
            Assert.True(WaitFor(() => Running(3004) && Running(3005) && Running(3006), false));

            for (int i = 0; i < 3; i++)
                Press($"srv{i}_stop");

            Assert.True(WaitFor(() => !Running(3004) && !Running(3005) && !Running(3006), false));
        }

        [Fact]
        public void checkService_finds_a_service_by_name_cmd_and_auto()
        {
            // sleep is copied under a name of its own, so that pid_type=name, with pid_param
            // empty, looks for "napper", taken from process_bin.
            string napper = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "servermanager-" + Guid.NewGuid())).FullName, "napper");
            File.Copy("/bin/sleep", napper);
            Start($"[Service_0]\nname=Napper\nprocess_bin={napper}\nprocess_params=3007\npid_type=name\n"
                + Slot(1, 3008, "pid_type=cmd\npid_param=pgrep -f \"^/bin/sleep 3008\"")
                + Slot(2, 3009, "pid_type=auto"));
            string[] slots = { "0", "1", "2" };
            // Before any start, no slot is found running.
            Assert.DoesNotContain(true, On(() => slots.Select(Program.main.checkService).ToArray()));

            for (int i = 0; i < 3; i++)
                Press($"srv{i}_start");

            Assert.True(WaitFor(() => slots.All(Program.main.checkService)));
            // Slot 0 has no kill_type, so the default case kills the process that was found by
            // name.
            Press("srv0_stop");
            Assert.True(WaitFor(() => !Program.main.checkService("0")));
        }

        [Fact]
        public void checkService_counts_an_empty_slot_a_command_that_cannot_run_and_an_output_that_is_no_PID_as_not_running()
        {
            // Slot 0 has no section. Slot 1's command can't run, so it gives "". Slot 2 prints
            // "hello", which is no PID. Slot 3's pid_param is empty. Slot 4 has no pid_param and
            // no process_bin, so the name is empty and no lookup is made.
            Start("[Service_1]\npid_type=cmd\npid_param=/nonexistent/command\n[Service_2]\npid_type=cmd\npid_param=echo hello\n[Service_3]\npid_type=cmd\n[Service_4]\npid_type=name\n");

            Assert.Equal(new[] { false, false, false, false, false }, On(() => new[] { "0", "1", "2", "3", "4" }.Select(Program.main.checkService).ToArray()));
        }

        [Fact]
        public void Watchdog_restarts_a_dead_service_unless_it_is_paused_or_was_stopped_with_its_button()
        {
            Start(Slot(0, 3010, "pid_type=auto\nkill_type=auto") + Slot(1, 3011, "pid_type=auto\nkill_type=auto") + Slot(2, 3012, "pid_type=auto\nkill_type=auto"));
            for (int i = 0; i < 3; i++)
                Press($"srv{i}_start");
            Assert.True(WaitFor(() => Running(3010) && Running(3011) && Running(3012), false));
            // Pauses slot 1 through the same public method that the Settings window uses.
            On(() => { Program.main.pauseServiceAutoRestart("1"); return 0; });
            // The Stop button clears watched for slot 2, so the watchdog leaves it dead.
            Press("srv2_stop");
            Assert.True(WaitFor(() => !Running(3012), false));

            // Kills slots 0 and 1 from outside the program, so both stay watched and only the
            // pause tells them apart.
            Shell("pkill", "-f \"^/bin/sleep 301[01]\"");

            Assert.True(WaitFor(() => Running(3010), false));
            // A restart that never comes can't be polled for, so the test waits long enough for
            // the ticks that restarted slot 0 to have reached slots 1 and 2.
            Thread.Sleep(4500);
            Assert.False(Running(3011));
            Assert.False(Running(3012));
            On(() => { Program.main.unpauseServiceAutoRestart("1"); return 0; });
            Assert.True(WaitFor(() => Running(3011), false));
        }

        [Fact]
        public void Settings_button_swaps_the_windows_and_Exit_ends_the_program()
        {
            // An empty config gives six "Empty" slots.
            Start("");

            OpenSettings();
            Assert.True(Hidden(Program.main));
            // Save on the Settings window brings the main window back, as the next line checks.
            Click(Program.settings, "saveButton");
            Assert.True(Shown(Program.main));

            // Exited waits for Program.Main to return. Dispose's Exit then finds nothing running
            // and skips the click.
            Press("exitButton");
            Assert.True(Exited());
        }
    }
}
