/*
 * A borderless, rounded settings window that fades in and out with the Fade timer and flips the
 * auto-start, hidden-start and update-check switches stored in
 * Mivotro.Properties.Internal.Default. loadSettings fills the switches and service labels from
 * those settings and from config.ini. ServerManager_SettingsHandler writes and saves each switch
 * change at once. A label click stops that service and hands over to Program.settingspopout
 * instead. animateForm, fadeIn, fadeOut and resetAnimations share the one timer and the
 * hasHadFocus and savePoint flags, which WndProc and the Done button also set, so that losing
 * focus or pressing Done fades the window out.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ServerManager.Class.IniControl;

namespace Mivotro
{
    public partial class ServerManager_Settings : Form
    {
        public static NameValueCollection AppSettings { get; }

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

        [DllImport("dwmapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern long DwmSetWindowAttribute(IntPtr hwnd, ServerManager_Main.DWMWINDOWATTRIBUTE attribute, ref ServerManager_Main.DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);

        public bool hasHadFocus = false;
        public bool savePoint = false;

        /// <summary>
        /// Relative path, so it resolves against the process working directory; each label shows
        /// the "name" key of section Service_N.
        /// </summary>
        IniFile settingsIni = new IniFile(@"./config.ini");

        public ServerManager_Settings()
        {
            InitializeComponent();
        }

        private void ServerManagerSettings_Load(object sender, EventArgs e)
        {
            loadSettings();
        }

        /// <summary>
        /// With a 1920x1040 working area and this 480x537 form, the window lands at (1430, 498), 10
        /// px from the right edge and 5 px from the bottom.
        /// </summary>
        public void fixPosition()
        {
            Rectangle screen = Screen.GetWorkingArea(this);

            Location = new Point(screen.Right - Size.Width - 10, screen.Bottom - Size.Height - 5);
        }

        public void loadSettings()
        {
            // Opacity starts at 0 so the form stays invisible until animateForm(1) fades it in.
            Fade.Interval = 10;
            Opacity = 0;
            ShowInTaskbar = MinimizeBox = MaximizeBox = false;

            fixPosition();

            banner.Font = new Font(Program.main.modernFont.Families[0], banner.Font.Size, FontStyle.Regular, GraphicsUnit.Point);

            IntPtr roundRegion = CreateRoundRectRgn(0, 0, Width, Height, 20, 20);
            // Region.FromHrgn copies the GDI region, so the handle is freed straight after and the
            // form keeps its own copy.
            Region = Region.FromHrgn(roundRegion);
            DeleteObject(roundRegion);

            hidden_startopt.Checked = Mivotro.Properties.Internal.Default.ServerManager_HiddenStart;
            update_button.Checked = Mivotro.Properties.Internal.Default.ServerManager_checkupdate;

            // Each index below maxServers needs a srvN_auto setting and a control of that name,
            // since the setting indexer and Find(...)[0] are used unchecked; the designer defines
            // switches and labels 0 to 5.
            for (int i = 0; i < Program.main.maxServers; i++)
            {
                string serviceName = settingsIni.Read("name", $"Service_{i}");

                string objectLabelName = $"srv{i}_label";
                string objectSwitchName = $"srv{i}_auto";

                bool objectSwitch_value = (bool)Mivotro.Properties.Internal.Default[objectSwitchName];

                // Fix label text
                if (Controls.Find(objectSwitchName, true)[0] != null)
                    ((CheckBox)Controls.Find(objectSwitchName, true)[0]).Checked = objectSwitch_value;
                
                if (Controls.Find(objectLabelName, true)[0] != null)
                {
                    Label serviceNameLabel = (Label)Controls.Find(objectLabelName, true)[0];

                    // An empty or missing name in config.ini shows as "Empty".
                    if (serviceName.Length == 0)
                        serviceNameLabel.Text = "Empty";
                    else
                        serviceNameLabel.Text = serviceName;
                }
            }
        }

        private async void ServerManager_SettingsHandler(object sender, EventArgs e)
        {
            MouseEventArgs mouseEvent = e as MouseEventArgs;

            // Handle label clicking
            if (mouseEvent != null && sender is Label)
            {
                MouseButtons[] mouseButtons = { MouseButtons.Right, MouseButtons.Left };
                if(mouseButtons.Contains(mouseEvent.Button))
                {
                    // The digits between "srv" and the first underscore: "srv4_label" gives
                    // IndexOf("_") = 4, so Substring(3, 1) = "4".
                    Program.settingspopout.serviceNumber = ((Label)sender).Name.Substring(3, ((Label)sender).Name.IndexOf("_") - 3);

                    DialogResult restartDecision = DialogResult.No;

                    // The prompt appears only when checkService reports the service running;
                    // otherwise the edit goes ahead without asking.
                    if (Program.main.checkService(Program.settingspopout.serviceNumber))
                        restartDecision = MessageBox.Show(Form.ActiveForm, "Are you sure you want to edit this service? (It has to be shut down in order to continue)", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (restartDecision == DialogResult.Yes || !Program.main.checkService(Program.settingspopout.serviceNumber))
                    {
                        if (restartDecision == DialogResult.Yes)
                            Program.main.pauseServiceAutoRestart(Program.settingspopout.serviceNumber);

                        // The stop request is sent in both cases before the popout is refreshed
                        // and faded in.
                        await Program.main.ServerManager_handleServer("srv" + Program.settingspopout.serviceNumber + "_stop", false);

                        Program.settingspopout.RefreshSettings();
                        Program.settingspopout.animateForm(1);

                        // savePoint stays false here, so fadeOut hides this form without bringing
                        // back Program.main, leaving the popout in front.
                        this.animateForm(2);
                    }
                }
                return;
            }

            CheckBox checkBox = (CheckBox)sender;
            // The text before the first underscore picks the setting: "update_button" gives
            // "update", "hidden_startopt" gives "hidden".
            string checkBoxType = checkBox.Name.Substring(0, checkBox.Name.IndexOf("_"));

            if (checkBoxType == "update")
                Mivotro.Properties.Internal.Default.ServerManager_checkupdate = update_button.Checked;
            else if (checkBoxType == "hidden")
                Mivotro.Properties.Internal.Default.ServerManager_HiddenStart = hidden_startopt.Checked;
            else
            {
                // "srv2_auto" gives "2". Any switch not named update_* or hidden_* reaches this branch.
                string s_id = checkBox.Name.Substring(3).Substring(0, checkBox.Name.Substring(3).IndexOf("_"));

                string objectSwitchName = $"srv{s_id}_auto";

                if (Controls.Find(objectSwitchName, true)[0] != null)
                {
                    CheckBox objectSwitch = (CheckBox)Controls.Find(objectSwitchName, true)[0];

                    // Only ids 0 to 5 have typed settings; any other id changes nothing, though
                    // Save still runs.
                    if (s_id == "0") Mivotro.Properties.Internal.Default.srv0_auto = objectSwitch.Checked;
                    if (s_id == "1") Mivotro.Properties.Internal.Default.srv1_auto = objectSwitch.Checked;
                    if (s_id == "2") Mivotro.Properties.Internal.Default.srv2_auto = objectSwitch.Checked;
                    if (s_id == "3") Mivotro.Properties.Internal.Default.srv3_auto = objectSwitch.Checked;
                    if (s_id == "4") Mivotro.Properties.Internal.Default.srv4_auto = objectSwitch.Checked;
                    if (s_id == "5") Mivotro.Properties.Internal.Default.srv5_auto = objectSwitch.Checked;
                }
            }

            // Saved on every toggle, so no separate save step is needed when the window closes.
            Mivotro.Properties.Internal.Default.Save();
        }

        private void ServerManager_ButtonHandler(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            switch (button.Name)
            {
                case "saveButton":
                    // Tells fadeOut to show and fade in Program.main once this form is fully
                    // transparent.
                    savePoint = true;
                    this.animateForm(2);
                    break;

                default:
                    break;
            }
        }

        public void animateForm(int Animation)
        {
            // Detaching both handlers first keeps one handler per run; two attached handlers would
            // double the fade speed or fight each other.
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

                default:
                break;
            }

            // With a 10 ms interval and 0.05 steps, a full fade takes 20 ticks, about 200 ms.
            Fade.Start();
        }

        public void resetAnimations()
        {
            // Removal with a new delegate works because delegates compare equal by target and
            // method.
            Fade.Tick -= new EventHandler(fadeIn);
            Fade.Tick -= new EventHandler(fadeOut);
            Fade.Stop();
            Fade.Interval = 10;
        }

        public void fadeOut(object sender, System.EventArgs e)
        {
            if (Opacity <= 0)
            {
                // Cleared so a deactivation message arriving while hidden does not start another
                // fade-out.
                hasHadFocus = false;
                Hide();
                resetAnimations();

                if (savePoint)
                {
                    Program.main.Show();
                    Program.main.animateForm(1);
                }

                // Reset after use so a later fade-out caused by losing focus does not reopen the
                // main form.
                savePoint = false;
            }
            else Opacity -= 0.05;
        }

        public void fadeIn(object sender, System.EventArgs e)
        {
            // Show is repeated each tick so the form is visible even if something hid it during
            // the fade.
            Show();

            if (Opacity >= 1)
            {
                Activate();
                BringToFront();

                // Set only when fully opaque, so WndProc ignores deactivation during the fade-in
                // itself.
                hasHadFocus = true;

                resetAnimations();
            }
            else Opacity += 0.05;
        }

        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                // WM_ACTIVATEAPP, where a zero WParam means the application is losing activation;
                // BeginInvoke defers the reaction until the message has been handled.
                case 0x001C:
                    if (message.WParam == IntPtr.Zero)
                        BeginInvoke(new Action(() => {
                            if (hasHadFocus)
                            {
                                this.animateForm(2);
                                hasHadFocus = false;
                            }
                        }));
                    else
                        BeginInvoke(new Action(() => { hasHadFocus = true; }));
                    break;

                case 0x0112:
                    // WM_SYSCOMMAND with SC_CLOSE (low four bits masked off) returns before
                    // base.WndProc, so the system close command, such as Alt+F4, never closes the
                    // form.
                    if ((message.WParam.ToInt32() & 0xFFF0) == 0xF060)
                    {
                        return;
                    }
                    break;
            }

            base.WndProc(ref message);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= 0x00020000; // Drop shadow
                return createParams;
            }
        }
    }
}
