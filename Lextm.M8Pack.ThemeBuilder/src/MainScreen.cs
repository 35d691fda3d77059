/*
 * Shows a phone home-screen preview as a docked document: a background plus a grid of icon slots
 * laid out by the designer. The constructor collects those slots, and the click handlers check a
 * picked image, record it in the Theme, then redraw. AddIcon fills the slots in order until Full
 * is true. GetPreview renders the same drawing into a 480x720 bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lextm.M8Pack.Components;
using Lextm.M8Pack.ThemeBuilder.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace Lextm.M8Pack.ThemeBuilder
{
    internal partial class MainScreen : DockContent
    {
        private readonly Theme _theme;
        private Int32 _count;
        private readonly IList<AppIcon> _icons = new List<AppIcon>();

        public MainScreen(Theme theme, Int32 index)
        {
            _theme = theme;
            InitializeComponent();
            // The exact type check skips subclasses of AppIcon. Controls were added from
            // buttonIcon16 down to buttonIcon1, so inserting at index 0 reverses that order.
            // _icons[0] is then buttonIcon1 at the top left, and slots fill row by row.
            foreach (var con in Controls)
            {
                if (con.GetType() == typeof(AppIcon))
                {
                    var icon = (AppIcon)con;
                    icon.ShortcutClicked += IconShortcutClicked;
                    _icons.Insert(0, icon);
                }
            }
            
            // Only the shrunk copy is kept; the full-size image is disposed when the block ends.
            using (var bg = Helper.LoadImage(Theme.BackgroundImage))
            {
                phoneScreen1.Background = Helper.ShrinkBackground(bg);
            }

            TabText = Resources.MainScreenTitle;
        }

        private Theme Theme
        {
            get
            {
                return _theme;
            }
        }

        /// <summary>
        /// _count only grows, so once all 16 slots are filled this stays true.
        /// </summary>
        public Boolean Full
        {
            get
            {
                return _count == _icons.Count;
            }
        }

        private void PhoneScreen1ShortcutClicked(Object sender, ImageBrowsedEventArgs e)
        {
            if (Theme == null)
            {
                return;
            }

            using (var bg = Helper.LoadImage(e.FileName))
            {
                // Only an exact 480x720 image is accepted; the theme is changed only after this
                // check passes.
                if (bg.Width != 480 || bg.Height != 720)
                {
                    MessageBox.Show(@"Background must be a 480*720 JPEG image");
                    return;
                }

                Theme.ReplaceBackground(e.FileName);
                phoneScreen1.Background = Helper.ShrinkBackground(bg);
            }
            Repaint();
        }

        private void IconShortcutClicked(Object sender, ImageBrowsedEventArgs e)
        {
            if (Theme == null)
            {
                return;
            }

            using (var icon = Helper.LoadImage(e.FileName))
            {
                // Images under 90 pixels in either dimension are rejected (80x120 fails); larger
                // ones are shrunk for display.
                if (icon.Width < 90 || icon.Height < 90)
                {
                    MessageBox.Show(Resources.PngSizeWarning);
                    return;
                }

                var btn = (AppIcon)sender;
                // LabelName selects which theme entry is replaced, so the sender must be one of
                // the AppIcon slots.
                Theme.ReplaceIcon(btn.LabelName, e.FileName);
                btn.Image = Helper.ShrinkIcon(icon);
                Repaint();
            }
        }

        private void Repaint()
        {
            phoneScreen1.Invalidate();
            foreach (var icon in _icons)
            {
                icon.Invalidate();
            }
        }

        public Bitmap GetPreview()
        {
            // Draws the background first and then each icon at its on-screen position, so the
            // image matches the form. The caller owns the returned bitmap.
            var result = new Bitmap(480, 720);
            using (var g = Graphics.FromImage(result))
            {
                phoneScreen1.OnDraw(g);
                foreach (var icon in _icons)
                {
                    icon.DrawOn(g, icon.Left, icon.Top);
                }
            }
            return result;
        }

        public void AddIcon(KeyValuePair<String, String> icon, String display)
        {
            // Calls after the 16th slot is filled are ignored.
            if (Full)
            {
                return;
            }

            _icons[_count].DisplayName = display;
            _icons[_count].LabelName = icon.Key;
            using (var image = Helper.LoadImage(Theme.GetFile(icon.Value)))
            {
                _icons[_count].Image = Helper.ShrinkIcon(image);
            }
            _count++;
        }

        public void ChangeFont(Font font)
        {
            foreach (var icon in _icons)
            {
                // Only the font's name is kept; its size and style are dropped.
                icon.LabelFont = font.Name;
            }

            Repaint();
        }

        public void SwitchMode()
        {
            foreach (var icon in _icons)
            {
                icon.SwitchMode();
            }

            phoneScreen1.SwitchMode();

            Repaint();
        }
    }
}
