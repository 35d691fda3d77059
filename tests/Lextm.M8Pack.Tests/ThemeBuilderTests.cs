/*
 * Builds theme archives on disk and checks how ThemeBuilder reads and writes them and how
 * MainScreenBuilder lays their icons out as docked pages. NewFolder, MakePng, MakeArchive and
 * Extract put every file in a fresh temp folder, and ModelTests reuses MakeArchive and Extract. An
 * archive is a zip of a config, one picture per icon and a desktop background. Saving it again
 * must add the missing standby and call pictures and name each icon picture after its key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Lextm.M8Pack.Components;
using Lextm.M8Pack.ThemeBuilder;
using Lextm.M8Pack.ThemeBuilder.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Lextm.M8Pack.Tests
{
    public class ThemeBuilderTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes a 100 by 100 PNG, transparent except for one red centre pixel, and returns its
        /// path.
        /// </summary>
        private static string MakePng(string folder, string name)
        {
            string file = Path.Combine(folder, name + ".png");
            using (Bitmap icon = new Bitmap(100, 100))
            {
                icon.SetPixel(50, 50, Color.Red);
                icon.Save(file, ImageFormat.Png);
            }

            return file;
        }

        /// <summary>
        /// A theme archive with a config, one picture per icon key and a
        /// desktop background, but no standby or call background.
        /// </summary>
        internal static string MakeArchive(params string[] icons)
        {
            string folder = NewFolder();
            string config = "[Info]\r\nAuthor=Ann\r\n[AppIcons]\r\n";
            for (int i = 0; i < icons.Length; i++)
            {
                // Pictures are named src0.png, src1.png and so on rather than after their keys, so
                // a save that writes Clock.png must rename them.
                config += icons[i] + "=" + Path.GetFileName(MakePng(folder, "src" + i)) + "\r\n";
            }

            // Lines end in CRLF, with no blank lines between sections.
            File.WriteAllText(Path.Combine(folder, Resources.CfgFileName), config + "[Other]\r\nCalendarShowDate=1\r\n");
            using (Bitmap desktop = new Bitmap(480, 720))
            {
                desktop.Save(Path.Combine(folder, Resources.DesktopFileName), ImageFormat.Jpeg);
            }

            string archive = Path.Combine(NewFolder(), "theme.mth");
            // Zips only the files directly in folder, not subfolders.
            new FastZip().CreateZip(archive, folder, false, string.Empty);
            return archive;
        }

        internal static string Extract(string archive)
        {
            string folder = NewFolder();
            new FastZip().ExtractZip(archive, folder, string.Empty);
            return folder;
        }

        [Fact]
        public void LoadAndSaveTheme()
        {
            ThemeBuilder.ThemeBuilder builder = new ThemeBuilder.ThemeBuilder(NewFolder());
            // The key ../x is dropped on load, leaving only Clock.
            builder.LoadTheme(MakeArchive("Clock", "../x"));
            Assert.Equal("Ann", builder.Theme.Author);
            Assert.Equal(new[] { "Clock" }, builder.Theme.Icons.Keys);
            // ReplaceIcon with a new key adds it, so the saved config lists Phone after Clock.
            builder.Theme.ReplaceIcon("Phone", MakePng(NewFolder(), "new"));

            string saved = Path.Combine(NewFolder(), "saved.mth");
            builder.SaveTheme(saved);
            string folder = Extract(saved);
            Assert.Equal(
                new[] { "[Info]", "Author=Ann", "[AppIcons]", "Clock=Clock.png", "Phone=Phone.png", "[Other]", "CalendarShowDate=1" },
                File.ReadAllLines(Path.Combine(folder, Resources.CfgFileName)));
            foreach (string file in new[] { "Clock.png", "Phone.png", Resources.DesktopFileName, Resources.StandbyFileName, Resources.CallFileName })
            {
                Assert.True(File.Exists(Path.Combine(folder, file)), file);
            }

            // The archive had no standby picture, yet the save writes one as a 480 by 720 JPEG.
            using (Image standby = Image.FromFile(Path.Combine(folder, Resources.StandbyFileName)))
            {
                Assert.Equal(ImageFormat.Jpeg, standby.RawFormat);
                Assert.Equal(new Size(480, 720), standby.Size);
            }
        }

        [Fact]
        public void MainScreenBuilderMakesPagesOfSixteenIcons()
        {
            // MainScreenBuilder looks for its icons file in the current folder, so the test runs
            // from the output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Seventeen keys: AudioPlayer, then Key1 to Key16. At sixteen icons a page, page 1
            // holds AudioPlayer and Key1 to Key15, so its sixteenth name is KEY15, and page 2
            // holds KEY16 as its only named icon.
            string[] keys = new[] { "AudioPlayer" }.Concat(Enumerable.Range(1, 16).Select(i => "Key" + i)).ToArray();
            ThemeBuilder.ThemeBuilder builder = new ThemeBuilder.ThemeBuilder(NewFolder());
            builder.LoadTheme(MakeArchive(keys));

            using (DockPanel panel = new DockPanel { Theme = new VS2005Theme() })
            {
                MainScreenBuilder main = new MainScreenBuilder(panel);
                main.Theme = builder.Theme;
                main.Show();
                List<MainScreen> pages = panel.Contents.OfType<MainScreen>().OrderBy(page => page.TabText).ToList();
                Assert.Equal(new[] { "Main Screen #1", "Main Screen #2" }, pages.Select(page => page.TabText));

                // Reverse puts the first key first. A key found in the icons file gets its display
                // name, such as Audio Player, and other keys show in capitals.
                string[] first = pages[0].Controls.OfType<AppIcon>().Reverse().Select(icon => icon.DisplayName).ToArray();
                Assert.Equal("Audio Player", first[0]);
                Assert.Equal("KEY15", first[15]);
                string[] second = pages[1].Controls.OfType<AppIcon>().Reverse().Select(icon => icon.DisplayName).ToArray();
                Assert.Equal(new[] { "KEY16" }, second.Where(name => name.Length > 0));

                // With no icons file in the current folder, names fall back to their keys and the pages still dock.
                Environment.CurrentDirectory = NewFolder();
                MainScreenBuilder bare = new MainScreenBuilder(panel);
                // The folder is restored before Show, so the builder must read the icons file
                // while it is being constructed.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                bare.Theme = builder.Theme;
                bare.Show();
                Assert.Contains(panel.Contents.OfType<MainScreen>(), page => page.Controls.OfType<AppIcon>().Last().DisplayName == "AUDIOPLAYER");
            }
        }
    }
}
