/*
 * Exposes the theme's call background image path and replaces that image by copying another file
 * onto it.
 */
using System.IO;
using Lextm.M8Pack.ThemeBuilder.Properties;

namespace Lextm.M8Pack.ThemeBuilder
{
    /// <summary>
    /// M8 theme
    /// </summary>
    internal partial class Theme
    {
        public string CallBackgroundImage
        {
            get { return GetFile(Resources.CallFileName); }
        }

        public void ReplaceCallBackground(string fileName)
        {
            // Passing true lets the copy overwrite an existing image at that path.
            File.Copy(fileName, CallBackgroundImage, true);
        }
    }
}
