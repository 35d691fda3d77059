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
    internal partial class Theme
    {
        public string CallBackgroundImage
        {
            get { return GetFile(Resources.CallFileName); }
        }

        public void ReplaceCallBackground(string fileName)
        {
            File.Copy(fileName, CallBackgroundImage, true);
        }
    }
}
