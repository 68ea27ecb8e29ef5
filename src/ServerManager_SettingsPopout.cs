/*
 * Edits one service slot of config.ini in a borderless, rounded, drop-shadowed popout placed at
 * the bottom-right of the screen's working area. A caller sets serviceNumber, calls
 * RefreshSettings to copy the keys of section Service_<n> into the text boxes and radio buttons,
 * and shows the form with animateForm(1). The Fade timer then raises or lowers Opacity in steps of
 * 0.05. Save checks the name and executable, writes the section, reloads Program.main and
 * Program.settings, and resumes the slot's auto-restart. Cancel only resumes it, and both buttons
 * fade this form out and fade Program.settings in. WndProc reads the flags hasHadFocus and
 * savePoint to decide whether losing focus closes the popout.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Management;
using System.Collections.Specialized;
using ServerManager.Class.IniControl;
using System.Net.Http;

namespace Mivotro
{
    public partial class ServerManager_SettingsPopout : Form
    {
        [DllImport("dwmapi.dll", PreserveSig = true, SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern long DwmSetWindowAttribute(IntPtr hwnd, ServerManager_Main.DWMWINDOWATTRIBUTE attribute, ref ServerManager_Main.DWM_WINDOW_CORNER_PREFERENCE pvAttribute, uint cbAttribute);

        /// <summary>
        /// Returns a GDI region handle that the caller owns and must free with DeleteObject, as
        /// loadSettings does.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
        // x-coordinate of upper-left corner
            int nTopRect,
        // y-coordinate of upper-left corner
            int nRightRect,
        // x-coordinate of lower-right corner
            int nBottomRect,
        // y-coordinate of lower-right corner
            int nWidthEllipse,
        // width of ellipse
            int nHeightEllipse  // height of ellipse
        );

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Shared by RefreshSettings and SaveServiceConfiguration, which both address the section
        /// "Service_" + serviceNumber, so the two stay in step only while serviceNumber is
        /// unchanged between them.
        /// </summary>
        private IniFile settingsIni = new IniFile(@"./config.ini");
        
        // Service number for multi-service functionality
        internal string serviceNumber = "";

        public ServerManager_SettingsPopout()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load fires once, before the first display, so the position, font and region are set up a
        /// single time. The field values come only from RefreshSettings.
        /// </summary>
        private void ServerManagerSettingsPopout_Load(object sender, EventArgs e)
        {
            loadSettings();
        }
        public void fixPosition()
        {
            Rectangle resolution = Screen.GetWorkingArea(this);
            // Keeps 10 px clear of the right edge and 5 px clear of the bottom. For example, a
            // working area of 1920x1040 at the origin with this 423x337 form gives the point
            // (1487, 698).
            this.Location = new Point((resolution.Right - this.Size.Width - 10), (resolution.Bottom - this.Size.Height - 5));
        }
        public void loadSettings()
        {
            // Opacity starts at 0 so the form stays invisible until fadeIn raises it. Hiding the
            // taskbar entry and the minimize and maximize boxes keeps the popout a bare panel.
            Fade.Interval = 10; this.Opacity = 0; this.ShowInTaskbar = this.MinimizeBox = this.MaximizeBox = false;
            fixPosition();

            // Keeps the banner's designer size but switches it to the first family of the main
            // form's font collection, in bold.
            banner.Font = new Font(Program.main.modernFont.Families[0], banner.Font.Size, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
            
            // The region uses 20 px corner ellipses and is built from the current size, so it does
            // not follow later resizes. FromHrgn copies the handle, which is then deleted.
            IntPtr roundRegion = CreateRoundRectRgn(0, 0, this.Width, this.Height, 20, 20);
            this.Region = Region.FromHrgn(roundRegion);
            DeleteObject(roundRegion);
        }
        private void ServerManager_SettingsPopOutButtonHandler(object sender, EventArgs e)
        {
            // The three designer buttons share this handler, which picks a branch by comparing
            // control names, so renaming a button in the designer leaves its branch unreachable.
            var buttonName = ((Button)sender).Name;

            // Set before any action so the deactivate handler in WndProc does not start an
            // auto-close while a message box from saving holds focus. RefreshSettings, Clear and a
            // refused save clear it again.
            savePoint = true;

            // Saving comes first. If it is refused or fails, the early return skips unpausing, so
            // the slot's auto-restart stays paused while the editor remains open.
            if (buttonName == "saveButton")
            {
                // Save service configuration; a refused or failed save keeps the editor open
                if (!SaveServiceConfiguration())
                {
                    savePoint = false;
                    return;
                }
                // allow watchdog to resume
                Program.main.unpauseServiceAutoRestart(serviceNumber);
                // Fades this popout out while the settings form fades in.
                animateForm(2);
                Program.settings.animateForm(1);
            }
            // Nothing is written to the file, and the edited values stay in the controls until the
            // next RefreshSettings overwrites them.
            if (buttonName == "cancelButton")
            {
                // resume watchdog without saving
                Program.main.unpauseServiceAutoRestart(serviceNumber);
                animateForm(2);
                Program.settings.animateForm(1);
            }
            // Clearing touches only the controls and never the INI file. Resetting savePoint
            // afterwards lets a later focus loss close the popout again.
            if (buttonName == "clearbutton")
            {
                // Clear all form fields
                ClearAllFields();
                savePoint = false;
            }
        }

        /// <summary>
        /// Empties every text box and selects PID and Name, the same defaults RefreshSettings falls
        /// back to. Each control is null-checked, as elsewhere in this class.
        /// </summary>
        private void ClearAllFields()
        {
            if (srvname_input != null) srvname_input.Text = "";
            if (workdir_input != null) workdir_input.Text = "";
            if (bin_input != null) bin_input.Text = "";
            if (process_params_input != null) process_params_input.Text = "";
            if (kill_param_input != null) kill_param_input.Text = "";
            if (pidtype_param_input != null) pidtype_param_input.Text = "";
            
            // Reset radio buttons to defaults
            if (killtype_opt_pid != null) killtype_opt_pid.Checked = true;
            if (killtype_opt_cmd != null) killtype_opt_cmd.Checked = false;
            if (killtype_opt_auto != null) killtype_opt_auto.Checked = false;
            if (pidtype_opt_name != null) pidtype_opt_name.Checked = true;
            if (pidtype_opt_cmd != null) pidtype_opt_cmd.Checked = false;
            if (pidtype_opt_auto != null) pidtype_opt_auto.Checked = false;
        }

        /// <summary>
        /// Returns true only after all nine keys are written and both forms are reloaded. It
        /// returns false, after showing a message box, when a required field is blank or when any
        /// step throws.
        /// </summary>
        private bool SaveServiceConfiguration()
        {
            try
            {
                string serviceSection = "Service_" + serviceNumber;
                
                // Get form values safely with null checks
                string serviceName = srvname_input?.Text ?? "";
                string workingDir = workdir_input?.Text ?? "";
                string processBin = bin_input?.Text ?? "";
                string processParams = process_params_input?.Text ?? "";
                string killParam = kill_param_input?.Text ?? "";
                string pidParam = pidtype_param_input?.Text ?? "";

                // Determine kill type with null checks
                string killType = "name";
                // The checks run in the order pid, cmd, auto. If none of the three radios is
                // checked, the value written is "name".
                if (killtype_opt_pid?.Checked == true) killType = "pid";
                else if (killtype_opt_cmd?.Checked == true) killType = "cmd";
                else if (killtype_opt_auto?.Checked == true) killType = "auto";

                // Determine PID type with null checks
                string pidType = "name";
                // The checks run in the order auto, cmd, name, and "name" is also the result when
                // nothing is checked.
                if (pidtype_opt_auto?.Checked == true) pidType = "auto";
                else if (pidtype_opt_cmd?.Checked == true) pidType = "cmd";
                else if (pidtype_opt_name?.Checked == true) pidType = "name";

                // Validate required fields
                if (string.IsNullOrWhiteSpace(serviceName))
                {
                    MessageBox.Show("Service name cannot be empty!", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                
                // Only the name and the binary are required, so the working directory, the
                // parameters and both param fields may be saved empty.
                if (string.IsNullOrWhiteSpace(processBin))
                {
                    MessageBox.Show("Process binary cannot be empty!", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Write to config file
                settingsIni.Write("name", serviceName, serviceSection);
                settingsIni.Write("process_workdir", workingDir, serviceSection);
                settingsIni.Write("process_bin", processBin, serviceSection);
                settingsIni.Write("process_params", processParams, serviceSection);
                // No control on this form sets this key, so every save writes "true".
                settingsIni.Write("process_hidden", "true", serviceSection);
                settingsIni.Write("kill_type", killType, serviceSection);
                settingsIni.Write("kill_param", killParam, serviceSection);
                settingsIni.Write("pid_type", pidType, serviceSection);
                settingsIni.Write("pid_param", pidParam, serviceSection);

                // Reload settings
                Program.main.loadSettings();
                // Both reloads run only after every write, so the other forms read the complete
                // new section.
                Program.settings.loadSettings();
                return true;
            }
            catch (Exception ex)
            {
                // Returning false here keeps savePoint cleared and the editor open, just as a
                // validation failure does.
                MessageBox.Show("Error saving configuration: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// serviceNumber must hold an integer string before this runs, because the banner line
        /// parses it and throws otherwise, after the controls have already been filled. For
        /// example, "2" gives the banner "Edit Slot #3". Resetting savePoint here re-arms the
        /// auto-close on focus loss.
        /// </summary>
        public void RefreshSettings()
        {
            // Set popout open
            savePoint = false;

            // Load current configuration for this service
            string serviceSection = "Service_" + serviceNumber;
            string serviceName = settingsIni.Read("name", serviceSection);
            string workingDir = settingsIni.Read("process_workdir", serviceSection);
            string processBin = settingsIni.Read("process_bin", serviceSection);
            string processParams = settingsIni.Read("process_params", serviceSection);
            string killType = settingsIni.Read("kill_type", serviceSection);
            string killParam = settingsIni.Read("kill_param", serviceSection);
            string pidType = settingsIni.Read("pid_type", serviceSection);
            string pidParam = settingsIni.Read("pid_param", serviceSection);

            // Set form values
            if (srvname_input != null) srvname_input.Text = serviceName;
            if (workdir_input != null) workdir_input.Text = workingDir;
            if (bin_input != null) bin_input.Text = processBin;
            if (process_params_input != null) process_params_input.Text = processParams;
            if (kill_param_input != null) kill_param_input.Text = killParam;
            if (pidtype_param_input != null) pidtype_param_input.Text = pidParam;

            // Set kill type - be more explicit about setting values
            if (killtype_opt_pid != null) killtype_opt_pid.Checked = (killType == "pid");
            if (killtype_opt_cmd != null) killtype_opt_cmd.Checked = (killType == "cmd");
            if (killtype_opt_auto != null) killtype_opt_auto.Checked = (killType == "auto");
            
            // If none are checked (empty/invalid config), default to pid
            if (killtype_opt_pid != null && killtype_opt_cmd != null && killtype_opt_auto != null && 
                !killtype_opt_pid.Checked && !killtype_opt_cmd.Checked && !killtype_opt_auto.Checked)
            {
                // Runs only when all three kill radios exist. Any stored kill_type other than pid,
                // cmd or auto, an empty one for instance, ends up showing PID.
                killtype_opt_pid.Checked = true;
            }

            // Set PID type - be more explicit about setting values
            if (pidtype_opt_cmd != null) pidtype_opt_cmd.Checked = (pidType == "cmd");
            if (pidtype_opt_name != null) pidtype_opt_name.Checked = (pidType == "name");
            if (pidtype_opt_auto != null) pidtype_opt_auto.Checked = (pidType == "auto");
            
            // If none are checked (empty/invalid config), default to name
            if (pidtype_opt_cmd != null && pidtype_opt_name != null && pidtype_opt_auto != null && 
                pidType != "cmd" && pidType != "name" && pidType != "auto")
            {
                // This fallback tests the stored string rather than the radio states. For example,
                // pid_type "" or "x" matches none of the three and selects Name.
                pidtype_opt_name.Checked = true;
            }

            // Update banner to show current service
            banner.Text = $"Edit Slot #{int.Parse(serviceNumber) + 1}";
        }

        /// <summary>
        /// The text box is single-line, so Enter is swallowed before it reaches the control, and
        /// any CRLF already in the text is removed.
        /// </summary>
        private void srv_nameInput_KeyDown(object sender, KeyEventArgs e)
        {
            /* Checks if typed key is Enter, removes any line breaks */
            if (e.KeyCode == Keys.Return)
            {
                srvname_input.Text = srvname_input.Text.Replace("\r\n", "");
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// 1 shows the form at opacity 0 and fades it in, while 2 fades it out. Any other value
        /// restarts the timer with no tick handler attached.
        /// </summary>
        public void animateForm(int Animation)
        {
            resetAnimations();

            if (Animation == 1)
            {
                this.Opacity = 0; this.Show();
                Fade.Tick += fadeIn;
            }
            else if (Animation == 2)
                Fade.Tick += fadeOut;
            Fade.Start();
        }
        /// <summary>
        /// Detaches both handlers before a new animation attaches one, so repeated calls never
        /// stack handlers that would run twice per tick or fight each other. Detaching a handler
        /// that is not attached does nothing.
        /// </summary>
        public void resetAnimations()
        {
            Fade.Tick -= fadeIn;
            Fade.Tick -= fadeOut;
            Fade.Stop();
            Fade.Interval = 10;
        }
        /// <summary>
        /// Each 10 ms tick subtracts 0.05, so going from full opacity takes about 20 ticks before
        /// the form is hidden.
        /// </summary>
        public void fadeOut(object sender, EventArgs e)
        {
            if (Opacity <= 0)
            {
                // Clearing this flag keeps a focus loss on the hidden form from starting another
                // fade-out before the next fade-in completes.
                hasHadFocus = false;

                // hide when done
                Hide();
                // reset animations
                resetAnimations();
                return;
            }
            Opacity -= 0.05;
        }
        public void fadeIn(object sender, EventArgs e)
        {
            // Show is called on every tick. Once Opacity reaches 1, the form is activated and
            // hasHadFocus is set, which arms the auto-close.
            Show(); if (Opacity >= 1)
            {
                this.Activate(); this.BringToFront();
                // when form has loaded
                hasHadFocus = true;
                // reset animations
                resetAnimations();
                return;
            }
            Opacity += 0.05;
        }
        /// <summary>
        /// Set once a fade-in finishes or the window gains activation, and cleared once it is
        /// hidden. The auto-close requires it.
        /// </summary>
        public bool hasHadFocus;
        /// <summary>
        /// True while a save is in progress, which blocks the auto-close so a validation or error
        /// message box can take focus without the editor fading away.
        /// </summary>
        public bool savePoint;
        /// <summary>
        /// Handles window activation for the auto-close and swallows minimize and maximize system
        /// commands. Every other message, including WM_WINDOWPOSCHANGED, goes to the base
        /// procedure.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                case 0x0047: // WM_WINDOWPOSCHANGED
                    break;
                case 0x0086: // WM_NCACTIVATE
                    {
                        // A zero WParam in WM_NCACTIVATE means the window is being deactivated.
                        if (message.WParam == IntPtr.Zero) // loosing focus
                        {
                            // BeginInvoke defers the check until the current message has been
                            // handled, so it sees the flags as they stand at that point, including
                            // any change made by a button handler.
                            this.BeginInvoke((Action)(() =>
                            {
                                // auto-close when popout clicked off
                                if (hasHadFocus == true && savePoint == false)
                                {
                                    animateForm(2);
                                    hasHadFocus = false;
                                }
                            }));
                        }
                        else // gaining focus
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                hasHadFocus = true;
                            }));
                        }
                        break;
                    }
                case 0x0112: // WM_SYSCOMMAND
                    // Returning without calling base drops the command, so the popout cannot be
                    // minimized or maximized even through the system menu or a shortcut.
                    if ((int)message.WParam == 0xF030 || (int)message.WParam == 0xF020) { return; } // SC_MAXIMIZE / SC_MINIMIZE
                    break;
            }
            base.WndProc(ref message);
        }
        /// <summary>
        /// The class style takes effect when the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x00020000; // CS_DROPSHADOW
                return cp;
            }
        }
        /// <summary>
        /// The components container owns the Fade timer, so disposing it here also stops and frees
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Init
        private CustomControls.CustomLabel banner;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.CustomButton saveButton;
        private IContainer components;
        /// <summary>
        /// Public, and created inside components, so its lifetime follows the form. animateForm and
        /// resetAnimations swap its Tick handlers.
        /// </summary>
        public System.Windows.Forms.Timer Fade;
        private CustomControls.CustomButton cancelButton;
        private CustomControls.CustomLabel srvname_label;
        private CustomControls.CustomLabel workdir_label;
        private CustomControls.CustomLabel bin_label;
        private TextBox srvname_input;
        private TextBox workdir_input;
        private TextBox bin_input;
        private RadioButton killtype_opt_pid;
        private CustomControls.CustomLabel killtype_label;
        private TextBox process_params_input;
        private CustomControls.CustomLabel process_params_label;
        private RadioButton killtype_opt_cmd;
        private TextBox kill_param_input;
        private CustomControls.CustomLabel kill_param_label;
        private TextBox pidtype_param_input;
        private CustomControls.CustomLabel pidtype_param_label;
        private RadioButton pidtype_opt_cmd;
        private CustomControls.CustomLabel pid_type_label;
        private RadioButton pidtype_opt_name;
        private RadioButton pidtype_opt_auto;
        private CustomControls.CustomGroupBox killtype_group;
        private CustomControls.CustomGroupBox pidtype_group;
        private CustomControls.CustomButton clearbutton;
        private RadioButton killtype_opt_auto;

        /// <summary>
        /// panel1 sits at (-14, -44) with a size of 440x96, so only a strip 52 px tall shows across
        /// the whole top of the form. The banner inside it appears at (112, 10) in form
        /// coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerManager_SettingsPopout));
            banner = new CustomControls.CustomLabel();
            panel1 = new Panel();
            saveButton = new CustomControls.CustomButton();
            Fade = new System.Windows.Forms.Timer(this.components);
            cancelButton = new CustomControls.CustomButton();
            srvname_label = new CustomControls.CustomLabel();
            workdir_label = new CustomControls.CustomLabel();
            bin_label = new CustomControls.CustomLabel();
            srvname_input = new TextBox();
            workdir_input = new TextBox();
            bin_input = new TextBox();
            killtype_opt_pid = new RadioButton();
            killtype_label = new CustomControls.CustomLabel();
            process_params_input = new TextBox();
            process_params_label = new CustomControls.CustomLabel();
            killtype_opt_cmd = new RadioButton();
            kill_param_input = new TextBox();
            kill_param_label = new CustomControls.CustomLabel();
            pidtype_param_input = new TextBox();
            pidtype_param_label = new CustomControls.CustomLabel();
            pidtype_opt_cmd = new RadioButton();
            pid_type_label = new CustomControls.CustomLabel();
            pidtype_opt_name = new RadioButton();
            pidtype_opt_auto = new RadioButton();
            killtype_group = new CustomControls.CustomGroupBox();
            pidtype_group = new CustomControls.CustomGroupBox();
            clearbutton = new CustomControls.CustomButton();
            killtype_opt_auto = new RadioButton();
            panel1.SuspendLayout();
            killtype_group.SuspendLayout();
            pidtype_group.SuspendLayout();
            SuspendLayout();
            // 
            // banner
            // 
            banner.BackColor = Color.FromArgb(27, 26, 24);
            banner.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            banner.EnableGradient = false;
            banner.EnableShadow = true;
            banner.EndColor = Color.White;
            banner.EndColorAlpha = 255;
            banner.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            banner.ForeColor = Color.GhostWhite;
            banner.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            banner.HintText = "";
            banner.Location = new Point(126, 54);
            banner.Name = "banner";
            banner.RightToLeft = RightToLeft.No;
            banner.ShadowColor = Color.Black;
            banner.ShadowOffset = 2;
            banner.Size = new Size(202, 27);
            banner.StartColor = Color.Red;
            banner.StartColorAlpha = 255;
            banner.TabIndex = 82;
            banner.Text = "Edit Slot";
            banner.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(27, 26, 24);
            panel1.Controls.Add(banner);
            panel1.Location = new Point(-14, -44);
            panel1.Name = "panel1";
            panel1.Size = new Size(440, 96);
            panel1.TabIndex = 83;
            // 
            // saveButton
            // 
            saveButton.BackColor = Color.FromArgb(31, 34, 45);
            saveButton.BackgroundColor = Color.FromArgb(31, 34, 45);
            saveButton.BorderColor = Color.Transparent;
            saveButton.BorderRadius = 30;
            saveButton.BorderSize = 1;
            saveButton.FlatAppearance.BorderSize = 0;
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            saveButton.ForeColor = Color.GhostWhite;
            saveButton.Location = new Point(266, 293);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(96, 29);
            saveButton.TabIndex = 86;
            saveButton.Text = "Save";
            saveButton.TextColor = Color.GhostWhite;
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += ServerManager_SettingsPopOutButtonHandler;
            // 
            // cancelButton
            // 
            cancelButton.BackColor = Color.FromArgb(31, 34, 45);
            cancelButton.BackgroundColor = Color.FromArgb(31, 34, 45);
            cancelButton.BorderColor = Color.Transparent;
            cancelButton.BorderRadius = 30;
            cancelButton.BorderSize = 1;
            cancelButton.FlatAppearance.BorderSize = 0;
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            cancelButton.ForeColor = Color.GhostWhite;
            cancelButton.Location = new Point(62, 293);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(96, 29);
            cancelButton.TabIndex = 87;
            cancelButton.Text = "Cancel";
            cancelButton.TextColor = Color.GhostWhite;
            cancelButton.UseVisualStyleBackColor = false;
            cancelButton.Click += ServerManager_SettingsPopOutButtonHandler;
            // 
            // srvname_label
            // 
            srvname_label.BackColor = Color.FromArgb(50, 54, 66);
            srvname_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            srvname_label.EnableGradient = false;
            srvname_label.EnableShadow = true;
            srvname_label.EndColor = Color.White;
            srvname_label.EndColorAlpha = 255;
            srvname_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            srvname_label.ForeColor = Color.GhostWhite;
            srvname_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            srvname_label.HintText = "";
            srvname_label.Location = new Point(4, 64);
            srvname_label.Name = "srvname_label";
            srvname_label.ShadowColor = Color.Black;
            srvname_label.ShadowOffset = 2;
            srvname_label.Size = new Size(87, 20);
            srvname_label.StartColor = Color.Red;
            srvname_label.StartColorAlpha = 255;
            srvname_label.TabIndex = 89;
            srvname_label.Text = "Service name:";
            srvname_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // workdir_label
            // 
            workdir_label.BackColor = Color.FromArgb(50, 54, 66);
            workdir_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            workdir_label.EnableGradient = false;
            workdir_label.EnableShadow = true;
            workdir_label.EndColor = Color.White;
            workdir_label.EndColorAlpha = 255;
            workdir_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            workdir_label.ForeColor = Color.GhostWhite;
            workdir_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            workdir_label.HintText = "";
            workdir_label.Location = new Point(4, 93);
            workdir_label.Name = "workdir_label";
            workdir_label.ShadowColor = Color.Black;
            workdir_label.ShadowOffset = 2;
            workdir_label.Size = new Size(87, 20);
            workdir_label.StartColor = Color.Red;
            workdir_label.StartColorAlpha = 255;
            workdir_label.TabIndex = 90;
            workdir_label.Text = "Working Dir:";
            workdir_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // bin_label
            // 
            bin_label.BackColor = Color.FromArgb(50, 54, 66);
            bin_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            bin_label.EnableGradient = false;
            bin_label.EnableShadow = true;
            bin_label.EndColor = Color.White;
            bin_label.EndColorAlpha = 255;
            bin_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            bin_label.ForeColor = Color.GhostWhite;
            bin_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            bin_label.HintText = "";
            bin_label.Location = new Point(19, 123);
            bin_label.Name = "bin_label";
            bin_label.ShadowColor = Color.Black;
            bin_label.ShadowOffset = 2;
            bin_label.Size = new Size(72, 19);
            bin_label.StartColor = Color.Red;
            bin_label.StartColorAlpha = 255;
            bin_label.TabIndex = 91;
            bin_label.Text = "Executable:";
            bin_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // srvname_input
            // 
            srvname_input.Location = new Point(97, 64);
            srvname_input.Name = "srvname_input";
            srvname_input.Size = new Size(312, 23);
            srvname_input.TabIndex = 91;
            srvname_input.KeyDown += srv_nameInput_KeyDown;
            // 
            // workdir_input
            // 
            workdir_input.Location = new Point(97, 93);
            workdir_input.Name = "workdir_input";
            workdir_input.Size = new Size(312, 23);
            workdir_input.TabIndex = 92;
            // 
            // bin_input
            // 
            bin_input.Location = new Point(97, 122);
            bin_input.Name = "bin_input";
            bin_input.Size = new Size(312, 23);
            bin_input.TabIndex = 93;
            // 
            // killtype_opt_pid
            // 
            killtype_opt_pid.AutoSize = true;
            killtype_opt_pid.ForeColor = SystemColors.Control;
            killtype_opt_pid.Location = new Point(3, 3);
            killtype_opt_pid.Name = "killtype_opt_pid";
            killtype_opt_pid.Size = new Size(43, 19);
            killtype_opt_pid.TabIndex = 0;
            killtype_opt_pid.TabStop = true;
            killtype_opt_pid.Text = "PID";
            killtype_opt_pid.UseVisualStyleBackColor = true;
            // 
            // killtype_label
            // 
            killtype_label.BackColor = Color.FromArgb(50, 54, 66);
            killtype_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            killtype_label.EnableGradient = false;
            killtype_label.EnableShadow = true;
            killtype_label.EndColor = Color.White;
            killtype_label.EndColorAlpha = 255;
            killtype_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            killtype_label.ForeColor = Color.GhostWhite;
            killtype_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            killtype_label.HintText = "";
            killtype_label.Location = new Point(19, 177);
            killtype_label.Name = "killtype_label";
            killtype_label.ShadowColor = Color.Black;
            killtype_label.ShadowOffset = 2;
            killtype_label.Size = new Size(72, 19);
            killtype_label.StartColor = Color.Red;
            killtype_label.StartColorAlpha = 255;
            killtype_label.TabIndex = 95;
            killtype_label.Text = "Kill type:";
            killtype_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // process_params_input
            // 
            process_params_input.Location = new Point(97, 151);
            process_params_input.Name = "process_params_input";
            process_params_input.Size = new Size(312, 23);
            process_params_input.TabIndex = 97;
            // 
            // process_params_label
            // 
            process_params_label.BackColor = Color.FromArgb(50, 54, 66);
            process_params_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            process_params_label.EnableGradient = false;
            process_params_label.EnableShadow = true;
            process_params_label.EndColor = Color.White;
            process_params_label.EndColorAlpha = 255;
            process_params_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            process_params_label.ForeColor = Color.GhostWhite;
            process_params_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            process_params_label.HintText = "";
            process_params_label.Location = new Point(12, 152);
            process_params_label.Name = "process_params_label";
            process_params_label.ShadowColor = Color.Black;
            process_params_label.ShadowOffset = 2;
            process_params_label.Size = new Size(79, 19);
            process_params_label.StartColor = Color.Red;
            process_params_label.StartColorAlpha = 255;
            process_params_label.TabIndex = 96;
            process_params_label.Text = "Parameters:";
            process_params_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // killtype_opt_cmd
            // 
            killtype_opt_cmd.AutoSize = true;
            killtype_opt_cmd.ForeColor = SystemColors.Control;
            killtype_opt_cmd.Location = new Point(52, 3);
            killtype_opt_cmd.Name = "killtype_opt_cmd";
            killtype_opt_cmd.Size = new Size(52, 19);
            killtype_opt_cmd.TabIndex = 1;
            killtype_opt_cmd.TabStop = true;
            killtype_opt_cmd.Text = "CMD";
            killtype_opt_cmd.UseVisualStyleBackColor = true;
            // 
            // kill_param_input
            // 
            kill_param_input.Location = new Point(97, 202);
            kill_param_input.Name = "kill_param_input";
            kill_param_input.Size = new Size(312, 23);
            kill_param_input.TabIndex = 100;
            // 
            // kill_param_label
            // 
            kill_param_label.BackColor = Color.FromArgb(50, 54, 66);
            kill_param_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            kill_param_label.EnableGradient = false;
            kill_param_label.EnableShadow = true;
            kill_param_label.EndColor = Color.White;
            kill_param_label.EndColorAlpha = 255;
            kill_param_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            kill_param_label.ForeColor = Color.GhostWhite;
            kill_param_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            kill_param_label.HintText = "";
            kill_param_label.Location = new Point(12, 203);
            kill_param_label.Name = "kill_param_label";
            kill_param_label.ShadowColor = Color.Black;
            kill_param_label.ShadowOffset = 2;
            kill_param_label.Size = new Size(79, 19);
            kill_param_label.StartColor = Color.Red;
            kill_param_label.StartColorAlpha = 255;
            kill_param_label.TabIndex = 99;
            kill_param_label.Text = "Kill Param:";
            kill_param_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pidtype_param_input
            // 
            pidtype_param_input.Location = new Point(97, 258);
            pidtype_param_input.Name = "pidtype_param_input";
            pidtype_param_input.Size = new Size(312, 23);
            pidtype_param_input.TabIndex = 105;
            // 
            // pidtype_param_label
            // 
            pidtype_param_label.BackColor = Color.FromArgb(50, 54, 66);
            pidtype_param_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            pidtype_param_label.EnableGradient = false;
            pidtype_param_label.EnableShadow = true;
            pidtype_param_label.EndColor = Color.White;
            pidtype_param_label.EndColorAlpha = 255;
            pidtype_param_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            pidtype_param_label.ForeColor = Color.GhostWhite;
            pidtype_param_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pidtype_param_label.HintText = "";
            pidtype_param_label.Location = new Point(12, 259);
            pidtype_param_label.Name = "pidtype_param_label";
            pidtype_param_label.ShadowColor = Color.Black;
            pidtype_param_label.ShadowOffset = 2;
            pidtype_param_label.Size = new Size(79, 19);
            pidtype_param_label.StartColor = Color.Red;
            pidtype_param_label.StartColorAlpha = 255;
            pidtype_param_label.TabIndex = 104;
            pidtype_param_label.Text = "PID Param:";
            pidtype_param_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pidtype_opt_cmd
            // 
            pidtype_opt_cmd.AutoSize = true;
            pidtype_opt_cmd.ForeColor = SystemColors.Control;
            pidtype_opt_cmd.Location = new Point(66, 5);
            pidtype_opt_cmd.Name = "pidtype_opt_cmd";
            pidtype_opt_cmd.Size = new Size(52, 19);
            pidtype_opt_cmd.TabIndex = 1;
            pidtype_opt_cmd.TabStop = true;
            pidtype_opt_cmd.Text = "CMD";
            pidtype_opt_cmd.UseVisualStyleBackColor = true;
            // 
            // pid_type_label
            // 
            pid_type_label.BackColor = Color.FromArgb(50, 54, 66);
            pid_type_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            pid_type_label.EnableGradient = false;
            pid_type_label.EnableShadow = true;
            pid_type_label.EndColor = Color.White;
            pid_type_label.EndColorAlpha = 255;
            pid_type_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            pid_type_label.ForeColor = Color.GhostWhite;
            pid_type_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pid_type_label.HintText = "";
            pid_type_label.Location = new Point(19, 233);
            pid_type_label.Name = "pid_type_label";
            pid_type_label.ShadowColor = Color.Black;
            pid_type_label.ShadowOffset = 2;
            pid_type_label.Size = new Size(72, 19);
            pid_type_label.StartColor = Color.Red;
            pid_type_label.StartColorAlpha = 255;
            pid_type_label.TabIndex = 102;
            pid_type_label.Text = "PID type:";
            pid_type_label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pidtype_opt_name
            // 
            pidtype_opt_name.AutoSize = true;
            pidtype_opt_name.ForeColor = SystemColors.Control;
            pidtype_opt_name.Location = new Point(3, 5);
            pidtype_opt_name.Name = "pidtype_opt_name";
            pidtype_opt_name.Size = new Size(57, 19);
            pidtype_opt_name.TabIndex = 0;
            pidtype_opt_name.TabStop = true;
            pidtype_opt_name.Text = "Name";
            pidtype_opt_name.UseVisualStyleBackColor = true;
            // 
            // pidtype_opt_auto
            // 
            pidtype_opt_auto.AutoSize = true;
            pidtype_opt_auto.ForeColor = SystemColors.Control;
            pidtype_opt_auto.Location = new Point(124, 5);
            pidtype_opt_auto.Name = "pidtype_opt_auto";
            pidtype_opt_auto.Size = new Size(51, 19);
            pidtype_opt_auto.TabIndex = 2;
            pidtype_opt_auto.TabStop = true;
            pidtype_opt_auto.Text = "Auto";
            pidtype_opt_auto.UseVisualStyleBackColor = true;
            // 
            // killtype_group
            // 
            killtype_group.BackColor = Color.Transparent;
            killtype_group.Controls.Add(killtype_opt_auto);
            killtype_group.Controls.Add(killtype_opt_pid);
            killtype_group.Controls.Add(killtype_opt_cmd);
            killtype_group.Location = new Point(97, 175);
            killtype_group.Name = "killtype_group";
            killtype_group.Size = new Size(200, 23);
            killtype_group.TabIndex = 94;
            // 
            // pidtype_group
            // 
            pidtype_group.BackColor = Color.Transparent;
            pidtype_group.Controls.Add(pidtype_opt_auto);
            pidtype_group.Controls.Add(pidtype_opt_name);
            pidtype_group.Controls.Add(pidtype_opt_cmd);
            pidtype_group.Location = new Point(97, 228);
            pidtype_group.Name = "pidtype_group";
            pidtype_group.Size = new Size(200, 25);
            pidtype_group.TabIndex = 103;
            // 
            // clearbutton
            // 
            clearbutton.BackColor = Color.FromArgb(31, 34, 45);
            clearbutton.BackgroundColor = Color.FromArgb(31, 34, 45);
            clearbutton.BorderColor = Color.Transparent;
            clearbutton.BorderRadius = 30;
            clearbutton.BorderSize = 1;
            clearbutton.FlatAppearance.BorderSize = 0;
            clearbutton.FlatStyle = FlatStyle.Flat;
            clearbutton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            clearbutton.ForeColor = Color.GhostWhite;
            clearbutton.Location = new Point(164, 293);
            clearbutton.Name = "clearbutton";
            clearbutton.Size = new Size(96, 29);
            clearbutton.TabIndex = 106;
            clearbutton.Text = "Clear";
            clearbutton.TextColor = Color.GhostWhite;
            clearbutton.UseVisualStyleBackColor = false;
            clearbutton.Click += ServerManager_SettingsPopOutButtonHandler;
            // 
            // killtype_opt_auto
            // 
            killtype_opt_auto.AutoSize = true;
            killtype_opt_auto.ForeColor = SystemColors.Control;
            killtype_opt_auto.Location = new Point(110, 2);
            killtype_opt_auto.Name = "killtype_opt_auto";
            killtype_opt_auto.Size = new Size(51, 19);
            killtype_opt_auto.TabIndex = 2;
            killtype_opt_auto.TabStop = true;
            killtype_opt_auto.Text = "Auto";
            killtype_opt_auto.UseVisualStyleBackColor = true;
            // 
            // pidtype_opt_auto
            // 
            pidtype_opt_auto.AutoSize = true;
            pidtype_opt_auto.ForeColor = SystemColors.Control;
            pidtype_opt_auto.Location = new Point(124, 5);
            pidtype_opt_auto.Name = "pidtype_opt_auto";
            pidtype_opt_auto.Size = new Size(51, 19);
            pidtype_opt_auto.TabIndex = 3;
            pidtype_opt_auto.TabStop = true;
            pidtype_opt_auto.Text = "Auto";
            pidtype_opt_auto.UseVisualStyleBackColor = true;
            // 
            // ServerManager_SettingsPopout
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(50, 54, 66);
            ClientSize = new Size(423, 337);
            ControlBox = false;
            Controls.Add(clearbutton);
            Controls.Add(pidtype_param_input);
            Controls.Add(pidtype_param_label);
            Controls.Add(pidtype_group);
            Controls.Add(pid_type_label);
            Controls.Add(kill_param_input);
            Controls.Add(kill_param_label);
            Controls.Add(killtype_group);
            Controls.Add(process_params_input);
            Controls.Add(process_params_label);
            Controls.Add(killtype_label);
            Controls.Add(bin_input);
            Controls.Add(workdir_input);
            Controls.Add(srvname_input);
            Controls.Add(bin_label);
            Controls.Add(workdir_label);
            Controls.Add(srvname_label);
            Controls.Add(cancelButton);
            Controls.Add(saveButton);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ServerManager_SettingsPopout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Settings";
            Load += ServerManagerSettingsPopout_Load;
            panel1.ResumeLayout(false);
            killtype_group.ResumeLayout(false);
            killtype_group.PerformLayout();
            pidtype_group.ResumeLayout(false);
            pidtype_group.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        public static NameValueCollection AppSettings
        {
            get { return null; }
        }
}
}
