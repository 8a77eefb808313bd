// Stand-in for Telerik WinControls: the shared base item and the enumerations of Telerik.WinControls.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>An item of a Telerik menu; here a Windows Forms menu item, so menus hold RadItems directly.</summary>
    public class RadItem : ToolStripMenuItem { }


    public enum GradientStyles { Solid, Linear, Radial, Glass, OfficeGlass, OfficeGlassRect, Gel, Vista }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
    public enum SortStyle { None, Ascending, Descending }
}
