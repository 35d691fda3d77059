/*
 * Paints the M8Pack drawing controls into bitmaps or onto the screen and reads pixels back to
 * check what they draw. Filled makes solid images and HasPixel searches a rectangle, and the tests
 * use both on AppIcon, PhoneScreen and DrawingArea. Each corner Shortcut is reached as the
 * control's first child. The last test needs a real display, since it reads the screen.
 */
using System;
using System.Drawing;
using Form = System.Windows.Forms.Form;
using FormStartPosition = System.Windows.Forms.FormStartPosition;
using Panel = System.Windows.Forms.Panel;
using Lextm.M8Pack.Components;
using Lextm.M8Pack.Components.Properties;
using Xunit;

namespace Lextm.M8Pack.Tests
{
    public class ComponentsTests
    {
        private static Bitmap Filled(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }

            return bitmap;
        }

        /// <summary>
        /// Stops at the first pixel that match accepts and gives false for an empty area; area must
        /// lie inside the bitmap, or GetPixel throws.
        /// </summary>
        private static bool HasPixel(Bitmap bitmap, Rectangle area, Func<Color, bool> match)
        {
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (match(bitmap.GetPixel(x, y)))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        [Fact]
        public void AppIconDrawsCaptionAndPictureOnlyWithADisplayName()
        {
            using (AppIcon icon = new AppIcon())
            using (Bitmap target = Filled(120, 150, Color.Black))
            {
                icon.Image = Filled(90, 90, Color.Red);
                Rectangle whole = new Rectangle(0, 0, 120, 150);
                using (Graphics g = Graphics.FromImage(target))
                {
                    icon.DrawOn(g, 5, 5);
                }
                // Colors are compared through ToArgb because a Color from GetPixel does not equal
                // a named Color with the same channels. Without a DisplayName nothing at all is
                // drawn, not even the picture.
                Assert.False(HasPixel(target, whole, c => c.ToArgb() != Color.Black.ToArgb()));

                icon.DisplayName = "Clock";
                using (Graphics g = Graphics.FromImage(target))
                {
                    icon.DrawOn(g, 5, 5);
                }
                // Once named, the red picture must cover 60,60, and the caption must leave a light
                // pixel (red and green above 128) in the 90 by 24 band from 15,115.
                Assert.Equal(Color.Red.ToArgb(), target.GetPixel(60, 60).ToArgb());
                Assert.True(HasPixel(target, new Rectangle(15, 115, 90, 24), c => c.R > 128 && c.G > 128));
            }
        }

        [Fact]
        public void AppIconCornerButtonFollowsItsImage()
        {
            using (AppIcon icon = new AppIcon())
            {
                Shortcut corner = (Shortcut)icon.Controls[0];
                // The corner image is checked by reference: Resources.empty with no picture,
                // document_open once one is set, and empty again when it is cleared.
                Assert.Same(Resources.empty, corner.Image);
                icon.Image = Filled(90, 90, Color.Red);
                Assert.Same(Resources.document_open, corner.Image);
                icon.Image = null;
                Assert.Same(Resources.empty, corner.Image);

                // SwitchMode works on a page that is not shown, as the other tabs are.
                using (Panel page = new Panel { Visible = false })
                {
                    page.Controls.Add(icon);
                    icon.SwitchMode();
                    // Visible reads false for any control under a hidden parent, so the page is
                    // shown before the button's own state is read.
                    page.Visible = true;
                    Assert.False(corner.Visible);
                    icon.SwitchMode();
                    Assert.True(corner.Visible);
                }
            }
        }

        [Fact]
        public void PhoneScreenDrawsBackgroundThenFrame()
        {
            using (PhoneScreen screen = new PhoneScreen())
            using (Bitmap frame = new Bitmap(480, 720))
            using (Bitmap target = new Bitmap(480, 720))
            {
                Shortcut corner = (Shortcut)screen.Controls[0];
                Assert.Same(Resources.empty, corner.Image);
                screen.Background = Filled(480, 720, Color.Blue);
                Assert.Same(Resources.document_open, corner.Image);
                // Apart from this pixel the frame stays transparent, as a new Bitmap is, so after
                // OnDraw the green pixel lies over the blue background, which shows everywhere
                // else.
                frame.SetPixel(10, 10, Color.Green);
                screen.Framework = frame;
                using (Graphics g = Graphics.FromImage(target))
                {
                    screen.OnDraw(g);
                }

                Assert.Equal(Color.Green.ToArgb(), target.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), target.GetPixel(300, 500).ToArgb());
            }
        }

        [Fact]
        public void ImageBrowsedEventArgsRefusesNull()
        {
            Assert.Throws<ArgumentNullException>(() => new ImageBrowsedEventArgs(null));
        }

        [Fact]
        public void DrawingAreaShowsWhatLiesBeneath()
        {
            using (Form form = new Form { BackColor = Color.Red, StartPosition = FormStartPosition.Manual })
            using (Bitmap shot = new Bitmap(1, 1))
            {
                form.Show();
                form.Refresh();
                // Added once the form is red on screen, the area paints nothing of its own there.
                DrawingArea area = new DrawingArea { Bounds = new Rectangle(50, 50, 100, 100) };
                form.Controls.Add(area);
                area.Refresh();
                using (Graphics g = Graphics.FromImage(shot))
                {
                    // Point 50,50 of the area is 100,100 of the form and lies inside the area, so
                    // red there means the area painted nothing over the form.
                    g.CopyFromScreen(area.PointToScreen(new Point(50, 50)), Point.Empty, shot.Size);
                }

                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
