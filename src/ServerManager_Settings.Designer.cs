using System.Drawing;
using System.Windows.Forms;
using CustomControls;

namespace Mivotro
{
    public partial class ServerManager_Settings
    {
        private System.ComponentModel.IContainer components = null;
        private CustomLabel banner;
        private Panel panel1;
        private CustomControls.CustomSwitch hidden_startopt;
        private CustomControls.CustomLabel hidden_text;
        private CustomControls.CustomButton saveButton;
        private CustomSwitch srv0_auto;
        private CustomLabel srv0_label;
        private CustomSwitch srv2_auto;
        private CustomLabel srv2_label;
        private CustomSwitch srv3_auto;
        private CustomLabel srv3_label;
        private CustomSwitch srv1_auto;
        private CustomLabel srv1_label;
        private CustomSwitch srv4_auto;
        private CustomLabel srv4_label;
        public System.Windows.Forms.Timer Fade;
        private CustomSwitch srv5_auto;
        private CustomLabel srv5_label;
        private CustomLabel settingslabel1;
        private Panel panel3;
        private Button button2;
        private CustomSwitch update_button;
        private CustomLabel update_text;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerManager_Settings));
            this.banner = new CustomControls.CustomLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hidden_startopt = new CustomControls.CustomSwitch();
            this.hidden_text = new CustomControls.CustomLabel();
            this.saveButton = new CustomControls.CustomButton();
            this.srv0_auto = new CustomControls.CustomSwitch();
            this.srv0_label = new CustomControls.CustomLabel();
            this.srv2_auto = new CustomControls.CustomSwitch();
            this.srv2_label = new CustomControls.CustomLabel();
            this.srv3_auto = new CustomControls.CustomSwitch();
            this.srv3_label = new CustomControls.CustomLabel();
            this.srv1_auto = new CustomControls.CustomSwitch();
            this.srv1_label = new CustomControls.CustomLabel();
            this.srv4_auto = new CustomControls.CustomSwitch();
            this.srv4_label = new CustomControls.CustomLabel();
            this.Fade = new System.Windows.Forms.Timer(this.components);
            this.srv5_auto = new CustomControls.CustomSwitch();
            this.srv5_label = new CustomControls.CustomLabel();
            this.settingslabel1 = new CustomControls.CustomLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.update_button = new CustomSwitch();
            this.update_text = new CustomLabel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // banner
            // 
            this.banner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(26)))), ((int)(((byte)(24)))));
            this.banner.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.banner.EnableGradient = false;
            this.banner.EnableShadow = true;
            this.banner.EndColor = System.Drawing.Color.White;
            this.banner.EndColorAlpha = ((byte)(255));
            this.banner.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            this.banner.ForeColor = System.Drawing.Color.GhostWhite;
            this.banner.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.banner.HintText = "";
            this.banner.Location = new System.Drawing.Point(206, 92);
            this.banner.Margin = new Padding(4, 0, 4, 0);
            this.banner.Name = "banner";
            this.banner.RightToLeft = RightToLeft.No;
            this.banner.ShadowColor = System.Drawing.Color.Black;
            this.banner.ShadowOffset = 2;
            this.banner.Size = new System.Drawing.Size(289, 42);
            this.banner.StartColor = System.Drawing.Color.Red;
            this.banner.StartColorAlpha = ((byte)(255));
            this.banner.TabIndex = 82;
            this.banner.Text = "Settings";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(26)))), ((int)(((byte)(24)))));
            this.panel1.Controls.Add(this.banner);
            this.panel1.Location = new System.Drawing.Point(-20, -73);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 160);
            this.panel1.TabIndex = 83;
            // 
            // hidden_startopt
            // 
            this.hidden_startopt.AutoSize = true;
            this.hidden_startopt.Location = new System.Drawing.Point(301, 352);
            this.hidden_startopt.Margin = new Padding(4, 5, 4, 5);
            this.hidden_startopt.MinimumSize = new System.Drawing.Size(64, 37);
            this.hidden_startopt.Name = "hidden_startopt";
            this.hidden_startopt.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.hidden_startopt.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.hidden_startopt.OnBackColor = System.Drawing.Color.GhostWhite;
            this.hidden_startopt.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.hidden_startopt.Size = new System.Drawing.Size(64, 37);
            this.hidden_startopt.SolidStyle = false;
            this.hidden_startopt.TabIndex = 85;
            this.hidden_startopt.UseVisualStyleBackColor = true;
            this.hidden_startopt.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // hidden_text
            // 
            this.hidden_text.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.hidden_text.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.hidden_text.EnableGradient = false;
            this.hidden_text.EnableShadow = true;
            this.hidden_text.EndColor = System.Drawing.Color.White;
            this.hidden_text.EndColorAlpha = ((byte)(255));
            this.hidden_text.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.hidden_text.ForeColor = System.Drawing.Color.GhostWhite;
            this.hidden_text.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.hidden_text.HintText = "";
            this.hidden_text.Location = new System.Drawing.Point(99, 352);
            this.hidden_text.Margin = new Padding(4, 0, 4, 0);
            this.hidden_text.Name = "hidden_text";
            this.hidden_text.ShadowColor = System.Drawing.Color.Black;
            this.hidden_text.ShadowOffset = 2;
            this.hidden_text.Size = new System.Drawing.Size(194, 32);
            this.hidden_text.StartColor = System.Drawing.Color.Red;
            this.hidden_text.StartColorAlpha = ((byte)(255));
            this.hidden_text.TabIndex = 84;
            this.hidden_text.Text = "Hide Mivotro on Start";
            this.hidden_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.saveButton.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.saveButton.BorderColor = System.Drawing.Color.Transparent;
            this.saveButton.BorderRadius = 30;
            this.saveButton.BorderSize = 1;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.saveButton.ForeColor = System.Drawing.Color.GhostWhite;
            this.saveButton.Location = new System.Drawing.Point(187, 468);
            this.saveButton.Margin = new Padding(4, 5, 4, 5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(137, 48);
            this.saveButton.TabIndex = 86;
            this.saveButton.Text = "Done";
            this.saveButton.TextColor = System.Drawing.Color.GhostWhite;
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv0_auto
            // 
            this.srv0_auto.AutoSize = true;
            this.srv0_auto.Location = new System.Drawing.Point(151, 168);
            this.srv0_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv0_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv0_auto.Name = "srv0_auto";
            this.srv0_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv0_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv0_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv0_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv0_auto.Size = new System.Drawing.Size(64, 37);
            this.srv0_auto.SolidStyle = false;
            this.srv0_auto.TabIndex = 88;
            this.srv0_auto.UseVisualStyleBackColor = true;
            this.srv0_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv0_label
            // 
            this.srv0_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv0_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv0_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv0_label.EnableGradient = false;
            this.srv0_label.EnableShadow = true;
            this.srv0_label.EndColor = System.Drawing.Color.White;
            this.srv0_label.EndColorAlpha = ((byte)(255));
            this.srv0_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv0_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv0_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv0_label.HintText = "Click to edit.";
            this.srv0_label.Location = new System.Drawing.Point(10, 173);
            this.srv0_label.Margin = new Padding(4, 0, 4, 0);
            this.srv0_label.Name = "srv0_label";
            this.srv0_label.ShadowColor = System.Drawing.Color.Black;
            this.srv0_label.ShadowOffset = 2;
            this.srv0_label.Size = new System.Drawing.Size(129, 25);
            this.srv0_label.StartColor = System.Drawing.Color.Red;
            this.srv0_label.StartColorAlpha = ((byte)(255));
            this.srv0_label.TabIndex = 87;
            this.srv0_label.Text = "Service #0";
            this.srv0_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv0_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv2_auto
            // 
            this.srv2_auto.AutoSize = true;
            this.srv2_auto.Location = new System.Drawing.Point(150, 267);
            this.srv2_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv2_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv2_auto.Name = "srv2_auto";
            this.srv2_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv2_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv2_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv2_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv2_auto.Size = new System.Drawing.Size(64, 37);
            this.srv2_auto.SolidStyle = false;
            this.srv2_auto.TabIndex = 90;
            this.srv2_auto.UseVisualStyleBackColor = true;
            this.srv2_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv2_label
            // 
            this.srv2_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv2_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv2_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv2_label.EnableGradient = false;
            this.srv2_label.EnableShadow = true;
            this.srv2_label.EndColor = System.Drawing.Color.White;
            this.srv2_label.EndColorAlpha = ((byte)(255));
            this.srv2_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv2_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv2_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv2_label.HintText = "";
            this.srv2_label.Location = new System.Drawing.Point(10, 273);
            this.srv2_label.Margin = new Padding(4, 0, 4, 0);
            this.srv2_label.Name = "srv2_label";
            this.srv2_label.ShadowColor = System.Drawing.Color.Black;
            this.srv2_label.ShadowOffset = 2;
            this.srv2_label.Size = new System.Drawing.Size(129, 25);
            this.srv2_label.StartColor = System.Drawing.Color.Red;
            this.srv2_label.StartColorAlpha = ((byte)(255));
            this.srv2_label.TabIndex = 89;
            this.srv2_label.Text = "Service #2";
            this.srv2_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv2_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv3_auto
            // 
            this.srv3_auto.AutoSize = true;
            this.srv3_auto.Location = new System.Drawing.Point(391, 162);
            this.srv3_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv3_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv3_auto.Name = "srv3_auto";
            this.srv3_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv3_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv3_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv3_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv3_auto.Size = new System.Drawing.Size(64, 37);
            this.srv3_auto.SolidStyle = false;
            this.srv3_auto.TabIndex = 94;
            this.srv3_auto.UseVisualStyleBackColor = true;
            this.srv3_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv3_label
            // 
            this.srv3_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv3_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv3_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv3_label.EnableGradient = false;
            this.srv3_label.EnableShadow = true;
            this.srv3_label.EndColor = System.Drawing.Color.White;
            this.srv3_label.EndColorAlpha = ((byte)(255));
            this.srv3_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv3_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv3_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv3_label.HintText = "";
            this.srv3_label.Location = new System.Drawing.Point(254, 167);
            this.srv3_label.Margin = new Padding(4, 0, 4, 0);
            this.srv3_label.Name = "srv3_label";
            this.srv3_label.ShadowColor = System.Drawing.Color.Black;
            this.srv3_label.ShadowOffset = 2;
            this.srv3_label.Size = new System.Drawing.Size(129, 25);
            this.srv3_label.StartColor = System.Drawing.Color.Red;
            this.srv3_label.StartColorAlpha = ((byte)(255));
            this.srv3_label.TabIndex = 93;
            this.srv3_label.Text = "Service #3";
            this.srv3_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv3_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv1_auto
            // 
            this.srv1_auto.AutoSize = true;
            this.srv1_auto.Location = new System.Drawing.Point(151, 220);
            this.srv1_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv1_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv1_auto.Name = "srv1_auto";
            this.srv1_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv1_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv1_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv1_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv1_auto.Size = new System.Drawing.Size(64, 37);
            this.srv1_auto.SolidStyle = false;
            this.srv1_auto.TabIndex = 92;
            this.srv1_auto.UseVisualStyleBackColor = true;
            this.srv1_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv1_label
            // 
            this.srv1_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv1_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv1_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv1_label.EnableGradient = false;
            this.srv1_label.EnableShadow = true;
            this.srv1_label.EndColor = System.Drawing.Color.White;
            this.srv1_label.EndColorAlpha = ((byte)(255));
            this.srv1_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv1_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv1_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv1_label.HintText = "";
            this.srv1_label.Location = new System.Drawing.Point(11, 225);
            this.srv1_label.Margin = new Padding(4, 0, 4, 0);
            this.srv1_label.Name = "srv1_label";
            this.srv1_label.ShadowColor = System.Drawing.Color.Black;
            this.srv1_label.ShadowOffset = 2;
            this.srv1_label.Size = new System.Drawing.Size(129, 25);
            this.srv1_label.StartColor = System.Drawing.Color.Red;
            this.srv1_label.StartColorAlpha = ((byte)(255));
            this.srv1_label.TabIndex = 91;
            this.srv1_label.Text = "Service #1";
            this.srv1_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv1_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv4_auto
            // 
            this.srv4_auto.AutoSize = true;
            this.srv4_auto.Location = new System.Drawing.Point(391, 215);
            this.srv4_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv4_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv4_auto.Name = "srv4_auto";
            this.srv4_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv4_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv4_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv4_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv4_auto.Size = new System.Drawing.Size(64, 37);
            this.srv4_auto.SolidStyle = false;
            this.srv4_auto.TabIndex = 96;
            this.srv4_auto.UseVisualStyleBackColor = true;
            this.srv4_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv4_label
            // 
            this.srv4_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv4_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv4_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv4_label.EnableGradient = false;
            this.srv4_label.EnableShadow = true;
            this.srv4_label.EndColor = System.Drawing.Color.White;
            this.srv4_label.EndColorAlpha = ((byte)(255));
            this.srv4_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv4_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv4_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv4_label.HintText = "";
            this.srv4_label.Location = new System.Drawing.Point(254, 220);
            this.srv4_label.Margin = new Padding(4, 0, 4, 0);
            this.srv4_label.Name = "srv4_label";
            this.srv4_label.ShadowColor = System.Drawing.Color.Black;
            this.srv4_label.ShadowOffset = 2;
            this.srv4_label.Size = new System.Drawing.Size(129, 25);
            this.srv4_label.StartColor = System.Drawing.Color.Red;
            this.srv4_label.StartColorAlpha = ((byte)(255));
            this.srv4_label.TabIndex = 95;
            this.srv4_label.Text = "Service #4";
            this.srv4_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv4_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv5_auto
            // 
            this.srv5_auto.AutoSize = true;
            this.srv5_auto.Location = new System.Drawing.Point(391, 267);
            this.srv5_auto.Margin = new Padding(4, 5, 4, 5);
            this.srv5_auto.MinimumSize = new System.Drawing.Size(64, 37);
            this.srv5_auto.Name = "srv5_auto";
            this.srv5_auto.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.srv5_auto.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv5_auto.OnBackColor = System.Drawing.Color.GhostWhite;
            this.srv5_auto.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.srv5_auto.Size = new System.Drawing.Size(64, 37);
            this.srv5_auto.SolidStyle = false;
            this.srv5_auto.TabIndex = 98;
            this.srv5_auto.UseVisualStyleBackColor = true;
            this.srv5_auto.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // srv5_label
            // 
            this.srv5_label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.srv5_label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.srv5_label.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.srv5_label.EnableGradient = false;
            this.srv5_label.EnableShadow = true;
            this.srv5_label.EndColor = System.Drawing.Color.White;
            this.srv5_label.EndColorAlpha = ((byte)(255));
            this.srv5_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv5_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv5_label.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.srv5_label.HintText = "";
            this.srv5_label.Location = new System.Drawing.Point(254, 272);
            this.srv5_label.Margin = new Padding(4, 0, 4, 0);
            this.srv5_label.Name = "srv5_label";
            this.srv5_label.ShadowColor = System.Drawing.Color.Black;
            this.srv5_label.ShadowOffset = 2;
            this.srv5_label.Size = new System.Drawing.Size(129, 25);
            this.srv5_label.StartColor = System.Drawing.Color.Red;
            this.srv5_label.StartColorAlpha = ((byte)(255));
            this.srv5_label.TabIndex = 97;
            this.srv5_label.Text = "Service #5";
            this.srv5_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.srv5_label.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // settingslabel1
            // 
            this.settingslabel1.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.settingslabel1.EnableGradient = false;
            this.settingslabel1.EnableShadow = true;
            this.settingslabel1.EndColor = System.Drawing.Color.White;
            this.settingslabel1.EndColorAlpha = ((byte)(255));
            this.settingslabel1.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.settingslabel1.ForeColor = System.Drawing.Color.GhostWhite;
            this.settingslabel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.settingslabel1.HintText = "";
            this.settingslabel1.Location = new System.Drawing.Point(180, 107);
            this.settingslabel1.Margin = new Padding(4, 0, 4, 0);
            this.settingslabel1.Name = "settingslabel1";
            this.settingslabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.settingslabel1.ShadowColor = System.Drawing.Color.Black;
            this.settingslabel1.ShadowOffset = 2;
            this.settingslabel1.Size = new System.Drawing.Size(151, 42);
            this.settingslabel1.StartColor = System.Drawing.Color.Red;
            this.settingslabel1.StartColorAlpha = ((byte)(255));
            this.settingslabel1.TabIndex = 83;
            this.settingslabel1.Text = "Auto-Start";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(67)))), ((int)(((byte)(85)))));
            this.panel3.Controls.Add(this.button2);
            this.panel3.Location = new System.Drawing.Point(0, 325);
            this.panel3.Margin = new Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(486, 3);
            this.panel3.TabIndex = 99;
            this.panel3.Visible = false;
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = Properties.Resources.settings;
            this.button2.Location = new System.Drawing.Point(377, 100);
            this.button2.Margin = new Padding(4, 5, 4, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(36, 38);
            this.button2.TabIndex = 82;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // update_button
            // 
            this.update_button.AutoSize = true;
            this.update_button.Location = new System.Drawing.Point(301, 405);
            this.update_button.Margin = new Padding(4, 5, 4, 5);
            this.update_button.MinimumSize = new System.Drawing.Size(64, 37);
            this.update_button.Name = "update_button";
            this.update_button.OffBackColor = System.Drawing.Color.WhiteSmoke;
            this.update_button.OffToggleColor = System.Drawing.Color.WhiteSmoke;
            this.update_button.OnBackColor = System.Drawing.Color.GhostWhite;
            this.update_button.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.update_button.Size = new System.Drawing.Size(64, 37);
            this.update_button.SolidStyle = false;
            this.update_button.TabIndex = 101;
            this.update_button.UseVisualStyleBackColor = true;
            this.update_button.Click += new System.EventHandler(this.ServerManager_SettingsHandler);
            // 
            // update_text
            // 
            this.update_text.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.update_text.DrawingDirection = CustomControls.CustomLabel.Angles.LeftToRight;
            this.update_text.EnableGradient = false;
            this.update_text.EnableShadow = true;
            this.update_text.EndColor = System.Drawing.Color.White;
            this.update_text.EndColorAlpha = ((byte)(255));
            this.update_text.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.update_text.ForeColor = System.Drawing.Color.GhostWhite;
            this.update_text.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.update_text.HintText = "";
            this.update_text.Location = new System.Drawing.Point(99, 405);
            this.update_text.Margin = new Padding(4, 0, 4, 0);
            this.update_text.Name = "update_text";
            this.update_text.ShadowColor = System.Drawing.Color.Black;
            this.update_text.ShadowOffset = 2;
            this.update_text.Size = new System.Drawing.Size(194, 32);
            this.update_text.StartColor = System.Drawing.Color.Red;
            this.update_text.StartColorAlpha = ((byte)(255));
            this.update_text.TabIndex = 100;
            this.update_text.Text = "Ignore Auto-Update";
            this.update_text.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ServerManager_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(480, 537);
            this.ControlBox = false;
            this.Controls.Add(this.update_button);
            this.Controls.Add(this.update_text);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.settingslabel1);
            this.Controls.Add(this.srv5_auto);
            this.Controls.Add(this.srv5_label);
            this.Controls.Add(this.srv4_auto);
            this.Controls.Add(this.srv4_label);
            this.Controls.Add(this.srv3_auto);
            this.Controls.Add(this.srv3_label);
            this.Controls.Add(this.srv1_auto);
            this.Controls.Add(this.srv1_label);
            this.Controls.Add(this.srv2_auto);
            this.Controls.Add(this.srv2_label);
            this.Controls.Add(this.srv0_auto);
            this.Controls.Add(this.srv0_label);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.hidden_startopt);
            this.Controls.Add(this.hidden_text);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ServerManager_Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.ServerManagerSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
