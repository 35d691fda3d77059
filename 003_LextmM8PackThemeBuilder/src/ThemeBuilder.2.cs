using System;
using System.IO;
using System.Windows.Forms;
using Lextm.M8Pack.ThemeBuilder.Properties;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace Lextm.M8Pack.ThemeBuilder
{
    /// <summary>
    /// Represents a theme builder.
    /// </summary>
    internal class ThemeBuilder
    {
        private readonly String _root;
        private Theme _current;
        private readonly FastZip _zipper = new FastZip();
        
        public ThemeBuilder(String root)
        {
        	// All theme files live under this subfolder: the extracted "package" and the editable
        	// "working" copy.
        	_root = Path.Combine(root, "M8ThemeBuilder");
        }

        /// <summary>
        /// Gets the working folder.
        /// </summary>
        private String WorkingFolder
        {
            get { return Path.Combine(_root, "working"); }
        }

        /// <summary>
        /// Gets the package folder.
        /// </summary>
        private string PackageFolder
        {
            get { return Path.Combine(_root, "package"); }
        }

        /// <summary>
        /// Gets the current theme.
        /// </summary>
        public Theme Theme
        {
        	get { return _current; }
        }
        
        /// <summary>
        /// Loads a theme.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="fileName"/> is null.</exception>
        public void LoadTheme(String fileName)
        {
           	if (fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			
            // The old extraction is removed so files from a previous archive cannot be mixed into
            // this one.
            if (Directory.Exists(PackageFolder))
            {
                Directory.Delete(PackageFolder, true);
            }
            
            // The flag is true when extraction succeeded and false only when SharpZipLib reported
            // a failure.
            bool error = true;
            try
            {
            	_zipper.ExtractZip(fileName, PackageFolder, string.Empty);
            }
            catch (SharpZipBaseException)
            {
            	error = false;
            }
            
            if (!error)
            {
                MessageBox.Show(Resources.MthDecompressionError);
                return;
            }
            
            string cfgpath = Path.Combine(PackageFolder, Resources.CfgFileName);
            // Without the config no Theme is built, and Theme keeps returning the one loaded
            // before.
            if (!File.Exists(cfgpath))
            {
                MessageBox.Show(Resources.CfgMissingError);
                return;
            }
			
            // The Theme constructor clears the working folder and refills it from the package.
            _current = new Theme(cfgpath, PackageFolder, WorkingFolder);
        }

        /// <summary>
        /// Saves current theme
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="fileName"/> is a null reference (Nothing in Visual Basic).</exception>
        public void SaveTheme(String fileName)
        {
            if (fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			
            // Needs a loaded theme. Persist runs first so the refreshed config file is in the
            // working folder when it is zipped.
            _current.Persist();

            string tempFile = Path.GetTempFileName();
            // The archive is built in a temp file and copied over fileName only when it is
            // complete. Recursion is off, so only top-level files are packed.
            _zipper.CreateZip(tempFile, WorkingFolder, false, string.Empty);
            File.Copy(tempFile, fileName, true);
        }
    }
}
