using System; 
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Lextm.M8Pack.ThemeBuilder.Properties;
using ShineOn.Rtl;

namespace Lextm.M8Pack.ThemeBuilder
{
    /// <summary>
    /// M8 theme
    /// </summary>
    internal class Theme
    {
        private string _author;
        private readonly string _working;
        private readonly string _package;
        private readonly IDictionary<string, string> _icons;
        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="fileName">config file full path</param>
		/// <param name="packageFolder">source folder full path</param>
		/// <param name="workingFolder">destination folder full path</param>
		public Theme(string fileName, String packageFolder, String workingFolder)
        {
            _icons = new Dictionary<string, string>();
			
			// The working folder is wiped and recreated before anything is copied, so a repacked
			// theme holds only files from this package and never leftovers from a previously
			// loaded one.
			if (fileName == null)
			{
				throw new ArgumentNullException("fileName");
			}
			
            _working = workingFolder;
            _package = packageFolder;
         
            if (Directory.Exists(_working))
            {
                Directory.Delete(_working, true);                
            }
            
            Directory.CreateDirectory(_working);

            using (var mem = new TIniFile(fileName))
			{
				_author = mem.ReadString(Resources.InfoSectionName,
				                         Resources.AuthorPropertyName,
				                         Resources.DefaultAuthorName);
				TStrings items = new TStringList();
				mem.ReadSection(Resources.AppIconsSectionName, items);
				// Each key in the icon section becomes a file name in the working folder through
				// PngMask, so a key that would resolve outside that folder is skipped and is also
				// left out of Icons and of the saved config.
				for (int i = 0; i < items.Count; i++)
				{
					string key = items[i];
					string destination = String.Format(Resources.PngMask, key);
					if (!IsInside(_working, destination))
					{
						continue;
					}
					string value = mem.ReadString(Resources.AppIconsSectionName, key, String.Empty);
					// A missing or out-of-folder source image is skipped silently by CopyImage,
					// but the icon is still recorded with its destination name.
					CopyImage(value, destination);
					
					_icons.Add(key, destination);
				}
				mem.Free();
			}
			
			// Each background is copied under its own name, so the working folder always ends up
			// with all three background files.
			CopyBackground(Resources.DesktopFileName, Resources.DesktopFileName);
			CopyBackground(Resources.CallFileName, Resources.CallFileName);
            CopyBackground(Resources.StandbyFileName, Resources.StandbyFileName);
        }

        /// <summary>
        /// Copies an image to working directory.
        /// </summary>
        /// <param name="origin">image file name short version</param>
        /// <param name="destination">destination name</param>
        private void CopyImage(String origin, String destination)
        {
        	// Both names come from the config file, so each must stay under its own folder, and
        	// the source must exist, before anything is copied.
        	if (!IsInside(_package, origin) || !IsInside(_working, destination) || !File.Exists(Path.Combine(_package, origin)))
        	{
        		return;
        	}
        	
			String newFilePath = Path.Combine(_working, destination);
			File.Copy(Path.Combine(_package, origin), newFilePath, true);

			// fixes read-only issue
			FileInfo info = new FileInfo(newFilePath);
			// The copy keeps the source attributes. A read-only copy would make the later
			// overwrite in the Replace methods throw.
			info.Attributes = FileAttributes.Normal;
        }

        /// <summary>
        /// Copies the desktop or call background
        /// </summary>
        /// <param name="origin">source image file name</param>
        /// <param name="destination">destination image file name</param>
        private void CopyBackground(String origin, string destination)
        {
        	String newFilePath = Path.Combine(_working, destination);
            
            // NOTE: some themes do not have call background settings. Then generate one.
        	if (!File.Exists(Path.Combine(_package, origin)))
        	{
        		Resources.background.Save(newFilePath);
        		return;
        	}
        	
			File.Copy(Path.Combine(_package, origin), newFilePath, true);

			// fixes read-only issue
			FileInfo info = new FileInfo(newFilePath);
			info.Attributes = FileAttributes.Normal;
        }

