namespace Lextm.M8Pack.ThemeBuilder
{
    using System.Drawing;
    using System.Windows.Forms;

    using Lextm.M8Pack.Components;
    using Lextm.M8Pack.ThemeBuilder.Properties;

    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// The standby screen of a theme: its standby background under the standby frame.
    /// </summary>
    internal class StandbyScreen : DockContent
    {
        private readonly Theme _theme;
        private readonly PhoneScreen _phoneScreen = new PhoneScreen();

        public StandbyScreen(Theme theme)
        {
            this._theme = theme;
            using (Image image = Helper.LoadImage(theme.StandbyBackgroundImage))
            {
                this._phoneScreen.Background = Helper.ShrinkBackground(image);
            }

            this._phoneScreen.Dock = DockStyle.Fill;
            this._phoneScreen.Framework = Resources.standbyframe;
            this._phoneScreen.ShortcutClicked += this.PhoneScreenShortcutClicked;
            this.ClientSize = new Size(480, 720);
            this.Controls.Add(this._phoneScreen);
            this.DockAreas = DockAreas.Document;
            this.FormBorderStyle = FormBorderStyle.None;
            this.HideOnClose = true;
            this.Icon = Resources.document_new_1;
            this.TabText = Resources.StandbyScreenTitle;
        }

        private void PhoneScreenShortcutClicked(object sender, ImageBrowsedEventArgs e)
        {
            using (Image image = Helper.LoadImage(e.FileName))
            {
                // As on the other screens, only a 480*720 image replaces the background.
                if (image.Width != 480 || image.Height != 720)
                {
                    MessageBox.Show("Background must be a 480*720 JPEG image");
                    return;
                }

                this._theme.ReplaceStandbyBackground(e.FileName);
                this._phoneScreen.Background = Helper.ShrinkBackground(image);
            }
        }

        public void SwitchMode()
        {
            this._phoneScreen.SwitchMode();
        }
    }
}
