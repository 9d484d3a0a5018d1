/*
 * Gives Windows Forms tool strips and menus a dark theme. DarkColors supplies the palette the
 * professional renderer uses for drop-down backgrounds, image margins, borders, selection,
 * separators and check backgrounds. DarkRenderer passes that table to its base class and also
 * overrides how item text, arrows and check marks are drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Runeforge
{
    class DarkColors : ProfessionalColorTable
    {
        public override Color ToolStripDropDownBackground => Color.FromArgb(20, 15, 12);
        public override Color ImageMarginGradientBegin => Color.FromArgb(20, 15, 12);
        public override Color ImageMarginGradientMiddle => Color.FromArgb(20, 15, 12);
        public override Color ImageMarginGradientEnd => Color.FromArgb(20, 15, 12);
        public override Color MenuBorder => Color.FromArgb(122, 84, 34);
        public override Color MenuItemBorder => Color.FromArgb(122, 84, 34);
        public override Color MenuItemSelected => Color.FromArgb(42, 26, 12);
        public override Color SeparatorDark => Color.FromArgb(61, 42, 23);
        /// <summary>
        /// The light separator line matches the drop-down background, so only the dark line shows.
        /// </summary>
        public override Color SeparatorLight => Color.FromArgb(20, 15, 12);
        public override Color CheckBackground => Color.FromArgb(20, 15, 12);
        public override Color CheckSelectedBackground => Color.FromArgb(42, 26, 12);
        public override Color CheckPressedBackground => Color.FromArgb(42, 26, 12);
    }

    class DarkRenderer : ToolStripProfessionalRenderer
    {
        public DarkRenderer() : base(new DarkColors()) { RoundedEdges = false; }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            ToolStripMenuItem mi = e.Item as ToolStripMenuItem;
            // Labels are tested first, then checked items, so a checked item that is disabled
            // keeps the checked color rather than the dimmed one.
            if (e.Item is ToolStripLabel)
                e.TextColor = Color.FromArgb(201, 138, 30);
            else if (mi != null && mi.Checked)
                e.TextColor = Color.FromArgb(240, 195, 90);
            else if (!e.Item.Enabled)
                e.TextColor = Color.FromArgb(110, 98, 80);
            else
                e.TextColor = Color.FromArgb(239, 227, 204);
            // The base class draws the text using the color chosen above.
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = Color.FromArgb(240, 195, 90);
            base.OnRenderArrow(e);
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            // Base is not called, so a check mark glyph is drawn in the item's font, centred in
            // the image rectangle.
            TextRenderer.DrawText(e.Graphics, "\u2713", e.Item.Font, e.ImageRectangle, Color.FromArgb(240, 195, 90),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
