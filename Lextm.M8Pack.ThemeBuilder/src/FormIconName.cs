namespace Lextm.M8Pack.ThemeBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using Lextm.M8Pack.ThemeBuilder.Properties;

    /// <summary>
    /// Asks for the name of a new icon and its PNG file.
    /// </summary>
    internal class FormIconName : Form
    {
        private readonly TextBox _name = new TextBox();
        private readonly TextBox _file = new TextBox { ReadOnly = true };
        private readonly Button _ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false, Location = new Point(130, 70) };

        public FormIconName()
        {
            Button browse = new Button { Text = "...", Location = new Point(255, 39), Width = 30 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(210, 70) };
            this._name.SetBounds(10, 10, 275, 20);
            this._file.SetBounds(10, 40, 240, 20);
            this._name.TextChanged += this.InputChanged;
            browse.Click += this.BrowseClick;
            this.Controls.AddRange(new Control[] { this._name, this._file, browse, this._ok, cancel });
            this.AcceptButton = this._ok;
            this.CancelButton = cancel;
            this.ClientSize = new Size(295, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Icon";
        }

        /// <summary>
        /// The icon's name, and the name of its file in the theme.
        /// </summary>
        public KeyValuePair<string, string> NewIcon
        {
            get { return new KeyValuePair<string, string>(this._name.Text, string.Format(Resources.PngMask, this._name.Text)); }
        }

        public string FileName
        {
            get { return this._file.Text; }
        }

        private void BrowseClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "PNG images (*.png)|*.png" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._file.Text = dialog.FileName;
                    this.InputChanged(sender, e);
                }
            }
        }

        private void InputChanged(object sender, EventArgs e)
        {
            // AddIcon loads the file without a check, so OK waits for a name and an existing file.
            this._ok.Enabled = this._name.Text.Length > 0 && File.Exists(this._file.Text);
        }
    }
}
