namespace Lextm.M8Pack.ThemeBuilder
{
    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// Builds the docked standby screen for a theme.
    /// </summary>
    internal class StandbyScreenBuilder
    {
        private readonly DockPanel _panel;
        private StandbyScreen _screen;
        private bool _preview;

        /// <summary>
        /// Initializes a new instance of the <see cref="StandbyScreenBuilder"/> class.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public StandbyScreenBuilder(DockPanel panel)
        {
            this._panel = panel;
        }

        /// <summary>
        /// Setting this always closes the current screen. A null value only clears it.
        /// </summary>
        public Theme Theme
        {
            set
            {
                if (this._screen != null)
                {
                    this._screen.Close();
                    this._screen = null;
                }

                if (value != null)
                {
                    this._screen = new StandbyScreen(value);
                    // A new screen starts in the mode that SwitchMode last set.
                    if (this._preview)
                    {
                        this._screen.SwitchMode();
                    }
                }
            }
        }

        public void Show()
        {
            if (this._screen != null)
            {
                this._screen.Show(this._panel, DockState.Document);
            }
        }

        /// <summary>
        /// Switches the graphics mode.
        /// </summary>
        public void SwitchMode()
        {
            this._preview = !this._preview;
            if (this._screen != null)
            {
                this._screen.SwitchMode();
            }
        }
    }
}