        public string BackgroundImage
        {
            get { return GetFile(Resources.DesktopFileName); }
        }

        public string CallBackgroundImage
        {
            get { return GetFile(Resources.CallFileName); }
        }

        public string StandbyBackgroundImage
        {
        	get { return GetFile(Resources.StandbyFileName); }
        }

        private string PreviewImage
        {
        	get { return GetFile(Resources.PreviewLargeFileName); }
        }

        private string SmallPreviewImage
        {
        	get { return GetFile(Resources.PreviewSmallFileName); }
        }
        
        public string GetFile(string shortName)
        {
            return Path.Combine(_working, shortName);
        }

        /// <summary>
        /// Resolves relativePath against baseFolder and checks that the result stays under it. An
        /// empty baseFolder means the current directory.
        /// </summary>
        private static bool IsInside(string baseFolder, string relativePath)
        {
            string root = Path.GetFullPath(String.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator stops a sibling folder from matching on a shared prefix. For
            // example, root "C:\w\" does not match "C:\work\x".
            root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(root, relativePath ?? String.Empty));
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Replace background with image file
        /// </summary>
        /// <param name="fileName">the image file</param>
        public void ReplaceBackground(String fileName)
        {
            File.Copy(fileName, BackgroundImage, true);
        }

        public void ReplaceCallBackground(string fileName)
        {
            File.Copy(fileName, CallBackgroundImage, true);
        }

    	public void ReplaceStandbyBackground(string fileName)
    	{
    		File.Copy(fileName, StandbyBackgroundImage, true);
    	}

    	public void ReplaceIcon(String iconName, String fileName)
        {
        	if (!Icons.ContainsKey(iconName))
        	{
        		Icons.Add(iconName, String.Format(Resources.PngMask, iconName));
        	}
        	
            String destination = Icons[iconName];
            File.Copy(fileName, GetFile(destination), true);
        }

        /// <summary>
        /// Saves info to config file.
        /// </summary>
        public void Persist()
        {
            // The INI content is built in a temp file first, so the config in the working folder
            // is written only once, after blank lines are dropped.
            string cfg = Path.GetTempFileName();
            using (var file = new TIniFile(cfg))
			{
				// adds author
				file.WriteString(Resources.InfoSectionName, Resources.AuthorPropertyName, _author);
				
				// adds apps
				foreach (var key in _icons.Keys)
				{
	                file.WriteString(Resources.AppIconsSectionName, key, _icons[key]);
				}
				
				// This flushes the INI to disk before the temp file is read back below.
				file.UpdateFile();
				file.Free();
            }

            // lets eliminate all the empty lines
            using (StreamReader reader = new StreamReader(cfg))
            {
                using (StreamWriter writer = new StreamWriter(GetFile(Resources.CfgFileName)))
                {
                    string item;
                    while ((item = reader.ReadLine()) != null)
                    {
                        // Lines of length 0 or 1 are dropped, not only empty ones.
                        if (item.Length > 1)
                        {
                            writer.WriteLine(item);
                        }
                    }
                    writer.Close();
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Gets apps.
        /// </summary>
        public IDictionary<String, String> Icons
        {
            get { return _icons; }
        }
        
        /// <summary>
        /// Gets or sets author.
        /// </summary>
        public String Author
        {
        	get { return _author; }
        	set { _author = value; }
        }
        
        /// <summary>
        /// Adds a preview image.
        /// </summary>
        public void AddPreview(Image image)
        {
        	image.Save(PreviewImage, ImageFormat.Jpeg);
            
	        // The image is scaled to exactly 120 x 180 whatever its aspect ratio, so it is
	        // stretched to fit.
	        using (Bitmap small = new Bitmap(image, 120, 180))
	        {
				small.Save(SmallPreviewImage, ImageFormat.Jpeg);
	        }
        }
    }
}
