/*
 * Opens a form whose right-click menu holds a label, plain, checked, disabled and checked-disabled
 * items, a separator and a submenu, so each state DarkRenderer styles can be seen.
 */
using System.Windows.Forms;

namespace Runeforge
{
    static class Program
    {
        static void Main()
        {
            // Set globally before the form runs, so strips left in the default manager render
            // mode, including this menu, use it.
            ToolStripManager.Renderer = new DarkRenderer();
            var sub = new ToolStripMenuItem("More");
            sub.DropDownItems.Add("Inner");
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripLabel("Label"),
                new ToolStripMenuItem("Plain"),
                new ToolStripMenuItem("Checked") { Checked = true },
                new ToolStripMenuItem("Disabled") { Enabled = false },
                new ToolStripMenuItem("Checked, disabled") { Checked = true, Enabled = false },
                new ToolStripSeparator(),
                sub,
            });
            Application.Run(new Form { Text = "Runeforge", ContextMenuStrip = menu });
        }
    }
}
