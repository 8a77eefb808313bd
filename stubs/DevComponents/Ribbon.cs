// Stand-in for DevComponents DotNetBar: RibbonControl with its tabs (RibbonTabItem) and panels (RibbonPanel),
// and SideNav with SideNavItem/SideNavPanel; the tabs switch the panel shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonPanel : PanelControl { }

    public class RibbonTabItem : ButtonItem, ITabEntry
    {
        RibbonPanel panel;
        internal TabHostControl Owner;
        public RibbonTabItem() { CheckedChanged += (s, e) => { if (Checked) Select(); }; }
        public RibbonPanel Panel { get { return panel; } set { panel = value; } }
        Control ITabEntry.AttachedPanel { get { return panel; } }
        internal override void UpdateView() { base.UpdateView(); Owner?.UpdateEntry(this); }
        public int PaddingHorizontal { get; set; }

        public void Select() { Owner?.SelectEntry(this, false); }

        // Clicking the tab (or pressing its shortcut) selects it.
        protected override void OnClick() { Select(); base.OnClick(); }
    }

    public class QatCustomizeItem : ButtonItem { }

    public class RibbonLocalization
    {
        /// <summary>
        /// Every text defaults to an empty string in this stub, whereas DotNetBar's
        /// RibbonLocalization starts with its own English wording.
        /// </summary>
        public string MaximizeRibbonText { get; set; } = "";
        public string MinimizeRibbonText { get; set; } = "";
        public string QatAddItemText { get; set; } = "";
        public string QatCustomizeMenuLabel { get; set; } = "";
        public string QatCustomizeText { get; set; } = "";
        public string QatDialogAddButton { get; set; } = "";
        public string QatDialogCancelButton { get; set; } = "";
        public string QatDialogCaption { get; set; } = "";
        public string QatDialogCategoriesLabel { get; set; } = "";
        public string QatDialogOkButton { get; set; } = "";
        public string QatDialogPlacementCheckbox { get; set; } = "";
        public string QatDialogRemoveButton { get; set; } = "";
        public string QatPlaceAboveRibbonText { get; set; } = "";
        public string QatPlaceBelowRibbonText { get; set; } = "";
        public string QatRemoveItemText { get; set; } = "";
    }

    public class RibbonControl : TabHostControl, IItemHost
    {
        readonly ItemStrip quickStrip = new ItemStrip { Dock = DockStyle.None, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, Height = 25 };
        string titleText = "";

        public RibbonControl()
        {
            Items = new SubItemsCollection(this);
            QuickToolbarItems = new SubItemsCollection(new QuickItemsHost(this));
            Controls.Add(quickStrip);
            AddHeader();
        }

        class QuickItemsHost : IItemHost
        {
            readonly RibbonControl owner;
            public QuickItemsHost(RibbonControl owner) { this.owner = owner; }
            public void RefreshItems() { owner.RefreshQuickItems(); }
        }

        public SubItemsCollection Items { get; }
        public SubItemsCollection QuickToolbarItems { get; }
        internal override IEnumerable<ITabEntry> Entries
        {
            get { foreach (BaseItem i in Items) if (i is ITabEntry e) yield return e; }
        }
        internal override Control ExtraHeader { get { return QuickToolbarItems.Count > 0 ? quickStrip : null; } }

        void IItemHost.RefreshItems()
        {
            foreach (BaseItem i in Items) if (i is RibbonTabItem t) t.Owner = this;
            RefreshTabs();
        }

        void RefreshQuickItems()
        {
            quickStrip.Show(QuickToolbarItems, this);
            PerformLayout();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Font CaptionFont { get; set; }
        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public RibbonLocalization SystemText { get; } = new RibbonLocalization();
        public int TabGroupHeight { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TabGroupsVisible { get; set; }

        // The title shows in the caption of the form holding the ribbon.
        public string TitleText
        {
            get { return titleText; }
            set { titleText = value ?? ""; ShowTitle(); }
        }

        void ShowTitle()
        {
            Form f = FindForm();
            if (f != null && titleText.Length > 0) f.Text = titleText;
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); ShowTitle(); }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ShowTitle();
            quickStrip.Show(QuickToolbarItems, this);
        }

        internal override void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            if (byUser) (newTab as BaseItem)?.RaiseClick();
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class SideNavPanel : Panel { }

    public class SideNavItem : ButtonItem, ITabEntry
    {
        internal TabHostControl Owner;
        public SideNavItem() { CheckedChanged += (s, e) => { if (Checked) Owner?.SelectEntry(this, false); }; }
        public SideNavPanel Panel { get; set; }
        Control ITabEntry.AttachedPanel { get { return Panel; } }
        internal override void UpdateView() { base.UpdateView(); Owner?.UpdateEntry(this); }
        public bool IsSystemMenu { get; set; }
        public Color[] BackColors { get; set; }
        public Color[] BorderColors { get; set; }
    }

    public class SideNav : TabHostControl, IItemHost
    {
        public SideNav() : base(true) { Items = new SubItemsCollection(this); AddHeader(); }
        public SubItemsCollection Items { get; }
        public bool EnableClose { get; set; }
        internal override IEnumerable<ITabEntry> Entries
        {
            get { foreach (BaseItem i in Items) if (i is SideNavItem s && !s.IsSystemMenu) yield return s; }
        }
        void IItemHost.RefreshItems()
        {
            foreach (BaseItem i in Items) if (i is SideNavItem s) s.Owner = this;
            RefreshTabs();
        }
    }
}
