/*
 * Checks DarkRenderer by calling its drawing methods directly on a 40 by 40 bitmap, with no
 * control shown. xUnit builds a fresh instance per test, so each test draws on an untouched
 * bitmap. Some tests read pixels back; others read the colour the renderer writes into the event
 * arguments.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Runeforge
{
    public class RendererTests
    {
        /// <summary>
        /// Expected for checked text, submenu arrows and the tick alike, so one constant keeps
        /// those checks in step.
        /// </summary>
        static readonly Color Gold = Color.FromArgb(240, 195, 90);
        readonly DarkRenderer renderer = new DarkRenderer();
        readonly Bitmap bitmap = new Bitmap(40, 40);
        /// <summary>
        /// Leaves a 10-pixel margin inside the bitmap, so drawing outside the rectangle can be
        /// detected.
        /// </summary>
        readonly Rectangle rect = new Rectangle(10, 10, 20, 20);
        readonly Graphics g;

        public RendererTests()
        {
            g = Graphics.FromImage(bitmap);
        }

        [Fact]
        public void DropDownGetsDarkBackground()
        {
            renderer.DrawToolStripBackground(new ToolStripRenderEventArgs(g, new ContextMenuStrip()));
            Assert.Equal(Color.FromArgb(20, 15, 12).ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
        }

        [Fact]
        public void TextColourFollowsItemState()
        {
            Assert.Equal(Color.FromArgb(201, 138, 30), TextColor(new ToolStripLabel()));
            Assert.Equal(Gold, TextColor(new ToolStripMenuItem { Checked = true }));
            // A checked item stays gold when disabled, so the checked state wins over the disabled
            // one.
            Assert.Equal(Gold, TextColor(new ToolStripMenuItem { Checked = true, Enabled = false }));
            Assert.Equal(Color.FromArgb(110, 98, 80), TextColor(new ToolStripMenuItem { Enabled = false }));
            Assert.Equal(Color.FromArgb(239, 227, 204), TextColor(new ToolStripMenuItem()));
        }

        Color TextColor(ToolStripItem item)
        {
            var e = new ToolStripItemTextRenderEventArgs(g, item, "a", rect, Color.Black, item.Font, TextFormatFlags.Default);
            renderer.DrawItemText(e);
            return e.TextColor;
        }

        [Fact]
        public void SubMenuArrowIsGold()
        {
            var e = new ToolStripArrowRenderEventArgs(g, new ToolStripMenuItem(), rect, Color.Black, ArrowDirection.Right);
            renderer.DrawArrow(e);
            Assert.Equal(Gold, e.ArrowColor);
        }

        [Fact]
        public void CheckedItemGetsGoldTickInImageRectangle()
        {
            renderer.DrawItemCheck(new ToolStripItemImageRenderEventArgs(g, new ToolStripMenuItem(), null, rect));
            // A new bitmap starts fully transparent, so nonzero alpha marks drawn pixels; the tick
            // must include gold and stay inside rect.
            bool gold = false, outside = false;
            for (int x = 0; x < 40; x++)
                for (int y = 0; y < 40; y++)
                    if (bitmap.GetPixel(x, y).A > 0)
                    {
                        gold |= bitmap.GetPixel(x, y).ToArgb() == Gold.ToArgb();
                        outside |= !rect.Contains(x, y);
                    }
            Assert.True(gold && !outside);
        }
    }
}
