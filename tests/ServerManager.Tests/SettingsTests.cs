/*
 * Tests for the Settings window: where it opens, how it shows saved names and switches, how each
 * switch is saved to Internal.Default as soon as it is clicked and takes effect on the next
 * launch, and how clicking a running slot's name asks before pausing and stopping it. Exit(false)
 * followed by Start stands in for closing the app and launching it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Mivotro;
using Mivotro.Properties;
using Xunit;
using static ServerManager.Tests.App;

namespace ServerManager.Tests
{
    public class SettingsTests : IDisposable
    {
        public void Dispose() => Exit();

        [Fact]
        public void Settings_opens_at_the_bottom_right_with_the_names_and_switches_as_saved()
        {
            // These values are saved before Start so that Settings reads them when it opens.
            Internal.Default.srv2_auto = true;
            Internal.Default.ServerManager_checkupdate = true;
            Internal.Default.Save();
            // Only Service_2 is configured, so the other slot labels read "Empty".
            Start("[Service_2]\nname=Two\n");

            OpenSettings();

            Rectangle area = On(() => Screen.GetWorkingArea(Program.settings));
            // The window's bottom-right corner sits 10 px in from the right and 5 px up from the
            // bottom of the working area; with a right edge of 1920 the window ends at x 1910.
            Assert.Equal(new Point(area.Right - 10, area.Bottom - 5), On(() => Program.settings.Location + Program.settings.Size));
            Assert.Equal("Two", Text(Program.settings, "srv2_label"));
            Assert.Equal("Empty", Text(Program.settings, "srv5_label"));
            Assert.True(Checked(Program.settings, "srv2_auto"));
            Assert.False(Checked(Program.settings, "srv0_auto"));
            Assert.True(Checked(Program.settings, "update_button"));
            Assert.False(Checked(Program.settings, "hidden_startopt"));
        }

        [Fact]
        public void Hide_on_start_switch_is_saved_at_once_and_keeps_the_next_start_in_the_tray()
        {
            Start("");
            OpenSettings();

            Click(Program.settings, "hidden_startopt");

            // Reload rereads the stored settings, so the check sees what was saved and not a value
            // held in memory.
            Assert.True(WaitFor(() => { Internal.Default.Reload(); return Internal.Default.ServerManager_HiddenStart; }));
            Exit(false);
            Start("");
            // The saved hide-on-start switch keeps the main window hidden on the next launch.
            Assert.False(On(() => Program.main.Visible));
        }

        [Fact]
        public void Auto_start_switch_is_saved_at_once_and_starts_the_slot_at_the_next_start()
        {
            Start(Slot(3, 3020, "pid_type=auto"));
            OpenSettings();

            Click(Program.settings, "srv3_auto");

            Assert.True(WaitFor(() => { Internal.Default.Reload(); return Internal.Default.srv3_auto; }));
            // Turning on auto-start does not start the slot right away; it only runs at the next
            // launch.
            Assert.False(Running(3020));
            Exit(false);
            Start(Slot(3, 3020, "pid_type=auto"));
            Assert.True(WaitFor(() => Running(3020), false));
        }

        [Fact]
        public void Ignore_auto_update_switch_is_saved_at_once_and_shown_when_Settings_opens_again()
        {
            Start("");
            OpenSettings();

            Click(Program.settings, "update_button");

            Assert.True(WaitFor(() => { Internal.Default.Reload(); return Internal.Default.ServerManager_checkupdate; }));
            // Turning the update switch on leaves the hide-on-start switch unchanged.
            Assert.False(Internal.Default.ServerManager_HiddenStart);
            Exit(false);
            Start("");
            OpenSettings();
            Assert.True(Checked(Program.settings, "update_button"));
        }

        [Fact]
        public void A_running_slots_name_asks_first_No_leaves_it_and_Yes_pauses_stops_and_edits_it()
        {
            Start(Slot(1, 3021, "pid_type=auto\nkill_type=auto"));
            Post(() => Find<Button>(Program.main, "srv1_start").PerformClick());
            Assert.True(WaitFor(() => Running(3021), false));
            OpenSettings();

            Click(Program.settings, "srv1_label");
            Assert.Contains("It has to be shut down", Answer("No"));
            // Answering No leaves the process running and the editor closed.
            Assert.True(Running(3021));
            Assert.False(On(() => Program.settingspopout.Visible));

            Click(Program.settings, "srv1_label");
            Answer("Yes");
            Assert.True(Shown(Program.settingspopout));
            Assert.False(Running(3021));
            Assert.Equal("Edit Slot #2", Text(Program.settingspopout, "banner"));
            // Waits past the point where a resumed watchdog would restart the slot; it stays down,
            // so the watchdog is paused while the editor is open.
            System.Threading.Thread.Sleep(4500);
            Assert.False(Running(3021));
        }

        [Fact]
        public void Done_fades_Settings_out_and_brings_the_main_window_back()
        {
            Start("");
            OpenSettings();

            // saveButton is the Done button; it hides Settings and shows the main window again.
            Click(Program.settings, "saveButton");

            Assert.True(Hidden(Program.settings));
            Assert.True(Shown(Program.main));
        }
    }
}
