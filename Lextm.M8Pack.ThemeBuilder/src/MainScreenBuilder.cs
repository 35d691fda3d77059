/*
 * Builds the main-screen pages of a theme as tabbed documents in a dock panel. The constructor
 * reads display names for icon keys from a culture-specific icons XML file, or from icons.xml if
 * that is missing. Setting Theme closes the old pages and spreads the theme's icons over new
 * MainScreen pages, starting another page whenever the current one reports Full. Show then docks
 * the pages. AddIcon and RemoveIcon change the theme and then extend or rebuild the pages. The
 * _preview flag keeps every page in the graphics mode that SwitchMode last set.
 */
namespace Lextm.M8Pack.ThemeBuilder
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    using WeifenLuo.WinFormsUI.Docking;

    using Lextm.M8Pack.ThemeBuilder.Properties;

    internal class MainScreenBuilder
    {
        class IconInfo
        {
            public string TagName;
            public string DisplayName;

            public IconInfo(string tag, string display)
            {
                this.TagName = tag;
                this.DisplayName = display;
            }
        }

        #region Fields
        /// <summary>
        /// Maps an upper-cased icon name to its names. Lookups also upper-case the key, so names
        /// match without regard to case.
        /// </summary>
        private readonly IDictionary<string, IconInfo> _table;
        private readonly DockPanel _panel;
        private readonly IList<MainScreen> _screens = new List<MainScreen>();
        private MainScreen _current;
        /// <summary>
        /// Number for the next page, starting at 1. DropCurrentScreens resets it.
        /// </summary>
        private int _index = 1;
        /// <summary>
        /// True after an odd number of SwitchMode calls.
        /// </summary>
        private bool _preview;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MainScreenBuilder"/> class.
        /// </summary>
        /// <param name="panel">The panel.</param>
        public MainScreenBuilder(DockPanel panel)
        {
            this._table = new Dictionary<string, IconInfo>();
            this._panel = panel;
            // With the UI culture "fr-FR" this is "icons.fr-FR.xml". The path is relative, so it
            // is looked up in the current working directory.
            string fileName = string.Format(
                CultureInfo.InvariantCulture, 
                "icons.{0}.xml", 
                CultureInfo.CurrentUICulture.Name);
            string iconsFile;
            if (!File.Exists(fileName))
            {
                if (!File.Exists("icons.xml"))
                {
                    // With neither file the table stays empty and every icon shows its upper-cased
                    // key.
                    return;
                }

                iconsFile = "icons.xml";
            }
            else
            {
                iconsFile = fileName;
            }

            using (XmlTextReader reader = new XmlTextReader(iconsFile))
            {
                // With no resolver, the reader fetches no external entities or DTDs that the file
                // refers to.
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            if (reader.Name == "add")
                            {
                                string name = reader.GetAttribute("name");
                                string displayName = reader.GetAttribute("displayName");
                                // Names must be unique ignoring case, because Dictionary.Add
                                // throws on a repeated key.
                                this._table.Add(name.ToUpper(), new IconInfo(name, displayName));
                            }

                            break;
                    }
                }
            }
        }

        public void Show()
        {
            // Pages are docked from last to first, so the first page is docked last.
            for (int i = this._screens.Count - 1; i >= 0; i--)
            {
                this._screens[i].Show(this._panel, DockState.Document);
            }
        }

        public Theme Theme
        {
            set
            {
                // The setter has no getter. A null theme only clears the pages.
                this.DropCurrentScreens();
                if (value != null)
                {
                    this.CreateNewScreens(value);
                }
            }
        }

        private void CreateNewScreens(Theme theme)
        {
            foreach (KeyValuePair<string, string> current in theme.Icons)
            {
                this.AppendIcon(theme, current);
            }
        }

        private void AppendIcon(Theme theme, KeyValuePair<string, string> icon)
        {
            if (this._current == null || this._current.Full)
            {
                this._current = new MainScreen(theme, this._index);
                // Appends the page number to the tab text set by MainScreen, so page 2 gets "2"
                // added.
                this._current.TabText += this._index;
                // A new page starts in the mode that SwitchMode last set.
                if (this._preview)
                {
                    this._current.SwitchMode();
                }

                this._index++;
                this._screens.Add(this._current);
            }

            // The key is upper-cased to match the table's keys.
            this._current.AddIcon(icon, this.GetDisplayName(icon.Key.ToUpper()));
        }

        private string GetDisplayName(string name)
        {
            if (this._table.ContainsKey(name))
            {
                return this._table[name].DisplayName;
            }

            // An unknown name falls back to the upper-cased key it was given, not the theme's
            // spelling.
            return name;
        }

        /// <summary>
        /// Drops the current screens.
        /// </summary>
        private void DropCurrentScreens()
        {
            foreach (MainScreen current in this._screens)
            {
                current.Close();
            }

            // After this reset the next icon opens a fresh page 1.
            this._screens.Clear();
            this._current = null;
            this._index = 1;
        }

        internal Bitmap GetPreview()
        {
            // Needs at least one page, so a theme with icons must have been set.
            return this._screens[0].GetPreview();
        }

        internal void AddIcon(Theme theme)
        {
            using (FormIconName dialog = new FormIconName())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // A key that already exists is dropped silently.
                if (theme.Icons.ContainsKey(dialog.NewIcon.Key))
                {
                    return;
                }

                using (Image newIconFile = Helper.LoadImage(dialog.FileName))
                {
                    // An image smaller than 90 on either side is refused with a warning. The image
                    // is opened only to check its size and is disposed afterwards.
                    if (newIconFile.Width < 90 || newIconFile.Height < 90)
                    {
                        MessageBox.Show(Resources.PngSizeWarning);
                        return;
                    }

                    theme.ReplaceIcon(dialog.NewIcon.Key, dialog.FileName);
                }

                // The new icon joins the last page, or a new page if that one is full, instead of
                // rebuilding all pages. Show then docks them again.
                this.AppendIcon(theme, dialog.NewIcon);
                this.Show();
            }
        }

        internal void RemoveIcon(Theme theme)
        {
            // The inverse of AddIcon: the theme's last icon goes, with its picture. The first page
            // must keep an icon, since the preview is taken from it.
            if (theme == null || theme.Icons.Count < 2)
            {
                return;
            }

            // The last key in the dictionary's enumeration order. Its file is deleted before the
            // entry is removed, because GetFile needs the entry's value.
            string last = theme.Icons.Keys.Last();
            File.Delete(theme.GetFile(theme.Icons[last]));
            theme.Icons.Remove(last);
            // Setting Theme rebuilds every page from the start, so page numbers start again at 1.
            this.Theme = theme;
            this.Show();
        }

        public void ChangeFont(Font font)
        {
            foreach (MainScreen screen in this._screens)
            {
                screen.ChangeFont(font);
            }
        }

        /// <summary>
        /// Switches the graphics mode.
        /// </summary>
        public void SwitchMode()
        {
            // The flag flips first, so pages created later follow the new mode.
            this._preview = !this._preview;
            foreach (MainScreen current in this._screens)
            {
                current.SwitchMode();
            }
        }
    }
}
