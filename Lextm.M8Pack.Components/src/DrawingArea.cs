using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Lextm.M8Pack.Components {
	/// <summary>
	/// A control for drawing.
	/// </summary>
	public class DrawingArea : Panel {
		/// <summary>
		/// Initializes a new instance of the <see cref="DrawingArea"/> class.
		/// </summary>
		public DrawingArea() {
			// Painting happens only in OnPaint, straight over what lies beneath: the background is
			// never erased, and a double buffer would start unfilled and cover that with black.
			SetStyle(ControlStyles.UserPaint, true);
		}

		/// <summary>
		/// Draws something on the control.
		/// </summary>
		/// <param name="graphics">A <see cref="Graphics"/> onto which something will be drawn..</param>
		protected virtual void OnDraw(Graphics graphics) {
		}

		/// <summary>
		/// Contains information about the initial state of the control.
		/// </summary>
		/// <returns>A <see cref="T:System.Windows.Forms.CreateParams"/> that contains information about the initial state of the control.</returns>
		protected override CreateParams CreateParams {
			get {
				CreateParams createParams = base.CreateParams;
				// 0x20 is the WS_EX_TRANSPARENT extended window style. With it, the window beneath
				// shows through instead of being filled with a background colour.
				createParams.ExStyle |= 0x20;
				return createParams;
			}
		}

		/// <summary>
		/// Paints the background of the <see cref="DrawingArea"/>.
		/// </summary>
		/// <param name="pevent">A <see cref="PaintEventArgs"/> that contains information about the control to paint.</param>
		protected override void OnPaintBackground(PaintEventArgs pevent) {
		}

		/// <summary>
		/// Paints the current control.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e) {
			// Quality settings are applied before OnDraw so that every subclass draws with the
			// same antialiased text and smoothed images.
			Graphics graphics = e.Graphics;
			graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
			graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			graphics.SmoothingMode = SmoothingMode.HighQuality;
			OnDraw(graphics);
		}
	}
}
