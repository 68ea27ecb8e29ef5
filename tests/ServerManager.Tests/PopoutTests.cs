/*
 * Tests for the slot editor popup that Settings opens, run against a live app whose configuration
 * comes from Config or a per-test string. Each test drives the real forms, using On to run on the
 * UI thread and Post to queue clicks. It checks what the editor shows, what Save, Cancel and Clear
 * do to config.ini and the windows, and whether the slot's process stops or restarts.
 * EditRunningSlot builds the shared starting point for the Save and Cancel tests: slot 0 running,
 * then opened for editing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mivotro;
using Xunit;
using static ServerManager.Tests.App;

namespace ServerManager.Tests
{
    public class PopoutTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so every test
        /// ends by shutting the app down.
        /// </summary>
        public void Dispose() => Exit();

        /// <summary>
        /// Both the kill and PID commands anchor on "^/bin/sleep 3030", so they match only the
        /// sleep this slot launches and not a sleep started by another test with a different
        /// argument.
        /// </summary>
        const string Config = "[Service_0]\nname=Zero\nprocess_workdir=/tmp\nprocess_bin=/bin/sleep\nprocess_params=3030\nprocess_hidden=true\nkill_type=cmd\nkill_param=pkill -f \"^/bin/sleep 3030\"\npid_type=cmd\npid_param=pgrep -f \"^/bin/sleep 3030\"\n";

        /// <summary>
        /// Sets the box's Text directly on the UI thread rather than typing keys, so key handlers
        /// do not run.
        /// </summary>
        static void Type(string field, string text) => On(() => Find<TextBox>(Program.settingspopout, field).Text = text);

        /// <summary>Starts slot 0, then opens its editor from Settings, which pauses and stops it.</summary>
        static void EditRunningSlot()
        {
            Start(Config);
            Post(() => Find<Button>(Program.main, "srv0_start").PerformClick());
            // The slot has to be really running, so the test can later tell whether opening the
            // editor stopped it.
            Assert.True(WaitFor(() => Running(3030), false));
            OpenSettings();
            Click(Program.settings, "srv0_label");
            // Confirms the prompt that warns the running slot has to be shut down before it is
            // edited.
            Answer("Yes");
            Assert.True(Shown(Program.settingspopout));
        }

        [Fact]
        public void Editor_opens_with_the_slots_settings_or_PID_and_Name_when_none_are_set()
        {
            Start(Config);

            OpenEditor(0);
            // The banner counts slots from 1 while config sections count from 0, so Service_0
            // shows as "Edit Slot #1".
            Assert.Equal("Edit Slot #1", Text(Program.settingspopout, "banner"));
            // Each expected value pairs by position with the field name at the same index in the
            // second array.
            Assert.Equal(new[] { "Zero", "/tmp", "/bin/sleep", "3030", "pkill -f \"^/bin/sleep 3030\"", "pgrep -f \"^/bin/sleep 3030\"" },
                new[] { "srvname_input", "workdir_input", "bin_input", "process_params_input", "kill_param_input", "pidtype_param_input" }.Select(field => Text(Program.settingspopout, field)));
            Assert.True(Checked(Program.settingspopout, "killtype_opt_cmd") && Checked(Program.settingspopout, "pidtype_opt_cmd"));

            Click(Program.settingspopout, "cancelButton");
            Assert.True(Shown(Program.settings));
            // Config has no Service_5 section, so slot 5 shows the defaults: an empty name, kill
            // by PID and find PID by name.
            Click(Program.settings, "srv5_label");
            Assert.True(Shown(Program.settingspopout));
            Assert.Equal("Edit Slot #6", Text(Program.settingspopout, "banner"));
            Assert.Equal("", Text(Program.settingspopout, "srvname_input"));
            Assert.True(Checked(Program.settingspopout, "killtype_opt_pid") && Checked(Program.settingspopout, "pidtype_opt_name"));
        }

        [Fact]
        public void Save_refuses_an_empty_name_or_executable_writes_nothing_and_keeps_editing_with_the_slot_paused()
        {
            EditRunningSlot();
            // Kept so the test can show that neither refused save changed the file.
            string before = File.ReadAllText("config.ini");

            // A name made only of a space is refused in the same way as an empty one.
            Type("srvname_input", " ");
            Click(Program.settingspopout, "saveButton");
            Assert.Equal("Service name cannot be empty!", Answer("OK"));
            Type("srvname_input", "Renamed");
            Type("bin_input", "");
            Click(Program.settingspopout, "saveButton");
            Assert.Equal("Process binary cannot be empty!", Answer("OK"));

            // Waits so that a delayed write or a watchdog restart would have had time to happen
            // before the file and the process are checked.
            System.Threading.Thread.Sleep(2500);
            Assert.Equal(before, File.ReadAllText("config.ini"));
            Assert.True(On(() => Program.settingspopout.Visible && !Program.settings.Visible));
            // The edit typed before the refused save is still in the box, so nothing was reset.
            Assert.Equal("Renamed", Text(Program.settingspopout, "srvname_input"));
            Assert.False(Running(3030));
        }

        [Fact]
        public void Save_writes_the_slot_reloads_both_windows_resumes_the_watchdog_and_returns_to_Settings()
        {
            EditRunningSlot();

            Type("srvname_input", "Renamed");
            // The argument and both commands move to 3031, so the process started after saving can
            // be told apart from the old 3030 one.
            Type("process_params_input", "3031");
            Type("kill_param_input", "pkill -f \"^/bin/sleep 3031\"");
            Type("pidtype_param_input", "pgrep -f \"^/bin/sleep 3031\"");
            Click(Program.settingspopout, "saveButton");

            Assert.True(Hidden(Program.settingspopout));
            Assert.True(Shown(Program.settings));
            Assert.Equal("Renamed", Text(Program.settings, "srv0_label"));
            Assert.Equal("Renamed", Text(Program.main, "srv0_label"));
            // Reads the value back through IniFile, so the test checks the written file and not
            // the form.
            Assert.Equal("3031", new ServerManager.Class.IniControl.IniFile("config.ini").Read("process_params", "Service_0"));
            Assert.True(WaitFor(() => Running(3031), false));
            // The old process stays down, which shows the restart used the new settings.
            Assert.False(Running(3030));
        }

        [Fact]
        public void Cancel_writes_nothing_resumes_the_watchdog_and_returns_to_Settings()
        {
            EditRunningSlot();

            Type("srvname_input", "Renamed");
            Click(Program.settingspopout, "cancelButton");

            Assert.True(Hidden(Program.settingspopout));
            Assert.True(Shown(Program.settings));
            // The file still holds exactly the text the test started with, even though the name
            // box was changed.
            Assert.Equal(Config, File.ReadAllText("config.ini"));
            // The watchdog, resumed on cancel, starts the unchanged 3030 process again.
            Assert.True(WaitFor(() => Running(3030), false));
        }

        [Fact]
        public void Clear_empties_the_fields_and_keeps_the_editor_in_front_with_each_choice_apart()
        {
            Start(Config);
            OpenEditor(0);

            Click(Program.settingspopout, "clearbutton");

            Assert.Equal("", Text(Program.settingspopout, "srvname_input") + Text(Program.settingspopout, "bin_input") + Text(Program.settingspopout, "pidtype_param_input"));
            // After Clear, the choices fall back to the same defaults an unset slot shows.
            Assert.True(Checked(Program.settingspopout, "killtype_opt_pid") && Checked(Program.settingspopout, "pidtype_opt_name"));
            Post(() => Find<RadioButton>(Program.settingspopout, "killtype_opt_auto").PerformClick());
            Assert.True(WaitFor(() => Find<RadioButton>(Program.settingspopout, "killtype_opt_auto").Checked));
            // Choosing a kill option leaves the PID choice as it was, so the two radio groups are
            // separate.
            Assert.True(Checked(Program.settingspopout, "pidtype_opt_name"));
            // Gives any late focus change time to happen before the test checks that the editor is
            // still the visible window.
            System.Threading.Thread.Sleep(500);
            Assert.True(On(() => Program.settingspopout.Visible && !Program.settings.Visible));
        }

        [Fact]
        public void Enter_in_the_service_name_adds_no_line_break()
        {
            Start(Config);
            OpenEditor(0);

            // The same args instance is kept, so SuppressKeyPress can be read after the handler
            // has run.
            KeyEventArgs enter = new KeyEventArgs(Keys.Return);
            On(() => { Raise(Find<TextBox>(Program.settingspopout, "srvname_input"), "OnKeyDown", enter); return 0; });

            // The handler marks Enter as handled, so the one-line name box gets no break and keeps
            // "Zero".
            Assert.True(enter.SuppressKeyPress);
            Assert.Equal("Zero", Text(Program.settingspopout, "srvname_input"));
        }
    }
}
