/*
 * Loads and saves zipped themes through a fixed folder layout under a given root. The archive is
 * extracted into a package folder, a Theme copies what it needs into a working folder, and saving
 * packs that working folder back into an archive. LoadTheme must succeed before SaveTheme, because
 * _current stays null until a Theme is built.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using Lextm.M8Pack.ThemeBuilder.Properties;

namespace Lextm.M8Pack.ThemeBuilder
{
    internal class ThemeBuilder
    {
        private readonly string _root;
        private Theme _current;
        private readonly FastZip _zipper = new FastZip();
        public ThemeBuilder(string root)
        {
            _root = Path.Combine(root, "M8ThemeBuilder");
        }
        
        private string WorkingFolder {
            get {
                return Path.Combine(_root, "working");
            }
        }
        
        private string PackageFolder {
            get {
                return Path.Combine(_root, "package");
            }
        }
        
        public Theme Theme {
            get {
                return _current;
            }
        }
        
        /// <summary>
        /// Any earlier extraction is deleted first. On a failed extraction or a missing
        /// configuration file, a message is shown and the method returns, leaving _current at its
        /// earlier value.
        /// </summary>
        public void LoadTheme(string fileName)
        {
            if (fileName == null) {
                throw new ArgumentNullException("fileName");
            }
            if (Directory.Exists(PackageFolder)) {
                Directory.Delete(PackageFolder, true);
            }
            var result = true;
            try {
                _zipper.ExtractZip(fileName, PackageFolder, string.Empty);
            } catch (SharpZipBaseException) {
                result = false;
            }
            
            if (!result) {
                System.Windows.Forms.MessageBox.Show(Resources.MthDecompressionError);
                return;
            }

            var configFile = Path.Combine(PackageFolder, Resources.CfgFileName);
            if (!File.Exists(configFile)) {
                System.Windows.Forms.MessageBox.Show(Resources.CfgMissingError);
                return;
            }

            _current = new Theme(configFile, PackageFolder, WorkingFolder);
        }
        
        public void SaveTheme(string fileName)
        {
            if (fileName == null) {
                throw new ArgumentNullException("fileName");
            }
            
            // Persist writes the configuration file into the working folder first, so it is
            // included in the archive.
            _current.Persist();
            var tmp = Path.GetTempFileName();
            // Only top-level files of the working folder are packed. The zip is built in a
            // temporary file, copied over the target once it completes, then removed.
            _zipper.CreateZip(tmp, WorkingFolder, false, string.Empty);
            File.Copy(tmp, fileName, true);
            File.Delete(tmp);
        }
    }
}
