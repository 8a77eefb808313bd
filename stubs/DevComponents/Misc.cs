// Stand-in for DevComponents DotNetBar: SuperTooltip (shown with a ToolTip), StyleManager, AdvTree's ColumnHeader
// and the few SuperGrid types the files name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTooltipInfo
    {
        public SuperTooltipInfo() { }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        {
            // Only the header and body text are kept here; the footer, images and colour are
            // dropped, unlike DotNetBar, which shows them in the tooltip.
            HeaderText = headerText ?? ""; BodyText = bodyText ?? "";
        }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
            : this(headerText, footerText, bodyText, bodyImage, footerImage, color) { }
        internal string HeaderText { get; } = "";
        internal string BodyText { get; } = "";
    }

    // Shows each control's SuperTooltipInfo as a tooltip: the header as title, the body as text.
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();

        public SuperTooltip() { }

        public Font DefaultFont { get; set; }
        public SuperTooltipInfo DefaultTooltipSettings { get; set; } = new SuperTooltipInfo();
        public int DelayTooltipHideDuration { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int TooltipDuration { get; set; }

        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            if (target is Control c)
            {
                tip.ToolTipTitle = info?.HeaderText ?? "";
                tip.SetToolTip(c, info == null ? null : info.BodyText);
            }
            else if (target is BaseItem item) item.Tooltip = info?.BodyText ?? "";
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class StyleManager : Component
    {
        /// <summary>
        /// ManagerStyle and the colour settings are only stored, unlike DotNetBar, where setting
        /// them restyles the application's controls.
        /// </summary>
        public StyleManager(IContainer container) { container?.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Color ManagerColorTint { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}

namespace DevComponents.AdvTree
{
    public class ColumnWidth
    {
        public int Absolute { get; set; }
    }

    public class ColumnHeader : Component
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public ColumnWidth Width { get; } = new ColumnWidth();
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    // Named by `using` aliases only.
    public class GridColumn { }
    public class ColumnHeader { }
    public class MouseClickCellEventArgs : EventArgs { }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public class CheckBox { }
}

namespace DevComponents.SuperGrid
{
    // Named by a `using` alias only.
    public class Region { }
}
