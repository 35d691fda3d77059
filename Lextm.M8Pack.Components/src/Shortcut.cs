using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lextm.M8Pack.Components.Properties;

namespace Lextm.M8Pack.Components {
	/// <summary>
	/// A shortcut.
	/// </summary>
	public class Shortcut : DrawingArea {
		private Image _image;

		/// <summary>
		/// Normal icon.
		/// </summary>
		/// <value>The normal icon.</value>
		[Bindable(true)]
		public Image Image {
			get {
				return _image;
			}
			set {
				_image = value;
				if (_image != null) {
					// The control resizes to the image's own pixel size. A null image keeps the
					// previous size and draws nothing.
					Width = _image.Size.Width;
					Height = _image.Size.Height;
				}
				
				Invalidate();
			}
		}

		/// <summary>
		/// Called when mouse is entering.
		/// </summary>
		/// <param name="e">Empty.</param>
		protected override void OnMouseEnter(EventArgs e) {	
			// This is a reference comparison, so the hand cursor appears only while the exact
			// open-file resource instance is shown.
			if (Visible && _image == Resources.document_open) {
				Cursor = Cursors.Hand;
			}
			
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Called when mouse is leaving.
		/// </summary>
		/// <param name="e">Empty.</param>
		protected override void OnMouseLeave(EventArgs e) {
			base.OnMouseLeave(e);
			// The cursor is always reset on leave, even if the hand cursor was never set.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Draws something on the control.
		/// </summary>
		/// <param name="graphics">A <see cref="Graphics"/> onto which something will be drawn..</param>
		protected override void OnDraw(Graphics graphics) {
			if (_image == null) {
				return;
			}
			
			if (!Visible) {
				return;
			}

			graphics.DrawImage(_image, new PointF(0f, 0f));
		}
	}
}
