using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lextm.M8Pack.Components.Properties;

namespace Lextm.M8Pack.Components {
	/// <summary>
	/// A phone screen: a background with a frame drawn over it.
	/// </summary>
	public class PhoneScreen : DrawingArea {
		/// <summary>
		/// The background image.
		/// </summary>
		/// <value>The background, or null.</value>
		[Bindable(true)]
		public Image Background {
			get {
				return _background;
			}
			set {
				_background = value;
				// As in AppIcon, the corner button offers a replacement only while there is a
				// background.
				_shortcut.Image = (_background == null ? Resources.empty : Resources.document_open);
				Invalidate();
			}
		}

		/// <summary>
		/// The frame drawn over the background.
		/// </summary>
		/// <value>The frame image.</value>
		[Bindable(true)]
		public Image Framework {
			get {
				return _framework;
			}
			set {
				_framework = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PhoneScreen"/> class.
		/// </summary>
		public PhoneScreen() {
			Width = 480;
			Height = 720;
			_shortcut = new Shortcut { Image = Resources.empty };
			_shortcut.Left = Width - _shortcut.Width;
			_shortcut.Top = Height - _shortcut.Height;
			_shortcut.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_shortcut.Click += ShortcutClick;
			Controls.Add(_shortcut);
			_ofdBackground = new OpenFileDialog();
			_ofdBackground.Filter = Resources.JpegImagesFilter;
			_ofdBackground.Title = Resources.JpegImageSelection;
		}

		/// <summary>
		/// Occurs when shortcut is clicked.
		/// </summary>
		public event EventHandler<ImageBrowsedEventArgs> ShortcutClicked;

		private void ShortcutClick(object sender, EventArgs e) {
			// The same rules as AppIcon: nothing to replace, no receiver or a cancelled dialog
			// raise nothing.
			if (_background == null) {
				return;
			}

			EventHandler<ImageBrowsedEventArgs> handler = ShortcutClicked;
			if (handler != null && _ofdBackground.ShowDialog() == DialogResult.OK) {
				handler(this, new ImageBrowsedEventArgs(_ofdBackground.FileName));
			}
		}

		/// <summary>
		/// Paints the control through <see cref="OnDraw"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			OnDraw(e.Graphics);
		}

		/// <summary>
		/// Draws the background, then the frame, at the origin of <paramref name="graphics"/>.
		/// </summary>
		/// <param name="graphics">A <see cref="Graphics"/> onto which the screen is drawn.</param>
		public new void OnDraw(Graphics graphics) {
			if (_background != null) {
				graphics.DrawImage(_background, 0, 0, _background.Width, _background.Height);
			}

			if (_framework != null) {
				graphics.DrawImage(_framework, 0, 0, _framework.Width, _framework.Height);
			}
		}

		/// <summary>
		/// Switches the <see cref="Shortcut"/> visibility mode.
		/// </summary>
		public void SwitchMode() {
			// As in AppIcon, the state is kept here, since Visible reads false under a hidden parent.
			_shortcutHidden = !_shortcutHidden;
			_shortcut.Visible = !_shortcutHidden;
		}

		private readonly Shortcut _shortcut;

		private readonly OpenFileDialog _ofdBackground;
		private bool _shortcutHidden;
		private Image _background;
		private Image _framework;
	}
}
