// Stand-in for DevComponents DotNetBar: items (BaseItem, ButtonItem, LabelItem, ItemContainer, ...) and their
// collection. Items are not controls; the bars that hold them show each one as a ToolStrip item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(BaseItem item) { Item = item; }
        public BaseItem Item { get; }
    }

    public class BaseItem : Component
    {
        string text = "";
        bool visible = true, enabled = true;
        internal ToolStripItem View;

        public BaseItem() { SubItems = new SubItemsCollection(this); Shortcuts = new ShortcutsCollection(this); }

        public string Name { get; set; } = "";
        public virtual string Text { get { return text; } set { text = value ?? ""; UpdateView(); } }
        public virtual bool Visible { get { return visible; } set { visible = value; UpdateView(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateView(); } }
        public string Tooltip { get; set; } = "";
        public bool GlobalItem { get; set; }
        public bool BeginGroup { get; set; }
        public string Description { get; set; } = "";
        public eItemAlignment ItemAlignment { get; set; }
        public ShortcutsCollection Shortcuts { get; }
        public SubItemsCollection SubItems { get; }
        internal BaseItem Parent { get; set; }
        // The control (bar, panel, ...) that shows this item.
        Control container;
        internal Control ContainerControl { get { return container ?? Parent?.ContainerControl; } set { container = value; } }

        public event EventHandler Click;

        public void RaiseClick() { OnClick(); }
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal void Show(ToolStripItemCollection target, Control host)
        {
            ContainerControl = host;
            AddViews(target, host);
        }

        // Adds the ToolStrip items that show this item.
        protected virtual void AddViews(ToolStripItemCollection target, Control host)
        {
            if (BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            View = CreateView();
            if (View == null) return;
            View.RightToLeft = RightToLeft.Inherit;
            View.Click += (s, e) => { if (SubItems.Count == 0 || !(View is ToolStripDropDownItem)) OnClick(); };
            if (View is ToolStripDropDownItem dd)
                foreach (BaseItem sub in SubItems) sub.Show(dd.DropDownItems, host);
            UpdateView();
            target.Add(View);
        }

        // Inside a drop-down an item shows as a menu item; on a bar as a button, with an arrow when it has sub items.
        internal bool InMenu
        {
            get
            {
                BaseItem p = Parent;
                while (p is ItemContainer) p = p.Parent;
                return p != null ? p is ButtonItem : ContainerControl is PopupItemControl;
            }
        }

        protected virtual ToolStripItem CreateView()
        {
            if (InMenu) return new ToolStripMenuItem();
            return SubItems.Count > 0 ? (ToolStripItem)new ToolStripDropDownButton() : new ToolStripButton();
        }

        internal virtual void UpdateView()
        {
            if (View == null) return;
            View.Text = text;
            View.Visible = visible;
            View.Enabled = enabled;
            View.ToolTipText = Tooltip;
        }


        // The sub items changed: the control that shows the item shows them again.
        internal virtual void OnSubItemsChanged()
        {
            if (View is ToolStripDropDownItem dd)
            {
                dd.DropDownItems.Clear();
                foreach (BaseItem sub in SubItems) sub.Show(dd.DropDownItems, ContainerControl);
            }
            else (ContainerControl as IItemHost)?.RefreshItems();
        }

        public override string ToString() { return Text; }
    }

    internal interface IItemHost { void RefreshItems(); }

    // The shortcut keys of an item: pressed anywhere in the form that shows the item, they click it.
    public class ShortcutsCollection : List<eShortcut>
    {
        readonly BaseItem owner;
        internal ShortcutsCollection(BaseItem owner) { this.owner = owner; }
        public new void Add(eShortcut key) { base.Add(key); ShortcutFilter.Register(owner); }
    }

    internal class ShortcutFilter : IMessageFilter
    {
        static readonly List<BaseItem> items = new List<BaseItem>();
        static ShortcutFilter filter;

        internal static void Register(BaseItem item)
        {
            if (!items.Contains(item)) items.Add(item);
            if (filter == null) Application.AddMessageFilter(filter = new ShortcutFilter());
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false; // WM_KEYDOWN, WM_SYSKEYDOWN
            var key = (eShortcut)((int)m.WParam.ToInt64() & 0xFFFF | (int)Control.ModifierKeys);
            Form form = Control.FromHandle(m.HWnd)?.FindForm();
            if (form == null) return false;
            foreach (BaseItem i in items.ToArray())
            {
                Control host = i.ContainerControl;
                if (host == null || host.IsDisposed || host.FindForm() != form || !i.Visible || !i.Enabled || !i.Shortcuts.Contains(key)) continue;
                i.RaiseClick();
                return true;
            }
            return false;
        }
    }

    public class SubItemsCollection : CollectionBase
    {
        internal readonly object Owner;
        internal SubItemsCollection(object owner) { Owner = owner; }

        public BaseItem this[int index] { get { return (BaseItem)List[index]; } }
        public BaseItem this[string name]
        {
            get { foreach (BaseItem i in List) if (i.Name == name) return i; return null; }
        }
        public int Add(BaseItem item) { return List.Add(item); }
        public void AddRange(BaseItem[] items)
        {
            suspend = true;
            try { foreach (BaseItem i in items) List.Add(i); }
            finally { suspend = false; Changed(); }
        }
        public bool Contains(BaseItem item) { return List.Contains(item); }
        public int IndexOf(BaseItem item) { return List.IndexOf(item); }

        bool suspend;
        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseItem)value).Parent = Owner as BaseItem;
            if (Owner is Control c) ((BaseItem)value).ContainerControl = c;
            Changed();
        }
        protected override void OnRemoveComplete(int index, object value) { ((BaseItem)value).Parent = null; Changed(); }
        protected override void OnClearComplete() { Changed(); }

        void Changed()
        {
            if (suspend) return;
            if (Owner is BaseItem b) b.OnSubItemsChanged();
            else if (Owner is IItemHost h) h.RefreshItems();
        }
    }

    public class PopupItem : BaseItem
    {
        public ePopupSide PopupSide { get; set; }
        public bool AutoExpandOnClick { get; set; }
    }

    public class ButtonItem : PopupItem
    {
        Image image;
        bool isChecked;
        public ButtonItem() { }

        public Image Image { get { return image; } set { image = value; UpdateView(); } }
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; UpdateView(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler CheckedChanged;
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eButtonColor ColorTable { get; set; }
        Color foreColor = Color.Empty;
        public Color ForeColor { get { return foreColor; } set { foreColor = value; UpdateView(); } }
        public Size FixedSize { get; set; }
        public bool FontBold { get; set; }
        public bool RibbonWordWrap { get; set; } = true;
        public int PopupWidth { get; set; }
        public bool SplitButton { get; set; }
        /// <summary>
        /// Symbol, SymbolColor, SymbolSize and SymbolSet are only stored in this stub and never
        /// drawn, unlike DotNetBar, which paints the symbol glyph on the button.
        /// </summary>
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public int SubItemsExpandWidth { get; set; }

        protected override ToolStripItem CreateView()
        {
            ToolStripItem v = base.CreateView();
            if (ImagePosition == eImagePosition.Top) v.TextImageRelation = TextImageRelation.ImageAboveText;
            else if (ImagePosition == eImagePosition.Bottom) v.TextImageRelation = TextImageRelation.TextAboveImage;
            return v;
        }

        internal override void UpdateView()
        {
            base.UpdateView();
            if (View == null) return;
            View.Image = image;
            if (!ImageFixedSize.IsEmpty) View.ImageScaling = ToolStripItemImageScaling.None;
            if (!foreColor.IsEmpty) View.ForeColor = foreColor;
            if (FontBold && View.Font != null) View.Font = new Font(View.Font, FontStyle.Bold);
            if (View is ToolStripButton b) b.Checked = isChecked;
            else if (View is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public class LabelItem : BaseItem
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public int ImageTextSpacing { get; set; }
        /// <summary>
        /// The padding, spacing, text alignment and symbol settings are stored but not applied to
        /// the label here, whereas DotNetBar uses them when it lays out and paints the label.
        /// </summary>
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingTop { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public string Symbol { get; set; } = "";
        public Color SymbolColor { get; set; }
        public eSymbolSet SymbolSet { get; set; }

        protected override ToolStripItem CreateView() { return new ToolStripLabel(); }
        internal override void UpdateView()
        {
            base.UpdateView();
            if (View == null) return;
            if (!ForeColor.IsEmpty) View.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) View.BackColor = BackColor;
        }
    }

    public class TextBoxItem : BaseItem
    {
        public TextBoxItem() { }
        public Color WatermarkColor { get; set; }

        public override string Text
        {
            get { return View is ToolStripTextBox t ? t.Text : base.Text; }
            set { base.Text = value; }
        }
        protected override ToolStripItem CreateView()
        {
            var t = new ToolStripTextBox { Width = 64 };
            t.TextChanged += (s, e) => { if (base.Text != t.Text) base.Text = t.Text; };
            return t;
        }
        protected override void AddViews(ToolStripItemCollection target, Control host)
        {
            base.AddViews(target, host);
        }
    }

    // A group of items laid out together; shown by adding its sub items in its place.
    public class ItemContainer : BaseItem
    {
        public ItemContainer() { }
        /// <summary>
        /// The orientation, alignment, title and size settings are stored but ignored: the sub
        /// items go straight into the holding strip in order, unlike DotNetBar, which arranges them
        /// horizontally or vertically as set.
        /// </summary>
        public eOrientation LayoutOrientation { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleMouseOverStyle { get; } = new ElementStyle();
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public string TitleText { get; set; } = "";
        public eTitlePosition TitlePosition { get; set; }
        public Size MinimumSize { get; set; }
        public Size FixedSize { get; set; }

        readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        ToolStripItemCollection target;

        protected override void AddViews(ToolStripItemCollection target, Control host)
        {
            this.target = target;
            shown.Clear();
            int before = target.Count;
            foreach (BaseItem sub in SubItems) sub.Show(target, host);
            for (int i = before; i < target.Count; i++) shown.Add(target[i]);
            UpdateView();
        }

        internal override void UpdateView()
        {
            foreach (ToolStripItem v in shown)
                if (!Visible) v.Visible = false;
            if (Visible) foreach (BaseItem sub in SubItems) sub.UpdateView();
        }

    }

    public class Separator : BaseItem
    {
        public eDesignMarkerOrientation SeparatorOrientation { get; set; }
        public Size FixedSize { get; set; }
        public ElementPadding Padding { get; } = new ElementPadding();
        protected override ToolStripItem CreateView() { return new ToolStripSeparator(); }
    }

    public class ElementPadding
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    // Shows the items of a control as a ToolStrip filling it; rebuilt when its items change.
    internal class ItemStrip : ToolStrip
    {
        public ItemStrip()
        {
            Dock = DockStyle.Fill;
            GripStyle = ToolStripGripStyle.Hidden;
            LayoutStyle = ToolStripLayoutStyle.Flow;
            RenderMode = ToolStripRenderMode.System;
            CanOverflow = false;
            AutoSize = false;
        }

        public void Show(SubItemsCollection items, Control host)
        {
            SuspendLayout();
            Items.Clear();
            foreach (BaseItem i in items) i.Show(Items, host);
            ResumeLayout(true);
        }
    }
}
