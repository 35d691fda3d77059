using System.Drawing;

namespace Lextm.M8Pack.Components.Properties {
	/// <summary>
	/// The library's pictures and strings. Each picture is loaded once, so every read gives the
	/// same instance.
	/// </summary>
	internal static class Resources {
		/// <summary>
		/// A fully transparent placeholder, the corner button's picture while there is nothing to
		/// replace.
		/// </summary>
		internal static readonly Image empty = Load("empty.png");

		/// <summary>
		/// The corner button's picture while there is something to replace.
		/// </summary>
		internal static readonly Image document_open = Load("document_open.png");

		internal const string PngImagesFilter = "PNG images (*.png)|*.png";

		internal const string PngImageSelection = "Select an icon";

		internal const string JpegImagesFilter = "JPEG images (*.jpg;*.jpeg)|*.jpg;*.jpeg";

		internal const string JpegImageSelection = "Select a background";

		internal const string LabelFontName = "Microsoft Sans Serif";

		private static Image Load(string name) {
			// The stream stays open: the image reads from it for as long as it lives.
			return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources), name));
		}
	}
}
