// Stand-in for DevComponents DotNetBar: ButtonX, built on Button; sub items open as a drop-down menu.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PopupItemControl : Button, IItemHost
    {
        ContextMenuStrip menu;

        public PopupItemControl() { SubItems = new SubItemsCollection(this); }

        public SubItemsCollection SubItems { get; }
        public bool AutoExpandOnClick { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool Expanded { get { return menu != null && menu.Visible; } set { if (value) ShowSubItems(); else menu?.Close(); } }

        void IItemHost.RefreshItems() { menu = null; }

        void ShowSubItems()
        {
            if (SubItems.Count == 0) return;
            if (menu == null)
            {
                menu = new ContextMenuStrip { RightToLeft = RightToLeft };
                foreach (BaseItem i in SubItems) i.Show(menu.Items, this);
            }
            menu.Show(this, new Point(0, Height));
        }

        // With sub items and no AutoExpandOnClick, an arrow at the side opens them and the rest clicks the button.
        bool arrowPressed;
        Rectangle ArrowRect
        {
            get { return RightToLeft == RightToLeft.Yes ? new Rectangle(0, 0, 16, Height) : new Rectangle(Width - 16, 0, 16, Height); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = SubItems.Count > 0 && !AutoExpandOnClick && ArrowRect.Contains(e.Location);
            base.OnMouseDown(e);
            if (arrowPressed) ShowSubItems();
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed) { arrowPressed = false; return; }
            base.OnClick(e);
            if (SubItems.Count > 0 && AutoExpandOnClick) ShowSubItems();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (SubItems.Count == 0 || AutoExpandOnClick) return;
            Rectangle r = ArrowRect;
            int x = r.X + r.Width / 2, y = r.Y + r.Height / 2;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }

        public new void PerformClick() { OnClick(EventArgs.Empty); }
    }

    public class ButtonX : PopupItemControl
    {
        eImagePosition imagePosition;
        bool isChecked;

        public ButtonX() { UseVisualStyleBackColor = true; }

        public eButtonColor ColorTable { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImageTextSpacing { get; set; }
        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                switch (value)
                {
                    case eImagePosition.Left: TextImageRelation = TextImageRelation.ImageBeforeText; break;
                    case eImagePosition.Right: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case eImagePosition.Top: TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case eImagePosition.Bottom: TextImageRelation = TextImageRelation.TextAboveImage; break;
                }
            }
        }
        eButtonTextAlignment textAlignment;
        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }
        string tooltip = "";
        ToolTip tip;
        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value ?? "";
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, tooltip);
            }
        }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler CheckedChanged;
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public bool SplitButton { get; set; }
        public bool AntiAlias { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
                using (var p = new Pen(SystemColors.Highlight, 2)) pevent.Graphics.DrawRectangle(p, 1, 1, Width - 3, Height - 3);
        }
    }
}
