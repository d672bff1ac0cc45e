/*
 * Tests ucPositionPanel by rendering it to a bitmap to find the red position mark. It also feeds
 * mouse events straight into the panel's protected OnMouse overrides through Reflect. On a new
 * panel the tests expect a 10-pixel margin around the frame, with its far corner at Width - 11,
 * Height - 11 reading as 84,70. Moves and presses in the margin must change nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using ZalleLin;

namespace Tests
{
    public class ucPositionPanelTests
    {
        static void Mouse(ucPositionPanel panel, string what, int x, int y)
        {
            Reflect.Call(panel, what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        // the cross is 21 pixels each way; the middle position sits in the middle of the frame (10 .. Width - 11)
        static void AssertMarkInMiddle(ucPositionPanel panel)
        {
            using (Bitmap bmp = new Bitmap(panel.Width, panel.Height))
            {
                panel.DrawToBitmap(bmp, new Rectangle(0, 0, panel.Width, panel.Height));
                // Bounds start inverted so the first red pixel sets them; with no red pixel at
                // all, the size checks fail.
                int left = panel.Width, right = -1, top = panel.Height, bottom = -1;
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                        {
                            left = Math.Min(left, x); right = Math.Max(right, x);
                            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                        }
                Assert.Equal(20, right - left);
                Assert.Equal(20, bottom - top);
                // The mark's centre must lie within a pixel of the panel's middle. For example,
                // Width 300 allows 148.5 to 150.5.
                Assert.InRange((left + right) / 2.0, (panel.Width - 1) / 2.0 - 1, (panel.Width - 1) / 2.0 + 1);
                Assert.InRange((top + bottom) / 2.0, (panel.Height - 1) / 2.0 - 1, (panel.Height - 1) / 2.0 + 1);
            }
        }

        [Fact]
        public void ShowPosition_DrawsMarkAtScaledPlaceInFrame_AfterResizeAndNewMaximums()
        {
            using (ucPositionPanel panel = new ucPositionPanel())
            {
                // This is half of the 84,70 far-corner reading, so the mark belongs in the middle.
                panel.CurrentPosition = new Point(42, 35);
                AssertMarkInMiddle(panel);

                // After a resize, the same position must be scaled to the new frame.
                panel.Size = new Size(300, 250);
                AssertMarkInMiddle(panel);

                // This is half of the new maximums 100 and 40 set below, so the mark stays in the
                // middle.
                panel.CurrentPosition = new Point(50, 20);
                panel.MaxWidth = 100;
                panel.MaxHeight = 40;
                AssertMarkInMiddle(panel);
            }
        }

        [Fact]
        public void Hover_ShowsRedCursorAndReadOutInFrame_DefaultInMargin()
        {
            using (ucPositionPanel panel = new ucPositionPanel())
            {
                Mouse(panel, "OnMouseMove", panel.Width - 11, 10);
                Assert.NotEqual(Cursors.Default, panel.Cursor);
                Assert.True(Reflect.Get<bool>(panel, "CursorOnPanel"));
                // Takes panel pixel coordinates; the frame's top-right corner reads as 84,1.
                Assert.Equal("84,1", Reflect.Call(panel, "GetPositionString", panel.Width - 11, 10));

                Mouse(panel, "OnMouseMove", 5, 20);
                Assert.Equal(Cursors.Default, panel.Cursor);
                Assert.False(Reflect.Get<bool>(panel, "CursorOnPanel"));
                // A point inside the frame's width but below it still counts as outside.
                Mouse(panel, "OnMouseMove", 20, panel.Height - 5);
                Assert.False(Reflect.Get<bool>(panel, "CursorOnPanel"));
            }
        }

        [Fact]
        public void Click_InFrameSetsPositionOnce_InMarginDoesNothing()
        {
            using (ucPositionPanel panel = new ucPositionPanel())
            {
                int raised = 0;
                panel.PositionChanged += delegate { raised++; };

                // The mouse moves there first so the panel has seen the cursor in the frame before
                // the press, as with a real click.
                Mouse(panel, "OnMouseMove", panel.Width - 11, panel.Height - 11);
                Mouse(panel, "OnMouseDown", panel.Width - 11, panel.Height - 11);
                Assert.Equal(new Point(84, 70), panel.CurrentPosition);
                Assert.Equal(1, raised);

                // A press in the right margin and one in the top margin must leave both the
                // position and the event count unchanged.
                Mouse(panel, "OnMouseDown", panel.Width - 5, 20);
                Mouse(panel, "OnMouseDown", 20, 5);
                Assert.Equal(new Point(84, 70), panel.CurrentPosition);
                Assert.Equal(1, raised);
            }
        }
    }
}
