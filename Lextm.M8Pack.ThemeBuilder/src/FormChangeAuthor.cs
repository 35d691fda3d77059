namespace Lextm.M8Pack.ThemeBuilder
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the author of the theme.
    /// </summary>
    internal class FormChangeAuthor : Form
    {
        private readonly TextBox _author = new TextBox();

        public FormChangeAuthor()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(130, 40) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(210, 40) };
            this._author.SetBounds(10, 10, 275, 20);
            this.Controls.AddRange(new Control[] { this._author, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new Size(295, 75);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Author";
        }

        public string Author
        {
            get { return this._author.Text; }
            set { this._author.Text = value; }
        }
    }
}
