// Stand-in for DevComponents DotNetBar: the style objects that designer code fills in (kept as plain properties).
using System.Drawing;

namespace DevComponents.DotNetBar
{
    // A colour of an ItemStyle: a plain colour or a part of the colour scheme.
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    // The style of PanelEx and TabControlPanel.
    public class ItemStyle
    {
        /// <summary>
        /// Setting a property here only stores the value and nothing is redrawn, whereas in the
        /// library a changed style repaints the panel that uses it.
        /// </summary>
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public StringAlignment LineAlignment { get; set; } = StringAlignment.Center;
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public int BackColorGradientAngle { get { return GradientAngle; } set { GradientAngle = value; } }
        public eColorSchemePart BackColor2SchemePart { get { return BackColor2.ColorSchemePart; } set { BackColor2.ColorSchemePart = value; } }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public StringAlignment TextAlignment { get { return Alignment; } set { Alignment = value; } }
        public StringAlignment TextLineAlignment { get { return LineAlignment; } set { LineAlignment = value; } }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
    }

    // The style of group panels, backgrounds and titles (ElementStyle).
    public class ElementStyle
    {
        public string Name { get; set; } = "";
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public Image BackgroundImage { get; set; }
    }

    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
}
