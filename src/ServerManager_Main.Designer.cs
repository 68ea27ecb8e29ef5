using System.Drawing;
using System.Windows.Forms;
using CustomControls;

namespace Mivotro
{
    public partial class ServerManager_Main
    {
        private System.ComponentModel.IContainer components = null;
        private CustomLabel banner;
        private Panel panel1;
        private CustomLabel srv0_label;
        private CustomButton srv0_start;
        private CustomButton srv0_stop;
        private CustomLabel srv1_label;
        private CustomButton srv1_start;
        private CustomButton srv1_stop;
        private CustomLabel srv2_label;
        private CustomButton srv2_start;
        private CustomButton srv2_stop;
        private CustomLabel srv3_label;
        private CustomButton srv3_start;
        private CustomButton srv3_stop;
        private CustomLabel srv4_label;
        private CustomButton srv4_start;
        private CustomButton srv4_stop;
        private CustomLabel srv5_label;
        private CustomButton srv5_start;
        private CustomButton srv5_stop;
        private CustomButton settingsButton;
        private CustomButton exitButton;
        public System.Windows.Forms.Timer Fade;
        private System.Windows.Forms.Timer watchdog;
        private NotifyIcon trayIcon;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerManager_Main));
            this.banner = new CustomControls.CustomLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.srv0_label = new CustomControls.CustomLabel();
            this.srv0_start = new CustomControls.CustomButton();
            this.srv0_stop = new CustomControls.CustomButton();
            this.srv1_label = new CustomControls.CustomLabel();
            this.srv1_start = new CustomControls.CustomButton();
            this.srv1_stop = new CustomControls.CustomButton();
            this.srv2_label = new CustomControls.CustomLabel();
            this.srv2_start = new CustomControls.CustomButton();
            this.srv2_stop = new CustomControls.CustomButton();
            this.srv3_label = new CustomControls.CustomLabel();
            this.srv3_start = new CustomControls.CustomButton();
            this.srv3_stop = new CustomControls.CustomButton();
            this.srv4_label = new CustomControls.CustomLabel();
            this.srv4_start = new CustomControls.CustomButton();
            this.srv4_stop = new CustomControls.CustomButton();
            this.srv5_label = new CustomControls.CustomLabel();
            this.srv5_start = new CustomControls.CustomButton();
            this.srv5_stop = new CustomControls.CustomButton();
            this.settingsButton = new CustomControls.CustomButton();
            this.exitButton = new CustomControls.CustomButton();
            this.Fade = new System.Windows.Forms.Timer(this.components);
            this.watchdog = new System.Windows.Forms.Timer(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // banner
            // 
            this.banner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(26)))), ((int)(((byte)(24)))));
            this.banner.EnableShadow = true;
            this.banner.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            this.banner.ForeColor = System.Drawing.Color.GhostWhite;
            this.banner.Location = new System.Drawing.Point(20, 88);
            this.banner.Name = "banner";
            this.banner.ShadowColor = System.Drawing.Color.Black;
            this.banner.ShadowOffset = 2;
            this.banner.Size = new System.Drawing.Size(480, 42);
            this.banner.TabIndex = 0;
            this.banner.Text = "Server Manager";
            this.banner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(26)))), ((int)(((byte)(24)))));
            this.panel1.Controls.Add(this.banner);
            this.panel1.Location = new System.Drawing.Point(-20, -73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(533, 150);
            this.panel1.TabIndex = 0;
            // 
            // srv0_label
            // 
            this.srv0_label.EnableShadow = true;
            this.srv0_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv0_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv0_label.Location = new System.Drawing.Point(20, 95);
            this.srv0_label.Name = "srv0_label";
            this.srv0_label.ShadowColor = System.Drawing.Color.Black;
            this.srv0_label.ShadowOffset = 2;
            this.srv0_label.Size = new System.Drawing.Size(200, 29);
            this.srv0_label.TabIndex = 1;
            this.srv0_label.Text = "Service #0";
            this.srv0_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv0_start
            // 
            this.srv0_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv0_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv0_start.BorderRadius = 30;
            this.srv0_start.BorderSize = 1;
            this.srv0_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv0_start.Location = new System.Drawing.Point(250, 95);
            this.srv0_start.Name = "srv0_start";
            this.srv0_start.Size = new System.Drawing.Size(96, 29);
            this.srv0_start.TabIndex = 2;
            this.srv0_start.Text = "Start";
            this.srv0_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv0_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv0_stop
            // 
            this.srv0_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv0_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv0_stop.BorderRadius = 30;
            this.srv0_stop.BorderSize = 1;
            this.srv0_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv0_stop.Location = new System.Drawing.Point(360, 95);
            this.srv0_stop.Name = "srv0_stop";
            this.srv0_stop.Size = new System.Drawing.Size(96, 29);
            this.srv0_stop.TabIndex = 3;
            this.srv0_stop.Text = "Stop";
            this.srv0_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv0_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv1_label
            // 
            this.srv1_label.EnableShadow = true;
            this.srv1_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv1_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv1_label.Location = new System.Drawing.Point(20, 137);
            this.srv1_label.Name = "srv1_label";
            this.srv1_label.ShadowColor = System.Drawing.Color.Black;
            this.srv1_label.ShadowOffset = 2;
            this.srv1_label.Size = new System.Drawing.Size(200, 29);
            this.srv1_label.TabIndex = 4;
            this.srv1_label.Text = "Service #1";
            this.srv1_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv1_start
            // 
            this.srv1_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv1_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv1_start.BorderRadius = 30;
            this.srv1_start.BorderSize = 1;
            this.srv1_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv1_start.Location = new System.Drawing.Point(250, 137);
            this.srv1_start.Name = "srv1_start";
            this.srv1_start.Size = new System.Drawing.Size(96, 29);
            this.srv1_start.TabIndex = 5;
            this.srv1_start.Text = "Start";
            this.srv1_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv1_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv1_stop
            // 
            this.srv1_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv1_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv1_stop.BorderRadius = 30;
            this.srv1_stop.BorderSize = 1;
            this.srv1_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv1_stop.Location = new System.Drawing.Point(360, 137);
            this.srv1_stop.Name = "srv1_stop";
            this.srv1_stop.Size = new System.Drawing.Size(96, 29);
            this.srv1_stop.TabIndex = 6;
            this.srv1_stop.Text = "Stop";
            this.srv1_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv1_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv2_label
            // 
            this.srv2_label.EnableShadow = true;
            this.srv2_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv2_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv2_label.Location = new System.Drawing.Point(20, 179);
            this.srv2_label.Name = "srv2_label";
            this.srv2_label.ShadowColor = System.Drawing.Color.Black;
            this.srv2_label.ShadowOffset = 2;
            this.srv2_label.Size = new System.Drawing.Size(200, 29);
            this.srv2_label.TabIndex = 7;
            this.srv2_label.Text = "Service #2";
            this.srv2_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv2_start
            // 
            this.srv2_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv2_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv2_start.BorderRadius = 30;
            this.srv2_start.BorderSize = 1;
            this.srv2_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv2_start.Location = new System.Drawing.Point(250, 179);
            this.srv2_start.Name = "srv2_start";
            this.srv2_start.Size = new System.Drawing.Size(96, 29);
            this.srv2_start.TabIndex = 8;
            this.srv2_start.Text = "Start";
            this.srv2_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv2_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv2_stop
            // 
            this.srv2_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv2_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv2_stop.BorderRadius = 30;
            this.srv2_stop.BorderSize = 1;
            this.srv2_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv2_stop.Location = new System.Drawing.Point(360, 179);
            this.srv2_stop.Name = "srv2_stop";
            this.srv2_stop.Size = new System.Drawing.Size(96, 29);
            this.srv2_stop.TabIndex = 9;
            this.srv2_stop.Text = "Stop";
            this.srv2_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv2_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv3_label
            // 
            this.srv3_label.EnableShadow = true;
            this.srv3_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv3_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv3_label.Location = new System.Drawing.Point(20, 221);
            this.srv3_label.Name = "srv3_label";
            this.srv3_label.ShadowColor = System.Drawing.Color.Black;
            this.srv3_label.ShadowOffset = 2;
            this.srv3_label.Size = new System.Drawing.Size(200, 29);
            this.srv3_label.TabIndex = 10;
            this.srv3_label.Text = "Service #3";
            this.srv3_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv3_start
            // 
            this.srv3_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv3_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv3_start.BorderRadius = 30;
            this.srv3_start.BorderSize = 1;
            this.srv3_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv3_start.Location = new System.Drawing.Point(250, 221);
            this.srv3_start.Name = "srv3_start";
            this.srv3_start.Size = new System.Drawing.Size(96, 29);
            this.srv3_start.TabIndex = 11;
            this.srv3_start.Text = "Start";
            this.srv3_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv3_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv3_stop
            // 
            this.srv3_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv3_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv3_stop.BorderRadius = 30;
            this.srv3_stop.BorderSize = 1;
            this.srv3_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv3_stop.Location = new System.Drawing.Point(360, 221);
            this.srv3_stop.Name = "srv3_stop";
            this.srv3_stop.Size = new System.Drawing.Size(96, 29);
            this.srv3_stop.TabIndex = 12;
            this.srv3_stop.Text = "Stop";
            this.srv3_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv3_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv4_label
            // 
            this.srv4_label.EnableShadow = true;
            this.srv4_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv4_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv4_label.Location = new System.Drawing.Point(20, 263);
            this.srv4_label.Name = "srv4_label";
            this.srv4_label.ShadowColor = System.Drawing.Color.Black;
            this.srv4_label.ShadowOffset = 2;
            this.srv4_label.Size = new System.Drawing.Size(200, 29);
            this.srv4_label.TabIndex = 13;
            this.srv4_label.Text = "Service #4";
            this.srv4_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv4_start
            // 
            this.srv4_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv4_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv4_start.BorderRadius = 30;
            this.srv4_start.BorderSize = 1;
            this.srv4_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv4_start.Location = new System.Drawing.Point(250, 263);
            this.srv4_start.Name = "srv4_start";
            this.srv4_start.Size = new System.Drawing.Size(96, 29);
            this.srv4_start.TabIndex = 14;
            this.srv4_start.Text = "Start";
            this.srv4_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv4_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv4_stop
            // 
            this.srv4_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv4_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv4_stop.BorderRadius = 30;
            this.srv4_stop.BorderSize = 1;
            this.srv4_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv4_stop.Location = new System.Drawing.Point(360, 263);
            this.srv4_stop.Name = "srv4_stop";
            this.srv4_stop.Size = new System.Drawing.Size(96, 29);
            this.srv4_stop.TabIndex = 15;
            this.srv4_stop.Text = "Stop";
            this.srv4_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv4_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv5_label
            // 
            this.srv5_label.EnableShadow = true;
            this.srv5_label.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv5_label.ForeColor = System.Drawing.Color.GhostWhite;
            this.srv5_label.Location = new System.Drawing.Point(20, 305);
            this.srv5_label.Name = "srv5_label";
            this.srv5_label.ShadowColor = System.Drawing.Color.Black;
            this.srv5_label.ShadowOffset = 2;
            this.srv5_label.Size = new System.Drawing.Size(200, 29);
            this.srv5_label.TabIndex = 16;
            this.srv5_label.Text = "Service #5";
            this.srv5_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srv5_start
            // 
            this.srv5_start.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv5_start.BorderColor = System.Drawing.Color.Transparent;
            this.srv5_start.BorderRadius = 30;
            this.srv5_start.BorderSize = 1;
            this.srv5_start.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv5_start.Location = new System.Drawing.Point(250, 305);
            this.srv5_start.Name = "srv5_start";
            this.srv5_start.Size = new System.Drawing.Size(96, 29);
            this.srv5_start.TabIndex = 17;
            this.srv5_start.Text = "Start";
            this.srv5_start.TextColor = System.Drawing.Color.GhostWhite;
            this.srv5_start.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // srv5_stop
            // 
            this.srv5_stop.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.srv5_stop.BorderColor = System.Drawing.Color.Transparent;
            this.srv5_stop.BorderRadius = 30;
            this.srv5_stop.BorderSize = 1;
            this.srv5_stop.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.srv5_stop.Location = new System.Drawing.Point(360, 305);
            this.srv5_stop.Name = "srv5_stop";
            this.srv5_stop.Size = new System.Drawing.Size(96, 29);
            this.srv5_stop.TabIndex = 18;
            this.srv5_stop.Text = "Stop";
            this.srv5_stop.TextColor = System.Drawing.Color.GhostWhite;
            this.srv5_stop.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // settingsButton
            // 
            this.settingsButton.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.settingsButton.BorderColor = System.Drawing.Color.Transparent;
            this.settingsButton.BorderRadius = 30;
            this.settingsButton.BorderSize = 1;
            this.settingsButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.settingsButton.Location = new System.Drawing.Point(130, 366);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(96, 29);
            this.settingsButton.TabIndex = 19;
            this.settingsButton.Text = "Settings";
            this.settingsButton.TextColor = System.Drawing.Color.GhostWhite;
            this.settingsButton.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // exitButton
            // 
            this.exitButton.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(34)))), ((int)(((byte)(45)))));
            this.exitButton.BorderColor = System.Drawing.Color.Transparent;
            this.exitButton.BorderRadius = 30;
            this.exitButton.BorderSize = 1;
            this.exitButton.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.exitButton.Location = new System.Drawing.Point(254, 366);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(96, 29);
            this.exitButton.TabIndex = 20;
            this.exitButton.Text = "Exit";
            this.exitButton.TextColor = System.Drawing.Color.GhostWhite;
            this.exitButton.Click += new System.EventHandler(this.ServerManager_ButtonHandler);
            // 
            // Fade
            // 
            this.Fade.Interval = 10;
            // 
            // watchdog
            // 
            this.watchdog.Interval = 2000;
            this.watchdog.Tick += new System.EventHandler(this.watchdog_Tick);
            // 
            // ServerManager_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.ControlBox = false;
            this.Controls.Add(this.srv0_label);
            this.Controls.Add(this.srv0_start);
            this.Controls.Add(this.srv0_stop);
            this.Controls.Add(this.srv1_label);
            this.Controls.Add(this.srv1_start);
            this.Controls.Add(this.srv1_stop);
            this.Controls.Add(this.srv2_label);
            this.Controls.Add(this.srv2_start);
            this.Controls.Add(this.srv2_stop);
            this.Controls.Add(this.srv3_label);
            this.Controls.Add(this.srv3_start);
            this.Controls.Add(this.srv3_stop);
            this.Controls.Add(this.srv4_label);
            this.Controls.Add(this.srv4_start);
            this.Controls.Add(this.srv4_stop);
            this.Controls.Add(this.srv5_label);
            this.Controls.Add(this.srv5_start);
            this.Controls.Add(this.srv5_stop);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerManager_Main";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Server Manager";
            this.Load += new System.EventHandler(this.ServerManager_Main_Load);
            // 
            // trayIcon
            // 
            this.trayIcon.Icon = this.Icon;
            this.trayIcon.Text = "Server Manager";
            this.trayIcon.Visible = true;
            this.trayIcon.Click += new System.EventHandler(this.trayIcon_Click);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
