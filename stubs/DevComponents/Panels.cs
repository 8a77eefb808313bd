// Stand-in for DevComponents DotNetBar: PanelEx, PanelControl and GroupPanel, built on Panel; their styles are
// kept, the back colour and the text are painted.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

        public ItemStyle Style { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        /// <summary>
        /// The corner types are stored, but the panel is always painted as a plain rectangle,
        /// unlike DotNetBar, which rounds or cuts those corners.
        /// </summary>
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color back = Style.BackColor1.Color;
            if (back.IsEmpty || back.A == 0) { base.OnPaintBackground(e); return; }
            Color back2 = Style.BackColor2.Color;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            if (back2.IsEmpty || back2 == back)
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            else
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, back, back2, Style.GradientAngle))
                    e.Graphics.FillRectangle(b, r);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.Border != eBorderType.None && !Style.BorderColor.Color.IsEmpty)
                using (var p = new Pen(Style.BorderColor.Color))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (string.IsNullOrEmpty(Text)) return;
            Color fore = Style.ForeColor.Color.IsEmpty ? ForeColor : Style.ForeColor.Color;
            using (var f = new StringFormat { Alignment = Style.Alignment, LineAlignment = Style.LineAlignment })
            using (var b = new SolidBrush(fore))
            {
                if (RightToLeft == RightToLeft.Yes) f.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
            }
        }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public PanelControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public ElementStyle Style { get; } = new ElementStyle();
        /// <summary>
        /// StyleMouseDown and StyleMouseOver are only stored, and painting uses Style alone, unlike
        /// DotNetBar, which switches to them while the mouse is over or pressed on the panel.
        /// </summary>
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Style.BackColor.IsEmpty) { base.OnPaintBackground(e); return; }
            using (var b = new SolidBrush(Style.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // A panel with a title above its content.
    public class GroupPanel : PanelControl
    {
        const int TitleHeight = 20;

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (string.IsNullOrEmpty(Text)) return r;
                return new Rectangle(r.X, r.Y + TitleHeight, r.Width, System.Math.Max(0, r.Height - TitleHeight));
            }
        }

        // The designer places the content below the title: move it there once the panel is made.
        bool shifted;
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (shifted || string.IsNullOrEmpty(Text)) return;
            shifted = true;
            foreach (Control c in Controls) if (c.Dock == DockStyle.None) c.Top += TitleHeight;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (shifted && e.Control.Dock == DockStyle.None) e.Control.Top += TitleHeight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color border = Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor;
            using (var p = new Pen(border)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (string.IsNullOrEmpty(Text)) return;
            Color fore = Style.TextColor.IsEmpty ? ForeColor : Style.TextColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, TitleHeight), fore, flags);
        }
    }
}
