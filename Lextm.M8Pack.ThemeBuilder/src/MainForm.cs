namespace Lextm.M8Pack.ThemeBuilder
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using WeifenLuo.WinFormsUI.Docking;

    /// <summary>
    /// The main window: the docked screens under a menu of the model's operations.
    /// </summary>
    internal class MainForm : Form
    {
        private readonly Model _model;

        public MainForm()
        {
            this.SuspendLayout();
            DockPanel panel = new DockPanel { Dock = DockStyle.Fill, Theme = new VS2005Theme() };
            this._model = new Model(panel);

            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Open...", null, this.OpenClick);
            file.DropDownItems.Add("&Save...", null, this.SaveClick);
            file.DropDownItems.Add("E&xit", null, (sender, e) => this.Close());
            ToolStripMenuItem edit = new ToolStripMenuItem("&Edit");
            edit.DropDownItems.Add("&Author...", null, (sender, e) => this._model.ChangeAuthor());
            edit.DropDownItems.Add("&Add Icon...", null, (sender, e) => this._model.AddIcon());
            edit.DropDownItems.Add("&Remove Icon", null, (sender, e) => this._model.RemoveIcon());
            edit.DropDownItems.Add("&Font...", null, this.FontClick);
            edit.DropDownItems.Add("S&witch Mode", null, (sender, e) => this._model.SwitchMode());
            ToolStripMenuItem view = new ToolStripMenuItem("&View");
            view.DropDownItems.Add("&Main Screens", null, (sender, e) => this._model.ShowMainScreens());
            view.DropDownItems.Add("&Standby Screen", null, (sender, e) => this._model.ShowStandbyScreen());
            view.DropDownItems.Add("&Call Screen", null, (sender, e) => this._model.ShowCallScreen());
            MenuStrip menu = new MenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { file, edit, view });

            this.Controls.Add(panel);
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
            // Scaled by font as the screens are, so the window fits them where the font is larger.
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 780);
            this.Text = "M8 Pack Theme Builder";
            this.ResumeLayout(false);
        }

        private void OpenClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Themes (*.mth)|*.mth" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._model.LoadTheme(dialog.FileName);
                }
            }
        }

        private void SaveClick(object sender, EventArgs e)
        {
            // SaveTheme needs a loaded theme.
            if (!this._model.InUse)
            {
                return;
            }

            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Themes (*.mth)|*.mth" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._model.SaveTheme(dialog.FileName);
                }
            }
        }

        private void FontClick(object sender, EventArgs e)
        {
            using (FontDialog dialog = new FontDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._model.ChangeFont(dialog.Font);
                }
            }
        }
    }
}
