/*
 * Drives Model, which loads, edits, shows and saves a theme over a DockPanel that uses the
 * VS2005Theme stub. The tests check the results both in the saved archive and in the docked
 * screens. Archives come from ThemeBuilderTests.MakeArchive, saved files are unpacked with
 * ThemeBuilderTests.Extract, and screens are found in panel.Contents by their type.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Lextm.M8Pack.Components;
using Lextm.M8Pack.ThemeBuilder;
using Lextm.M8Pack.ThemeBuilder.Properties;
using Control = System.Windows.Forms.Control;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Lextm.M8Pack.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LoadShowAndSaveWithPreviews()
        {
            using (DockPanel panel = new DockPanel { Theme = new VS2005Theme() })
            {
                Model model = new Model(panel);
                model.LoadTheme(ThemeBuilderTests.MakeArchive("Clock"));
                // ShowCallScreen puts a CallScreen into panel.Contents; the lookup below needs
                // exactly one, or Single throws.
                model.ShowCallScreen();
                string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                model.SaveTheme(saved);

                string folder = ThemeBuilderTests.Extract(saved);
                Assert.True(File.Exists(Path.Combine(folder, Resources.PreviewLargeFileName)));
                using (Image small = Image.FromFile(Path.Combine(folder, Resources.PreviewSmallFileName)))
                {
                    Assert.Equal(new Size(120, 180), small.Size);
                }

                PhoneScreen call = panel.Contents.OfType<CallScreen>().Single().Controls.OfType<PhoneScreen>().Single();
                using (Bitmap expected = new Bitmap(Path.Combine(folder, Resources.CallFileName)))
                {
                    // The archive carries no call background, so this checks that the picture
                    // shown and the one saved agree at pixel 200,300.
                    Assert.Equal(expected.GetPixel(200, 300), ((Bitmap)call.Background).GetPixel(200, 300));
                }
            }
        }

        [Fact]
        public void RemoveIconDropsTheLastIcon()
        {
            using (DockPanel panel = new DockPanel { Theme = new VS2005Theme() })
            {
                Model model = new Model(panel);
                model.LoadTheme(ThemeBuilderTests.MakeArchive("Clock", "Phone"));
                // Both calls run on a two-icon theme, yet the checks below require that Clock
                // keeps its config line and picture while Phone and its picture are gone.
                model.RemoveIcon();
                model.RemoveIcon();
                string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                model.SaveTheme(saved);

                string folder = ThemeBuilderTests.Extract(saved);
                Assert.Contains("Clock=Clock.png", File.ReadAllLines(Path.Combine(folder, Resources.CfgFileName)));
                Assert.DoesNotContain("Phone", File.ReadAllText(Path.Combine(folder, Resources.CfgFileName)));
                Assert.True(File.Exists(Path.Combine(folder, "Clock.png")));
                Assert.False(File.Exists(Path.Combine(folder, "Phone.png")));
            }
        }

        [Fact]
        public void ChangeFontReachesTheIcons()
        {
            using (DockPanel panel = new DockPanel { Theme = new VS2005Theme() })
            using (Font font = new Font(FontFamily.GenericSerif, 10))
            {
                Model model = new Model(panel);
                model.LoadTheme(ThemeBuilderTests.MakeArchive("Clock"));
                model.ChangeFont(font);
                AppIcon icon = panel.Contents.OfType<MainScreen>().Single().Controls.OfType<AppIcon>().Last();
                // LabelFont holds the font's name, so names are compared. Last is the page's first
                // icon, since the control list runs in reverse, as ThemeBuilderTests shows.
                Assert.Equal(font.Name, icon.LabelFont);
            }
        }

        [Fact]
        public void ScreensMadeLaterKeepTheModeSwitchModeSet()
        {
            using (DockPanel panel = new DockPanel { Theme = new VS2005Theme() })
            {
                Model model = new Model(panel);
                // Preview mode is set before any screen exists, so every screen that LoadTheme and
                // later calls make must take it from the model.
                model.SwitchMode();
                model.LoadTheme(ThemeBuilderTests.MakeArchive("Clock", "Phone"));
                AssertEveryScreenInPreview(model, panel);
                // Screens shown after RemoveIcon get the same checks again.
                model.RemoveIcon();
                AssertEveryScreenInPreview(model, panel);
            }
        }

        private static void AssertEveryScreenInPreview(Model model, DockPanel panel)
        {
            model.ShowMainScreens();
            // ShowMainScreens must leave exactly one MainScreen page shown, or Single throws.
            MainScreen page = panel.Contents.OfType<MainScreen>().Single(screen => !screen.IsHidden);
            AssertInPreview(page);
            // The corner button of the page's first icon must be hidden in preview too.
            Assert.False(page.Controls.OfType<AppIcon>().Last().Controls.OfType<Shortcut>().Single().Visible);
            model.ShowStandbyScreen();
            AssertInPreview(panel.Contents.OfType<StandbyScreen>().Single());
            model.ShowCallScreen();
            AssertInPreview(panel.Contents.OfType<CallScreen>().Single());
        }

        private static void AssertInPreview(Control screen)
        {
            // A corner button reads hidden under a hidden screen too, so the screen must be shown.
            PhoneScreen phone = screen.Controls.OfType<PhoneScreen>().Single();
            Assert.True(phone.Visible);
            Assert.False(phone.Controls.OfType<Shortcut>().Single().Visible);
        }
    }
}
