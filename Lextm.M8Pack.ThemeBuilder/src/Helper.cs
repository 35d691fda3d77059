/*
 * Static helpers for the builder's views. They show or hide a control's direct children, load an
 * image from disk without holding the file open, and make display copies of icons and backgrounds
 * capped at fixed sizes.
 */
namespace Lextm.M8Pack.ThemeBuilder
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using Lextm.M8Pack.ThemeBuilder.Properties;

    internal static class Helper
    {
        /// <summary>
        /// Only direct children change; grandchildren keep their own Visible value, though they are
        /// still hidden while their parent is.
        /// </summary>
        public static void ChangeChildrenVisible(Control control, bool visible)
        {
            foreach (Control subControl in control.Controls)
            {
                subControl.Visible = visible;
            }
        }

        public static Image LoadImage(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }

            // Loads from a copy in memory, because Image.FromFile keeps its file locked while the
            // image lives. A missing file gives null.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName)));
        }

        public static Image ShrinkIcon(Image image)
        {
            if (image == null)
            {
                return null;
            }

            // Too large in either side gives exactly 90x90 and ignores the aspect ratio, so 180x90
            // is squeezed to 90x90.
            if (image.Width > 90 || image.Height > 90)
            {
                return image.GetThumbnailImage(90, 90, null, IntPtr.Zero);
            }

            // The result is always a new image that the caller owns, even when no shrinking was
            // needed.
            return (Image)image.Clone();
        }
        
        public static Image ShrinkBackground(Image image)
        {
            if (image == null)
            {
                // No image falls back to the built-in background resource.
                return Resources.background;
            }

            if (image.Width > 480 || image.Height > 720)
            {
                return image.GetThumbnailImage(480, 720, null, IntPtr.Zero);
            }

            return (Image)image.Clone();
        }
    }
}
