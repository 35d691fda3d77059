// STAND-IN: a small replacement for the DockPanelSuite.ThemeVS2005 package, which is not served
// here. DockPanelSuite 3.1.1 shows no content while DockPanel.Theme is its built-in default. This
// theme takes every factory from that default except the document tab strip, which it draws
// itself: one tab per content, the active one marked, a click on a tab selects it.
namespace WeifenLuo.WinFormsUI.Docking
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Empty in this stub, so a tab past the right edge of the strip stays out of sight, whereas
    /// the library's VS2005 strip scrolls the strip until that tab shows.
    /// </summary>
    public class VS2005Theme : ThemeBase
    {
        public VS2005Theme()
        {
            DockPanelExtender defaults = new DockPanel().Theme.Extender;
            this.Extender.AutoHideStripFactory = defaults.AutoHideStripFactory;
            this.Extender.AutoHideWindowFactory = defaults.AutoHideWindowFactory;
            this.Extender.DockIndicatorFactory = defaults.DockIndicatorFactory;
            this.Extender.DockOutlineFactory = defaults.DockOutlineFactory;
            this.Extender.DockPaneCaptionFactory = defaults.DockPaneCaptionFactory;
            this.Extender.DockPaneFactory = defaults.DockPaneFactory;
            this.Extender.DockPaneSplitterControlFactory = defaults.DockPaneSplitterControlFactory;
            this.Extender.DockWindowFactory = defaults.DockWindowFactory;
            this.Extender.FloatWindowFactory = defaults.FloatWindowFactory;
            this.Extender.PaneIndicatorFactory = defaults.PaneIndicatorFactory;
            this.Extender.PanelIndicatorFactory = defaults.PanelIndicatorFactory;
            this.Extender.WindowSplitterControlFactory = defaults.WindowSplitterControlFactory;
            this.Extender.DockPaneStripFactory = new StripFactory();
        }

        private class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
            {
                return new Strip(pane);
            }
        }

        private class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane)
                : base(pane)
            {
                this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            private Rectangle GetTabRectangle(int index)
            {
                int left = 0;
                for (int i = 0; i < index; i++)
                {
                    left += this.GetTabRectangle(i).Width;
                }

                string text = this.Tabs[index].Content.DockHandler.TabText;
                return new Rectangle(left, 0, TextRenderer.MeasureText(text, this.Font).Width + 16, this.MeasureHeight());
            }

            protected override int MeasureHeight()
            {
                return this.Font.Height + 8;
            }

            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < this.Tabs.Count; i++)
                {
                    if (this.GetTabRectangle(i).Contains(point))
                    {
                        return i;
                    }
                }

                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(this.RectangleToScreen(this.GetTabRectangle(index)));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                return this.GetTabRectangle(this.Tabs.IndexOf(tab));
            }

            /// <summary>
            /// Draws only flat rectangles with their text and no close or window-list buttons,
            /// which the library's VS2005 document strip does draw.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                for (int i = 0; i < this.Tabs.Count; i++)
                {
                    Rectangle bounds = this.GetTabRectangle(i);
                    IDockContent content = this.Tabs[i].Content;
                    if (content == this.DockPane.ActiveContent)
                    {
                        e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
                    }

                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, content.DockHandler.TabText, this.Font, bounds, SystemColors.ControlText);
                }
            }

            protected override void OnRefreshChanges()
            {
                this.Invalidate();
            }
        }
    }
}
