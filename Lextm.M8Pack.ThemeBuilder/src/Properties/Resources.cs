namespace Lextm.M8Pack.ThemeBuilder.Properties
{
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// The program's pictures and strings. Each picture is loaded once, so every read gives the
    /// same instance.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A plain 480 by 720 JPEG, written for a background that a theme lacks.
        /// </summary>
        internal static readonly Image background = Image.FromStream(Open("background.jpg"));

        /// <summary>
        /// The overlays drawn over the main, call and standby screens: transparent placeholders.
        /// </summary>
        internal static readonly Image Frame = Image.FromStream(Open("Frame.png"));
        internal static readonly Image callframe = Image.FromStream(Open("callframe.png"));
        internal static readonly Image standbyframe = Image.FromStream(Open("standbyframe.png"));

        /// <summary>
        /// The screens' window icon.
        /// </summary>
        internal static readonly Icon document_new_1 = new Icon(Open("document_new_1.ico"));

        internal const string MainScreenTitle = "Main Screen #";
        internal const string StandbyScreenTitle = "Standby Screen";
        internal const string CallScreenTitle = "Call Screen";

        internal const string MthDecompressionError = "The theme file cannot be decompressed.";
        internal const string CfgMissingError = "The theme file holds no configuration.";
        internal const string PngSizeWarning = "Application icon must be at least a 90*90 PNG image";

        internal const string CfgFileName = "theme.ini";
        internal const string InfoSectionName = "Info";
        internal const string AuthorPropertyName = "Author";
        internal const string DefaultAuthorName = "Unknown";
        internal const string AppIconsSectionName = "AppIcons";
        internal const string PngMask = "{0}.png";

        internal const string DesktopFileName = "desktop.jpg";
        internal const string StandbyFileName = "standby.jpg";
        internal const string CallFileName = "call.jpg";
        internal const string PreviewLargeFileName = "preview.jpg";
        internal const string PreviewSmallFileName = "preview_small.jpg";

        private static Stream Open(string name)
        {
            // The stream stays open: an image reads from it for as long as it lives.
            return typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources), name);
        }
    }
}
