using System;

namespace Lextm.M8Pack.Components {
	/// <summary>
	/// ImageBrowsed event arguments.
	/// </summary>
	public class ImageBrowsedEventArgs : EventArgs {
		/// <summary>
		/// Initializes a new instance of the <see cref="ImageBrowsedEventArgs"/> class.
		/// </summary>
		/// <param name="fileName">New name.</param>
		public ImageBrowsedEventArgs(string fileName) {
			// A null file name is rejected here, so handlers can rely on FileName never being
			// null. An empty string is still accepted.
			if (fileName == null) {
				throw new ArgumentNullException("fileName");
			}
			_fileName = fileName;
		}

		/// <summary>
		/// File name.
		/// </summary>
		/// <value>File name.</value>
		public string FileName {
			get {
				return _fileName;
			}
		}

		private readonly string _fileName;
	}
}
