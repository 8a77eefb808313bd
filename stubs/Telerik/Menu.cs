// Stand-in for Telerik WinControls: RadMenu, RadMenuItem and RadContextMenu, on the Windows Forms
// MenuStrip, ToolStripMenuItem and ContextMenuStrip; a click is the menu item's own Click.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadMenuItem : RadItem
    {
        public ToolStripItemCollection Items => DropDownItems;
        public new bool RightToLeft
        {
            get => base.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            set => base.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
        }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadContextMenu : ContextMenuStrip
    {
        public RadContextMenu() { }
        public RadContextMenu(IContainer container) : base(container) { }
    }
}
