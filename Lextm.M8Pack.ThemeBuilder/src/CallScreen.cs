/*
 * Hosts a docked document pane that previews a theme's phone call screen at 480 by 720 pixels.
 * Setting Current stores the theme and toggles the pane's children on whether one is present.
 * LoadTheme then draws that theme's call background, shrunk for display. Clicking a shortcut on
 * the preview offers a browsed file as the new call background.
 */
namespace Lextm.M8Pack.ThemeBuilder
{
    using Lextm.M8Pack.Components;
    using Lextm.M8Pack.ThemeBuilder.Properties;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    internal class CallScreen : DockContent
    {
        private IContainer components;
        private Theme _current;
        private PhoneScreen phoneScreen1;

        public CallScreen()
        {
            this.InitializeComponent();
            this.TabText = Resources.CallScreenTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.phoneScreen1 = new PhoneScreen();
            this.SuspendLayout();
            this.phoneScreen1.Background = null;
            this.phoneScreen1.Framework = Resources.callframe;
            this.phoneScreen1.Location = new Point(0, -1);
            this.phoneScreen1.Name = "phoneScreen1";
            this.phoneScreen1.Size = new Size(480, 720);
            this.phoneScreen1.TabIndex = 0;
            this.phoneScreen1.ShortcutClicked += this.PhoneScreen1ShortcutClicked;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(480, 720);
            this.Controls.Add(this.phoneScreen1);
            this.DockAreas = DockAreas.Document;
            this.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.FormBorderStyle = FormBorderStyle.None;
            this.HideOnClose = true;
            this.Icon = Resources.document_new_1;
            this.Name = "CallScreen";
            this.TabText = "Call Screen";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing until a theme is assigned. A 640x480 file, for example, fails the size
        /// check, shows the message and leaves the theme unchanged.
        /// </summary>
        private void PhoneScreen1ShortcutClicked(object sender, ImageBrowsedEventArgs e)
        {
            if (this._current == null)
            {
                return;
            }
            using (Image img = Helper.LoadImage(e.FileName))
            {
                if (img.Width != 480 || img.Height != 720)
                {
                    MessageBox.Show("Background must be a 480*720 JPEG image");
                }
                else
                {
                    // The theme records the file path first, then the preview shows a shrunk form
                    // of the loaded image.
                    this._current.ReplaceCallBackground(e.FileName);
                    this.phoneScreen1.Background = Helper.ShrinkBackground(img);
                }
            }
        }

        /// <summary>
        /// Meant to follow setting Current; with no theme the existing preview is left as is.
        /// </summary>
        public void LoadTheme()
        {
            if (this._current != null)
            {
                using (Image image = Helper.LoadImage(this._current.CallBackgroundImage))
                {
                    this.phoneScreen1.Background = Helper.ShrinkBackground(image);
                }
            }
        }

        public void SwitchMode()
        {
            this.phoneScreen1.SwitchMode();
        }

        public Theme Current
        {
            private get
            {
                return this._current;
            }
            set
            {
                // Visibility is set after the field so a null theme also updates the children.
                this._current = value;
                Helper.ChangeChildrenVisible(this, this._current != null);
            }
        }
    }
}
