using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lextm.M8Pack.Components.Properties;

namespace Lextm.M8Pack.Components {
	/// <summary>
	/// An application icon.
	/// </summary>
	public class AppIcon : DrawingArea {
		private const float FontSize = 12f;

		/// <summary>
		/// Display name.
		/// </summary>
		/// <value>The display name.</value>
		[Browsable(true)]
		public string DisplayName {
			get {
				return _display;
			}
			set {
				_display = value ?? string.Empty;
				Invalidate();
			}
		}

		/// <summary>
		/// Name.
		/// </summary>
		/// <value>The name of the label.</value>
		[Browsable(true)]
		public string LabelName {
			get {
				return _name;
			}
			set {
				_name = value ?? string.Empty;
				Invalidate();
			}
		}

		/// <summary>
		/// The main image.
		/// </summary>
		/// <value>The image.</value>
		[Bindable(true)]
		public Image Image {
			get {
				return _image;
			}
			set {
				_image = value;
				// The corner button shows the open-file picture only when an image exists.
				// Otherwise it shows the empty picture, which also turns off the hand cursor in
				// Shortcut.
				_shortcut.Image = (_image == null ? Resources.empty : Resources.document_open);
				Invalidate();
			}
		}

		/// <summary>
		/// Label font.
		/// </summary>
		/// <value>The label font.</value>
		public string LabelFont {
			get {
				return _fontName;
			}
			set {
				_fontName = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AppIcon"/> class.
		/// </summary>
		public AppIcon() {
			Height = 130;
			Width = 110;
			_shortcut = new Shortcut { Image = Resources.empty };
			// The button is anchored to the bottom-right corner using its size at this point. Its
			// size was taken from the empty picture, and later image changes do not move it.
			_shortcut.Left = Width - _shortcut.Width;
			_shortcut.Top = Height - _shortcut.Height;
			_shortcut.Click += ShortcutClick;
			Controls.Add(_shortcut);
			_ofdIcon = new OpenFileDialog();
			_ofdIcon.Filter = Resources.PngImagesFilter;
			_ofdIcon.Title = Resources.PngImageSelection;
		}

		/// <summary>
		/// Occurs when shortcut is clicked.
		/// </summary>
		public event EventHandler<ImageBrowsedEventArgs> ShortcutClicked;

		private bool IconIsEmpty {
			get {
				return _image == null;
			}
		}

		private void ShortcutClick(object sender, EventArgs e) {
			// Browsing is allowed only when the icon already has a picture.
			if (IconIsEmpty) {
				return;
			}

			EventHandler<ImageBrowsedEventArgs> handler = ShortcutClicked;
			// The dialog opens only if someone is subscribed to ShortcutClicked, so no file can be
			// picked with no receiver. A cancelled dialog raises nothing.
			if (handler != null && _ofdIcon.ShowDialog() == DialogResult.OK) {
				handler(this, new ImageBrowsedEventArgs(_ofdIcon.FileName));
			}
		}

		/// <summary>
		/// Occurs when the control is redrawn.
		/// </summary>
		/// <param name="e">An <see cref="T:System.Windows.Forms.InvalidateEventArgs"></see> that contains the event data.</param>
		protected override void OnInvalidated(InvalidateEventArgs e) {
			base.OnInvalidated(e);
			// The child button is repainted along with its parent. Because the parent is
			// transparent, the button would otherwise keep stale pixels.
			_shortcut.Invalidate();
		}

		/// <summary>
		/// Draws something on the control.
		/// </summary>
		/// <param name="graphics">A <see cref="Graphics"/> onto which something will be drawn..</param>
		protected override void OnDraw(Graphics graphics) {
			// Hidden icons skip drawing entirely. DrawOn can still be called directly to render
			// onto another surface at an offset.
			if (!Visible) {
				return;
			}

			DrawOn(graphics, 0, 0);
		}

		/// <summary>
		/// Draws itself on the <paramref name="graphics" />.
		/// </summary>
		/// <param name="graphics">The <see cref="Graphics" />.</param>
		/// <param name="left">The left.</param>
		/// <param name="top">The top.</param>
		public void DrawOn(Graphics graphics, int left, int top) {
			// With an empty caption nothing is drawn, and that includes the picture.
			if (string.IsNullOrEmpty(_display)) {
				return;
			}
			
			// The caption box sits below the 90x90 picture, at x 10 to 100 and y 110 to 134. That
			// runs 4 pixels past the 130-pixel default height.
			var drawingRectangle = new Rectangle(left + 10, top + 110, 90, 24);
			using (var font = new Font(_fontName, FontSize))
			using (var format = new StringFormat { Alignment = StringAlignment.Center }) {
				graphics.DrawString(_display, font, Brushes.White, drawingRectangle, format);
			}
			
			// The caption is drawn first, so a null image still leaves the label visible.
			if (_image == null) {
				return;
			}
			
			var baseRect = new Rectangle(left + 10, top + 10, 90, 90);
			graphics.DrawImage(_image, baseRect);
		}

		/// <summary>
		/// Switches the <see cref="Shortcut"/> visibility mode.
		/// </summary>
		public void SwitchMode() {
			// This toggles visibility. Calling it twice returns the button to its original state.
			// The state is kept here, since the button's Visible reads false while a parent is
			// hidden, as the pages of other tabs are.
			_shortcutHidden = !_shortcutHidden;
			_shortcut.Visible = !_shortcutHidden;
		}

		private readonly Shortcut _shortcut;

		private readonly OpenFileDialog _ofdIcon;
		private bool _shortcutHidden;
		private Image _image;
		private string _name = string.Empty;
		private string _display = string.Empty;

		private string _fontName = Resources.LabelFontName;
	}
}
