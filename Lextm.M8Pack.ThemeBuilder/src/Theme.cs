/*
 * Rebuilds a working folder from an extracted theme package, lets callers edit it, and writes its
 * settings back. The constructor empties the working folder, reads the author, calendar flag and
 * per-application icon entries, and copies each icon and the three backgrounds from the package
 * into the working folder. Icon values are file names relative to the working folder, resolved
 * through GetFile. The Replace methods and AddPreview overwrite files there, and Persist writes
 * the configuration file so the folder can then be packed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Lextm.M8Pack.ThemeBuilder.Properties;
using ShineOn.Rtl;

namespace Lextm.M8Pack.ThemeBuilder
{
    internal partial class Theme
    {
    	private string _author;
    	private int _showDate;
        private readonly string _working;
        private readonly string _package;
        /// <summary>
        /// Maps each application key to its icon file name inside the working folder; Persist
        /// writes these pairs back under the icons section.
        /// </summary>
        private readonly IDictionary<string, string> _icons;
        
        public Theme(string fileName, string packageFolder, string workingFolder)
        {
        	_icons = new Dictionary<string, string>();
            if (fileName == null) {
                throw new ArgumentNullException("fileName");
            }
            
            _working = workingFolder;
            _package = packageFolder;
            // Attributes on top-level files are reset to Normal first, since a recursive delete
            // fails on read-only files; files in subfolders are not reset.
            if (Directory.Exists(_working)) {
                foreach (var file in Directory.GetFiles(_working)) {
                    File.SetAttributes(file, FileAttributes.Normal);
                }
                
                Directory.Delete(_working, true);
            }
            Directory.CreateDirectory(_working);
            
            using (var ini = new TIniFile(fileName)) {
            	_author = ini.ReadString(Resources.InfoSectionName, Resources.AuthorPropertyName, Resources.DefaultAuthorName);
                
            	// icons
            	var applications = new TStringList();
            	ini.ReadSection(Resources.AppIconsSectionName, applications);
            	for (int i = 0; i < applications.Count; i++) {
            		var app = applications.Strings[i];
            		var destination = string.Format(Resources.PngMask, app);
            		// Keys that would resolve outside the working folder, such as ones containing
            		// "..", are skipped and never recorded.
            		if (!IsInside(_working, GetFile(destination))) {
            			continue;
            		}
            		
            		CopyImage(ini.ReadString(Resources.AppIconsSectionName, app, string.Empty), destination);
            		// The entry is recorded even when CopyImage found no source file and copied
            		// nothing, so Persist still writes it.
            		_icons.Add(app, destination);
            	}

            	// others
            	_showDate = ini.ReadInteger("Other", "CalendarShowDate", 0);
                
                ini.Free();
            }
            
            CopyBackground(Resources.DesktopFileName, Resources.DesktopFileName);
            CopyBackground(Resources.CallFileName, Resources.CallFileName);
            CopyBackground(Resources.StandbyFileName, Resources.StandbyFileName);
        }
        
        /// <summary>
        /// Resolves both paths to full form and checks, ignoring case, that the path begins with
        /// the folder plus a trailing separator. For example, folder C:\t\w gives root C:\t\w\, so
        /// C:\t\w\a.png passes while C:\t\w2\a.png and C:\t\w\..\a.png fail; the added separator
        /// stops a sibling folder with the same prefix from matching. A null or empty folder stands
        /// for the current directory.
        /// </summary>
        private static bool IsInside(string folder, string path)
        {
            var root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        
        /// <summary>
        /// Returns without copying when the source is missing or either path leaves its folder.
        /// </summary>
        private void CopyImage(string origin, string destination)
        {
            var originFile = Path.Combine(_package, origin);
            if (!File.Exists(originFile)) {
            	return;
            }
            
            var destinationFile = Path.Combine(_working, destination);
            if (!IsInside(_package, originFile) || !IsInside(_working, destinationFile)) {
            	return;
            }
            
            File.Copy(originFile, destinationFile, true);
            File.SetAttributes(destinationFile, FileAttributes.Normal);
        }
        
        private void CopyBackground(string origin, string destination)
        {
            var originFile = Path.Combine(_package, origin);
            var destinationFile = Path.Combine(_working, destination);
            // With no background in the package, the built-in default is written, so all three
            // images always exist in the working folder.
            if (!File.Exists(originFile)) {
            	Resources.background.Save(destinationFile);
            	return;
            }
            
            // Attributes are cleared so the copy in the working folder carries no read-only flag
            // into later overwrites.
            File.Copy(originFile, destinationFile, true);
            File.SetAttributes(destinationFile, FileAttributes.Normal);
        }
        
        public string BackgroundImage {
            get {
                return GetFile(Resources.DesktopFileName);
            }
        }
        
        public string StandbyBackgroundImage {
            get {
                return GetFile(Resources.StandbyFileName);
            }
        }
        
        private string PreviewImage {
            get {
                return GetFile(Resources.PreviewLargeFileName);
            }
        }

        private string SmallPreviewImage {
            get {
                return GetFile(Resources.PreviewSmallFileName);
            }
        }
        
        public string GetFile(string shortName)
        {
            return Path.Combine(_working, shortName);
        }
        
        public void ReplaceBackground(string fileName)
        {
            File.Copy(fileName, BackgroundImage, true);
        }
        
        public void ReplaceStandbyBackground(string fileName)
        {
            File.Copy(fileName, StandbyBackgroundImage, true);
        }

        /// <summary>
        /// An unknown icon name gets a new entry with the mask-formatted file name, so Persist
        /// writes it too; a known name keeps its file name and that file is overwritten.
        /// </summary>
        public void ReplaceIcon(string iconName, string fileName)
        {
            if (!Icons.ContainsKey(iconName)) {
                Icons.Add(iconName, string.Format(Resources.PngMask, iconName));
            }
            
            var icon = Icons[iconName];
            File.Copy(fileName, GetFile(icon), true);
        }
        
        /// <summary>
        /// Builds the settings in a temporary INI file, copies it line by line into the
        /// configuration file in the working folder, then deletes the temporary file.
        /// </summary>
        public void Persist()
        {
            var file = Path.GetTempFileName();
            using (var iniFile = new TIniFile(file)) {
                iniFile.WriteString(Resources.InfoSectionName, Resources.AuthorPropertyName, _author);

                foreach (var app in _icons.Keys) {
                    iniFile.WriteString(Resources.AppIconsSectionName, app, _icons[app]);
                }

                iniFile.WriteInteger("Other", "CalendarShowDate", _showDate);
                
                // Flushes the written values to the temporary file before it is read back below.
                iniFile.UpdateFile();
                iniFile.Free();
            }
            
            using (var sr = new StreamReader(file)) {
                using (var sw = new StreamWriter(GetFile(Resources.CfgFileName))) {
                    string text;
                    while ((text = sr.ReadLine()) != null) {
                        // Lines of zero or one character are not copied, so blank lines do not
                        // reach the configuration file.
                        if (text.Length > 1) {
                            sw.WriteLine(text);
                        }
                    }
                    sw.Close();
                }
                
                sr.Close();
            }

            File.Delete(file);
        }
        
        public IDictionary<string, string> Icons {
            get {
                return _icons;
            }
        }
    	
    	public string Author {
    		get { return _author; }
    		set { _author = value; }
    	}
    	
    	/// <summary>
    	/// The scaled bitmap is disposed after saving; the caller's image is not.
    	/// </summary>
    	public void AddPreview(Image image)
    	{
    		image.Save(PreviewImage, System.Drawing.Imaging.ImageFormat.Jpeg);
    		using (var small = new Bitmap(image, 120, 180)) {
    			small.Save(SmallPreviewImage, System.Drawing.Imaging.ImageFormat.Jpeg);    			
    		}
    	}
    }
}
