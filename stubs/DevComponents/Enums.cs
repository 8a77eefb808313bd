// Stand-in for DevComponents DotNetBar: the enumerations the program's code and designer code use.
namespace DevComponents.DotNetBar
{
    [System.Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { None, SingleLine, Etched }
    /// <summary>
    /// Several enums here keep only the members the program names, such as Bottom alone where the
    /// library's eBubbleButtonAlignment also has Top, so a member's numeric value can differ from
    /// the library's and an int cast between them need not match.
    /// </summary>
    public enum eBubbleButtonAlignment { Bottom }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, Magenta, MagentaWithBackground, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageListSelection { None, NotSet, Small, SmallImage }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonTextAlignment { Center, Left, Right }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBackground, BarDockedBorder, ItemPressedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Diagonal, Round, Rounded, Square }
    public enum eDesignMarkerOrientation { Horizontal }
    public enum eDotNetBarStyle { Metro, Office2000, Office2003, Office2007, Office2010, Office2016, OfficeMobile2014, StyleManager, StyleManagerControlled, VS2005, VS2012, Windows2000, Windows7 }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eItemAlignment { Near, Center, Far }
    public enum eOrientation { Horizontal, Vertical }
    public enum ePopupSide { Default, Bottom }
    public enum eProgressBarItemColor { Normal, Error }
    // A shortcut key: its value is the key combination.
    public enum eShortcut { None = 0, Ctrl1 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1, Ctrl2 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2, Ctrl3 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3, Ctrl4 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4, Ctrl5 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D5, Ctrl6 = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D6, CtrlB = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B, CtrlC = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C, CtrlD = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D, CtrlF = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F, CtrlH = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H, CtrlJ = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J, CtrlK = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K, CtrlP = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P, CtrlS = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S, F2 = System.Windows.Forms.Keys.F2 }
    public enum eStyle { Office2007Blue }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eStyleTextTrimming { EllipsisWord }
    public enum eSymbolSet { Material }
    public enum eTabItemColor { Default, Blue }
    public enum eTabLayoutType { FixedWithNavigationBox, MultiLine, MultilineAndNavigationBox, MultilineNoNavigationBox, MultilineWithNavigationBox }
    public enum eTabStripStyle { Metro, Office2003, Office2007, Office2007Dock, Office2007Document, Office2010, Office2010BackstageBlue, VS2005, VS2005Dock, VS2005Document, VS2010 }
    public enum eTitlePosition { Right }
    public enum eTooltipColor { Azure, Default, Fuchsia, Gray, Lemon, Lime, Office2003, Office2019, System, Yellow }
    public enum eVerticalItemsAlignment { Top, Middle, Bottom }
}
namespace DevComponents.DotNetBar.Controls
{
    public enum eBrushTypes { Linear }
    public enum eClockIndicatorStyles { Lines, Numbers }
    public enum eClockStyles { Custom, Style2 }
    public enum eHandStyles { Style3, Style4 }
}
namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
}
