// Stand-in for DevComponents DotNetBar: the controls that show items (RibbonBar, ItemPanel, ContextMenuBar,
// Bar) and the BubbleBar; each item shows as a clickable ToolStrip button.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemControl : ContainerControl, IItemHost, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        internal readonly ItemStrip Strip = new ItemStrip();
        bool shown;

        public ItemControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new SubItemsCollection(this);
            Controls.Add(Strip);
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        /// <summary>
        /// Style, AntiAlias, Stretch and the two item alignments are only stored here and change
        /// nothing on screen, where DotNetBar draws and lays out the items by them.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
        public eOrientation LayoutOrientation
        {
            get { return Strip.LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow ? eOrientation.Vertical : eOrientation.Horizontal; }
            set { Strip.LayoutStyle = value == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.Flow; }
        }

        void IItemHost.RefreshItems() { RefreshItems(); }

        internal void RefreshItems()
        {
            if (!IsHandleCreated) return;
            shown = true;
            Strip.Show(Items, this);
        }


        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!shown) RefreshItems();
        }

    }

    // A titled group of items on a ribbon panel.
    public class RibbonBar : ItemControl
    {
        readonly Label title = new Label { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter, Height = 18 };

        public RibbonBar() { Controls.Add(title); title.SendToBack(); Strip.BringToFront(); }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; title.Text = value; } }
        public bool AutoOverflowEnabled { get; set; }
        public bool AutoSizeItems { get; set; } = true;
        /// <summary>
        /// The title styles are only kept: the title is a plain label docked at the bottom, not
        /// drawn in DotNetBar's ribbon style.
        /// </summary>
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
    }

    public class ItemPanel : ItemControl
    {
        public bool ReserveLeftSpace { get; set; }
    }

    public class Bar : ItemControl
    {
        public bool IsMaximized { get; set; }
    }

    // Holds drop-down menus (its top-level items) shown at run time as context menus of controls.
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar() { Visible = false; }

    }

    // BubbleBar: tabs of large image buttons that raise Click.
    public class BubbleButton : Component
    {
        bool visible = true;
        internal ToolStripButton View;

        public string Name { get; set; } = "";
        public string TooltipText { get; set; } = "";
        public Image Image { get; set; }
        /// <summary>
        /// ImageLarge is kept but never shown, and no button grows under the mouse, where
        /// DotNetBar's BubbleBar magnifies a button under the mouse using this larger image.
        /// </summary>
        public Image ImageLarge { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = value; } }
        public event ClickEventHandler Click;

        internal void PerformClick() { Click?.Invoke(this, new ClickEventArgs(null)); }

        internal ToolStripButton CreateView()
        {
            View = new ToolStripButton(TooltipText, Image) { DisplayStyle = Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text, ToolTipText = TooltipText, Visible = visible };
            View.Click += (s, e) => PerformClick();
            return View;
        }
    }

    public class BubbleButtonCollection : CollectionBase
    {
        readonly BubbleBarTab owner;
        internal BubbleButtonCollection(BubbleBarTab owner) { this.owner = owner; }
        public void AddRange(BubbleButton[] buttons) { foreach (BubbleButton b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { owner.Owner?.RefreshButtons(); }
        protected override void OnRemoveComplete(int index, object value) { owner.Owner?.RefreshButtons(); }
    }

    public class BubbleBarTab : Component
    {
        public BubbleBarTab() { Buttons = new BubbleButtonCollection(this); }
        public BubbleBarTab(IContainer container) : this() { container?.Add(this); }
        internal BubbleBar Owner;
        public BubbleButtonCollection Buttons { get; }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color DarkBorderColor { get; set; }
        public Color LightBorderColor { get; set; }
        public Color TextColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
    }

    public class BubbleBarTabCollection : CollectionBase
    {
        readonly BubbleBar owner;
        internal BubbleBarTabCollection(BubbleBar owner) { this.owner = owner; }
        public BubbleBarTab this[int index] { get { return (BubbleBarTab)List[index]; } }
        public int Add(BubbleBarTab t) { return List.Add(t); }
        protected override void OnInsertComplete(int index, object value) { ((BubbleBarTab)value).Owner = owner; owner.RefreshButtons(); }
        protected override void OnRemoveComplete(int index, object value) { owner.RefreshButtons(); }
    }

    public class TabColors
    {
        public Color BorderColor { get; set; }
    }

    public class BubbleBar : ContainerControl, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, RenderMode = ToolStripRenderMode.System, ImageScalingSize = new Size(32, 32) };
        BubbleBarTab selected;

        public BubbleBar() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); Tabs = new BubbleBarTabCollection(this); Controls.Add(strip); }

        public BubbleBarTabCollection Tabs { get; }
        public BubbleBarTab SelectedTab { get { return selected; } set { selected = value; RefreshButtons(); } }
        public eBubbleButtonAlignment Alignment { get; set; }
        public bool AntiAlias { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle ButtonBackAreaStyle { get; } = new ElementStyle();
        public int ButtonSpacing { get; set; }
        public Size ImageSizeNormal { get { return strip.ImageScalingSize; } set { strip.ImageScalingSize = value; } }
        public TabColors MouseOverTabColors { get; } = new TabColors();
        public TabColors SelectedTabColors { get; } = new TabColors();
        /// <summary>
        /// TabsVisible is only stored and no tabs are drawn, where DotNetBar shows the tabs to
        /// switch between. Only the selected tab's buttons show, or the first tab's while none is
        /// selected.
        /// </summary>
        public bool TabsVisible { get; set; }
        public Font TooltipFont { get; set; }

        internal void RefreshButtons()
        {
            strip.Items.Clear();
            BubbleBarTab tab = selected ?? (Tabs.Count > 0 ? Tabs[0] : null);
            if (tab == null) return;
            foreach (BubbleButton b in tab.Buttons) strip.Items.Add(b.CreateView());
        }

        public void BeginInit() { }
        public void EndInit() { RefreshButtons(); }
    }
}
