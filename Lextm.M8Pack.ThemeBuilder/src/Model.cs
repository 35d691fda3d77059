/*
 * Ties the theme being edited to its three views. A ThemeBuilder working in the temp directory
 * holds the theme. LoadTheme hands the theme to the standby, main-page and call-screen views and
 * then shows them. SaveTheme first attaches a preview bitmap taken from the first main page, then
 * saves. InUse, true while a theme is loaded, guards the actions that need one.
 */
namespace Lextm.M8Pack.ThemeBuilder
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using WeifenLuo.WinFormsUI.Docking;

    internal class Model
    {
        private readonly MainScreenBuilder _main;
        private readonly StandbyScreenBuilder _standby;
        private readonly CallScreen _call = new CallScreen();
        private readonly DockPanel _panel;
        /// <summary>
        /// The builder's working directory is the system temp path.
        /// </summary>
        private readonly ThemeBuilder _builder = new ThemeBuilder(Path.GetTempPath());

        /// <summary>
        /// Initializes a new instance of the <see cref="Model"/> class.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public Model(DockPanel panel)
        {
            this._panel = panel;
            this._standby = new StandbyScreenBuilder(panel);
            this._main = new MainScreenBuilder(panel);
            // Both builders start with no theme. For the main builder this just leaves its page
            // list empty.
            this._main.Theme = null;
            this._standby.Theme = null;
        }

        #region Properties
        public bool InUse
        {
            get
            {
                return this._builder.Theme != null;
            }
        }
        #endregion

        public void SaveTheme(string fileName)
        {
            // The preview comes from the first main page, so a theme with at least one icon must
            // be loaded. The bitmap is disposed once it has been added.
            using (Bitmap preview = this._main.GetPreview())
            {
                this._builder.Theme.AddPreview(preview);
            }

            this._builder.SaveTheme(fileName);
        }

        public void LoadTheme(string fileName)
        {
            // The builder loads first so that its Theme is the new one before any view reads it.
            // The call screen needs Current set before its LoadTheme.
            this._builder.LoadTheme(fileName);
            this._standby.Theme = this._builder.Theme;
            this._main.Theme = this._builder.Theme;
            this._call.Current = this._builder.Theme;
            this._call.LoadTheme();
            // The standby screen is docked before the main pages.
            this.ShowStandbyScreen();
            this.ShowMainScreens();
        }

        public void ChangeAuthor()
        {
            if (this._builder.Theme == null)
            {
                return;
            }

            using (FormChangeAuthor dialog = new FormChangeAuthor())
            {
                // The dialog opens with the current author, and the value changes only on OK.
                dialog.Author = this._builder.Theme.Author;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._builder.Theme.Author = dialog.Author;
                }
            }
        }
        public void ShowMainScreens()
        {
            this._main.Show();
        }

        public void ShowCallScreen()
        {
            // The call screen shows only a loaded theme.
            if (this.InUse)
            {
                this._call.Show(this._panel, DockState.Document);
            }
        }

        public void ShowStandbyScreen()
        {
            this._standby.Show();
        }

        public void AddIcon()
        {
            // As with ChangeAuthor, there is nothing to add to without a theme.
            if (this.InUse)
            {
                this._main.AddIcon(this._builder.Theme);
            }
        }

        public void RemoveIcon()
        {
            // No InUse check is needed here, because MainScreenBuilder.RemoveIcon returns on a
            // null theme itself.
            this._main.RemoveIcon(this._builder.Theme);
        }

        internal void ChangeFont(Font font)
        {
            // Only the main pages get the new font.
            this._main.ChangeFont(font);
        }

        /// <summary>
        /// Switches the graphics mode.
        /// </summary>
        public void SwitchMode()
        {
            // All views are switched together so they stay in the same graphics mode.
            this._main.SwitchMode();
            this._standby.SwitchMode();
            this._call.SwitchMode();
        }
    }
}
