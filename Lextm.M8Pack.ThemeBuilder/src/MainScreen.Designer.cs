using Lextm.M8Pack.Components;

namespace Lextm.M8Pack.ThemeBuilder
{
    internal partial class MainScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private AppIcon buttonIcon1;
        private AppIcon buttonIcon2;
        private AppIcon buttonIcon3;
        private AppIcon buttonIcon4;
        private AppIcon buttonIcon5;
        private AppIcon buttonIcon6;
        private AppIcon buttonIcon7;
        private AppIcon buttonIcon8;
        private AppIcon buttonIcon9;
        private AppIcon buttonIcon10;
        private AppIcon buttonIcon11;
        private AppIcon buttonIcon12;
        private AppIcon buttonIcon13;
        private AppIcon buttonIcon14;
        private AppIcon buttonIcon15;
        private AppIcon buttonIcon16;
        private PhoneScreen phoneScreen1;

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
            this.buttonIcon16 = new AppIcon();
            this.buttonIcon15 = new AppIcon();
            this.buttonIcon14 = new AppIcon();
            this.buttonIcon13 = new AppIcon();
            this.buttonIcon12 = new AppIcon();
            this.buttonIcon11 = new AppIcon();
            this.buttonIcon10 = new AppIcon();
            this.buttonIcon9 = new AppIcon();
            this.buttonIcon8 = new AppIcon();
            this.buttonIcon7 = new AppIcon();
            this.buttonIcon6 = new AppIcon();
            this.buttonIcon5 = new AppIcon();
            this.buttonIcon4 = new AppIcon();
            this.buttonIcon3 = new AppIcon();
            this.buttonIcon2 = new AppIcon();
            this.buttonIcon1 = new AppIcon();
            this.phoneScreen1 = new Lextm.M8Pack.Components.PhoneScreen();
            this.SuspendLayout();
            // 
            // buttonIcon16
            // 
            this.buttonIcon16.DisplayName = "";
            this.buttonIcon16.Image = null;
            this.buttonIcon16.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon16.LabelName = "WebBrowser";
            this.buttonIcon16.Location = new System.Drawing.Point(365, 449);
            this.buttonIcon16.Name = "buttonIcon16";
            this.buttonIcon16.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon16.TabIndex = 33;
            // 
            // buttonIcon15
            // 
            this.buttonIcon15.DisplayName = "";
            this.buttonIcon15.Image = null;
            this.buttonIcon15.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon15.LabelName = "VideoPlayer";
            this.buttonIcon15.Location = new System.Drawing.Point(245, 449);
            this.buttonIcon15.Name = "buttonIcon15";
            this.buttonIcon15.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon15.TabIndex = 32;
            // 
            // buttonIcon14
            // 
            this.buttonIcon14.DisplayName = "";
            this.buttonIcon14.Image = null;
            this.buttonIcon14.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon14.LabelName = "Txt";
            this.buttonIcon14.Location = new System.Drawing.Point(125, 449);
            this.buttonIcon14.Name = "buttonIcon14";
            this.buttonIcon14.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon14.TabIndex = 31;
            // 
            // buttonIcon13
            // 
            this.buttonIcon13.DisplayName = "";
            this.buttonIcon13.Image = null;
            this.buttonIcon13.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon13.LabelName = "Sms";
            this.buttonIcon13.Location = new System.Drawing.Point(5, 449);
            this.buttonIcon13.Name = "buttonIcon13";
            this.buttonIcon13.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon13.TabIndex = 30;
            // 
            // buttonIcon12
            // 
            this.buttonIcon12.DisplayName = "";
            this.buttonIcon12.Image = null;
            this.buttonIcon12.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon12.LabelName = "Settings";
            this.buttonIcon12.Location = new System.Drawing.Point(365, 316);
            this.buttonIcon12.Name = "buttonIcon12";
            this.buttonIcon12.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon12.TabIndex = 29;
            // 
            // buttonIcon11
            // 
            this.buttonIcon11.DisplayName = "";
            this.buttonIcon11.Image = null;
            this.buttonIcon11.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon11.LabelName = "PhotoViewer";
            this.buttonIcon11.Location = new System.Drawing.Point(245, 316);
            this.buttonIcon11.Name = "buttonIcon11";
            this.buttonIcon11.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon11.TabIndex = 28;
            // 
            // buttonIcon10
            // 
            this.buttonIcon10.DisplayName = "";
            this.buttonIcon10.Image = null;
            this.buttonIcon10.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon10.LabelName = "Phone";
            this.buttonIcon10.Location = new System.Drawing.Point(125, 316);
            this.buttonIcon10.Name = "buttonIcon10";
            this.buttonIcon10.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon10.TabIndex = 27;
            // 
            // buttonIcon9
            // 
            this.buttonIcon9.DisplayName = "";
            this.buttonIcon9.Image = null;
            this.buttonIcon9.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon9.LabelName = "Notepaper";
            this.buttonIcon9.Location = new System.Drawing.Point(5, 316);
            this.buttonIcon9.Name = "buttonIcon9";
            this.buttonIcon9.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon9.TabIndex = 26;
            // 
            // buttonIcon8
            // 
            this.buttonIcon8.DisplayName = "";
            this.buttonIcon8.Image = null;
            this.buttonIcon8.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon8.LabelName = "FileBrowser";
            this.buttonIcon8.Location = new System.Drawing.Point(365, 183);
            this.buttonIcon8.Name = "buttonIcon8";
            this.buttonIcon8.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon8.TabIndex = 25;
            // 
            // buttonIcon7
            // 
            this.buttonIcon7.DisplayName = "";
            this.buttonIcon7.Image = null;
            this.buttonIcon7.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon7.LabelName = "Email";
            this.buttonIcon7.Location = new System.Drawing.Point(245, 183);
            this.buttonIcon7.Name = "buttonIcon7";
            this.buttonIcon7.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon7.TabIndex = 24;
            // 
            // buttonIcon6
            // 
            this.buttonIcon6.DisplayName = "";
            this.buttonIcon6.Image = null;
            this.buttonIcon6.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon6.LabelName = "Recorder";
            this.buttonIcon6.Location = new System.Drawing.Point(125, 183);
            this.buttonIcon6.Name = "buttonIcon6";
            this.buttonIcon6.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon6.TabIndex = 23;
            // 
            // buttonIcon5
            // 
            this.buttonIcon5.DisplayName = "";
            this.buttonIcon5.Image = null;
            this.buttonIcon5.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon5.LabelName = "Clock";
            this.buttonIcon5.Location = new System.Drawing.Point(5, 183);
            this.buttonIcon5.Name = "buttonIcon5";
            this.buttonIcon5.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon5.TabIndex = 22;
            // 
            // buttonIcon4
            // 
            this.buttonIcon4.DisplayName = "";
            this.buttonIcon4.Image = null;
            this.buttonIcon4.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon4.LabelName = "Camera";
            this.buttonIcon4.Location = new System.Drawing.Point(365, 50);
            this.buttonIcon4.Name = "buttonIcon4";
            this.buttonIcon4.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon4.TabIndex = 21;
            // 
            // buttonIcon3
            // 
            this.buttonIcon3.DisplayName = "";
            this.buttonIcon3.Image = null;
            this.buttonIcon3.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon3.LabelName = "Calendar";
            this.buttonIcon3.Location = new System.Drawing.Point(245, 50);
            this.buttonIcon3.Name = "buttonIcon3";
            this.buttonIcon3.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon3.TabIndex = 20;
            // 
            // buttonIcon2
            // 
            this.buttonIcon2.DisplayName = "";
            this.buttonIcon2.Image = null;
            this.buttonIcon2.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon2.LabelName = "Calculator";
            this.buttonIcon2.Location = new System.Drawing.Point(125, 50);
            this.buttonIcon2.Name = "buttonIcon2";
            this.buttonIcon2.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon2.TabIndex = 19;
            // 
            // buttonIcon1
            // 
            this.buttonIcon1.DisplayName = "";
            this.buttonIcon1.Image = null;
            this.buttonIcon1.LabelFont = "Microsoft Sans Serif";
            this.buttonIcon1.LabelName = "AudioPlayer";
            this.buttonIcon1.Location = new System.Drawing.Point(5, 50);
            this.buttonIcon1.Name = "buttonIcon1";
            this.buttonIcon1.Size = new System.Drawing.Size(110, 130);
            this.buttonIcon1.TabIndex = 18;
            // 
            // phoneScreen1
            // 
            this.phoneScreen1.Background = global::Lextm.M8Pack.ThemeBuilder.Properties.Resources.background;
            this.phoneScreen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phoneScreen1.Framework = global::Lextm.M8Pack.ThemeBuilder.Properties.Resources.Frame;
            this.phoneScreen1.Location = new System.Drawing.Point(0, 0);
            this.phoneScreen1.Name = "phoneScreen1";
            this.phoneScreen1.Size = new System.Drawing.Size(480, 720);
            this.phoneScreen1.TabIndex = 2;
            this.phoneScreen1.ShortcutClicked += this.PhoneScreen1ShortcutClicked;
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 720);
            this.Controls.Add(this.buttonIcon16);
            this.Controls.Add(this.buttonIcon15);
            this.Controls.Add(this.buttonIcon14);
            this.Controls.Add(this.buttonIcon13);
            this.Controls.Add(this.buttonIcon12);
            this.Controls.Add(this.buttonIcon11);
            this.Controls.Add(this.buttonIcon10);
            this.Controls.Add(this.buttonIcon9);
            this.Controls.Add(this.buttonIcon8);
            this.Controls.Add(this.buttonIcon7);
            this.Controls.Add(this.buttonIcon6);
            this.Controls.Add(this.buttonIcon5);
            this.Controls.Add(this.buttonIcon4);
            this.Controls.Add(this.buttonIcon3);
            this.Controls.Add(this.buttonIcon2);
            this.Controls.Add(this.buttonIcon1);
            this.Controls.Add(this.phoneScreen1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HideOnClose = true;
            this.Icon = global::Lextm.M8Pack.ThemeBuilder.Properties.Resources.document_new_1;
            this.Name = "MainScreen";
            this.TabText = "Main Screen #";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
