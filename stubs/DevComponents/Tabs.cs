// Stand-in for DevComponents DotNetBar: TabControl with TabItem/TabControlPanel, and SuperTabControl with
// SuperTabItem/SuperTabControlPanel; tabs show in a strip and switch the panel shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    public delegate void TabStripTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

    public class TabItem : Component, ITabEntry
    {
        string text = "";
        bool visible = true;
        Control attached;
        internal TabControl Owner;

        public TabItem(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Owner?.UpdateEntry(this); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.UpdateEntry(this); } }
        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; if (value is TabControlPanel p && p.TabItem != this) p.TabItem = this; }
        }
        Control ITabEntry.AttachedPanel { get { return attached; } }
        bool ITabEntry.Enabled { get { return true; } }
        public Image Image { get; set; }
        public Color TextColor { get; set; }
        public Color LightBorderColor { get; set; }
        public bool IsSelected { get { return Owner != null && Owner.SelectedTab == this; } }
        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        public override string ToString() { return text; }
    }

    public class TabsCollection : CollectionBase
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }
        public TabItem this[int index] { get { return (TabItem)List[index]; } }
        public TabItem this[string name] { get { foreach (TabItem t in List) if (t.Name == name) return t; return null; } }
        public int Add(TabItem tab) { return List.Add(tab); }
        public bool Contains(TabItem tab) { return List.Contains(tab); }
        public int IndexOf(TabItem tab) { return List.IndexOf(tab); }
        protected override void OnInsertComplete(int index, object value) { ((TabItem)value).Owner = owner; owner.RefreshTabs(); }
        protected override void OnRemoveComplete(int index, object value) { ((TabItem)value).Owner = null; owner.RefreshTabs(); }
        protected override void OnClearComplete() { owner.RefreshTabs(); }
    }

    public class TabControl : TabHostControl
    {
        public TabControl() { Tabs = new TabsCollection(this); Size = new Size(200, 100); AddHeader(); }

        public TabsCollection Tabs { get; }
        internal override IEnumerable<ITabEntry> Entries { get { foreach (TabItem t in Tabs) yield return t; } }
        internal override bool HeaderVisible { get { return TabsVisible; } }

        public TabItem SelectedTab
        {
            get { return Selected as TabItem; }
            set { if (value != null && Tabs.Contains(value)) { PendingIndex = -1; SelectEntry(value, false); } }
        }
        public int SelectedTabIndex
        {
            get { return Selected is TabItem t ? Tabs.IndexOf(t) : PendingIndex; }
            set
            {
                if (value >= 0 && value < Tabs.Count) { PendingIndex = -1; SelectEntry(Tabs[value], false); }
                else PendingIndex = value;
            }
        }
        bool tabsVisible = true;
        public bool TabsVisible { get { return tabsVisible; } set { tabsVisible = value; PerformLayout(); } }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        /// <summary>
        /// Only this event is raised; the library's TabControl also raises SelectedTabChanging
        /// before the switch, which can cancel it, and this stub has no such step.
        /// </summary>
        public event TabStripTabChangedEventHandler SelectedTabChanged;

        internal override void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            if (byUser) (newTab as TabItem)?.RaiseClick();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(oldTab as TabItem, newTab as TabItem));
        }

    }

    public class TabControlPanel : PanelEx
    {
        TabItem tabItem;
        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
    }

    public class SuperTabItem : BaseItem, ITabEntry
    {
        Control attached;
        internal SuperTabControl Owner;
        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; if (value is SuperTabControlPanel p && p.TabItem != this) p.TabItem = this; }
        }
        Control ITabEntry.AttachedPanel { get { return attached; } }
        internal override void UpdateView() { base.UpdateView(); Owner?.UpdateEntry(this); }
    }

    public class SuperTabControlPanel : PanelEx
    {
        SuperTabItem tabItem;
        public SuperTabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
    }

    public class SuperTabControl : TabHostControl, IItemHost
    {
        public SuperTabControl() { Tabs = new SubItemsCollection(this); Size = new Size(200, 100); AddHeader(); }

        public SubItemsCollection Tabs { get; }
        internal override IEnumerable<ITabEntry> Entries
        {
            get { foreach (BaseItem t in Tabs) if (t is ITabEntry e) yield return e; }
        }
        void IItemHost.RefreshItems()
        {
            foreach (BaseItem t in Tabs) if (t is SuperTabItem s) s.Owner = this;
            RefreshTabs();
        }

        public SuperTabItem SelectedTab
        {
            get { return Selected as SuperTabItem; }
            set { if (value != null && Tabs.Contains(value)) { PendingIndex = -1; SelectEntry(value, false); } }
        }
        public int SelectedTabIndex
        {
            get { return Selected is BaseItem t ? Tabs.IndexOf(t) : PendingIndex; }
            set
            {
                if (value >= 0 && value < Tabs.Count && Tabs[value] is ITabEntry e) { PendingIndex = -1; SelectEntry(e, false); }
                else PendingIndex = value;
            }
        }

        /// <summary>
        /// No selection-changed event is raised here, unlike the library's SuperTabControl, which
        /// raises SelectedTabChanging and SelectedTabChanged; code learns of a switch only through
        /// the item's Click, which fires only on a pick by the user.
        /// </summary>
        internal override void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            if (byUser) (newTab as BaseItem)?.RaiseClick();
        }
    }
}
