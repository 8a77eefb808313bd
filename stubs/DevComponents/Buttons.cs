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
        /// <summary>
        /// Style is only stored, where DotNetBar draws the button in the chosen style.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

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

        // With sub items, an arrow at the side opens them and the rest clicks the button.
        bool arrowPressed;
        Rectangle ArrowRect
        {
            get { return RightToLeft == RightToLeft.Yes ? new Rectangle(0, 0, 16, Height) : new Rectangle(Width - 16, 0, 16, Height); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = SubItems.Count > 0 && ArrowRect.Contains(e.Location);
            base.OnMouseDown(e);
            if (arrowPressed) ShowSubItems();
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed) { arrowPressed = false; return; }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (SubItems.Count == 0) return;
            Rectangle r = ArrowRect;
            int x = r.X + r.Width / 2, y = r.Y + r.Height / 2;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }

        public new void PerformClick() { OnClick(EventArgs.Empty); }
    }

    public class ButtonX : PopupItemControl
    {
        eImagePosition imagePosition;

        public ButtonX() { UseVisualStyleBackColor = true; }

        /// <summary>
        /// ColorTable, ImageFixedSize and ImageTextSpacing are only stored, and the system Button
        /// draws the control, where DotNetBar colours the button and sizes and spaces its image by
        /// them.
        /// </summary>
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
    }
}
