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
    public enum eEventSource { Code, Mouse, Keyboard }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab, eEventSource source)
        { OldTab = oldTab; NewTab = newTab; EventSource = source; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public eEventSource EventSource { get; }
    }

    public class TabStripTabChangingEventArgs : EventArgs
    {
        public TabStripTabChangingEventArgs(TabItem oldTab, TabItem newTab, eEventSource source)
        { OldTab = oldTab; NewTab = newTab; EventSource = source; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
        public eEventSource EventSource { get; }
        public bool Cancel { get; set; }
    }

    public delegate void TabStripTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    public delegate void TabStripTabChangingEventHandler(object sender, TabStripTabChangingEventArgs e);

    public class TabItem : Component, ITabEntry
    {
        string text = "";
        bool visible = true;
        Control attached;
        internal TabControl Owner;

        public TabItem() { }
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
        public object Tag { get; set; }
        public Image Image { get; set; }
        public Icon Icon { get; set; }
        public string Tooltip { get; set; } = "";
        public eTabItemColor PredefinedColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color TextColor { get; set; }
        public Color LightBorderColor { get; set; }
        public Color DarkBorderColor { get; set; }
        public Color BorderColor { get; set; }
        public bool IsSelected { get { return Owner != null && Owner.SelectedTab == this; } }
        public TabControl Parent { get { return Owner; } }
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
        public void Insert(int index, TabItem tab) { List.Insert(index, tab); }
        public void Remove(TabItem tab) { List.Remove(tab); }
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
        public eTabStripAlignment TabAlignment { get; set; }
        public bool AutoCloseTabs { get; set; }
        public bool CloseButtonVisible { get; set; }
        public bool ThemeAware { get; set; }
        public Color ColorScheme { get; set; }
        public ImageList ImageList { get; set; }
        public int FixedTabSize { get; set; }

        public event TabStripTabChangedEventHandler SelectedTabChanged;
        public event TabStripTabChangingEventHandler SelectedTabChanging;

        internal override bool OnSelecting(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            var e = new TabStripTabChangingEventArgs(oldTab as TabItem, newTab as TabItem, byUser ? eEventSource.Mouse : eEventSource.Code);
            SelectedTabChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            if (byUser) (newTab as TabItem)?.RaiseClick();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(oldTab as TabItem, newTab as TabItem, byUser ? eEventSource.Mouse : eEventSource.Code));
        }

        public TabItem CreateTab(string text)
        {
            var panel = new TabControlPanel { Dock = DockStyle.Fill };
            var tab = new TabItem { Text = text, AttachedControl = panel };
            Controls.Add(panel);
            Tabs.Add(tab);
            return tab;
        }

        public void SelectNextTab()
        {
            int i = SelectedTabIndex;
            for (int k = i + 1; k < Tabs.Count; k++) if (Tabs[k].Visible) { SelectedTab = Tabs[k]; return; }
        }
        public void SelectPreviousTab()
        {
            int i = SelectedTabIndex;
            for (int k = i - 1; k >= 0; k--) if (Tabs[k].Visible) { SelectedTab = Tabs[k]; return; }
        }
    }

    public enum eTabStripAlignment { Top, Bottom, Left, Right }

    public class TabControlPanel : PanelEx
    {
        TabItem tabItem;
        public TabItem TabItem
        {
            get { return tabItem; }
            set { tabItem = value; if (value != null && value.AttachedControl != this) value.AttachedControl = this; }
        }
    }

    // SuperTabControl: its tabs are items (SuperTabItem) of its Tabs collection.
    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs
    {
        public SuperTabStripSelectedTabChangedEventArgs(BaseItem oldValue, BaseItem newValue, eEventSource source)
        { OldValue = oldValue; NewValue = newValue; EventSource = source; }
        public BaseItem OldValue { get; }
        public BaseItem NewValue { get; }
        public eEventSource EventSource { get; }
    }

    public class SuperTabStripSelectedTabChangingEventArgs : CancelEventArgs
    {
        public SuperTabStripSelectedTabChangingEventArgs(BaseItem oldValue, BaseItem newValue, eEventSource source)
        { OldValue = oldValue; NewValue = newValue; EventSource = source; }
        public BaseItem OldValue { get; }
        public BaseItem NewValue { get; }
        public eEventSource EventSource { get; }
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
        public override string Text { get { return base.Text; } set { base.Text = value; Owner?.UpdateEntry(this); } }
        public override bool Visible { get { return base.Visible; } set { base.Visible = value; Owner?.UpdateEntry(this); } }
        public Image Image { get; set; }
        public bool IsSelected { get { return Owner != null && Owner.SelectedTab == this; } }
        public eTabItemColor PredefinedColor { get; set; }
        public bool CloseButtonVisible { get; set; }
        public Color TextColor { get; set; }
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
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eTabStripStyle TabStyle { get; set; }
        public eTabStripAlignment TabAlignment { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public bool CloseButtonOnTabsVisible { get; set; }
        public ElementStyle ControlBox { get; } = new ElementStyle();
        public ElementStyle TabStripBackground { get; } = new ElementStyle();

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;
        public event EventHandler<SuperTabStripSelectedTabChangingEventArgs> SelectedTabChanging;

        internal override bool OnSelecting(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            var e = new SuperTabStripSelectedTabChangingEventArgs(oldTab as BaseItem, newTab as BaseItem, byUser ? eEventSource.Mouse : eEventSource.Code);
            SelectedTabChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        internal override void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser)
        {
            if (byUser) (newTab as BaseItem)?.RaiseClick();
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(oldTab as BaseItem, newTab as BaseItem, byUser ? eEventSource.Mouse : eEventSource.Code));
        }

        public SuperTabItem CreateTab(string text)
        {
            var panel = new SuperTabControlPanel { Dock = DockStyle.Fill };
            var tab = new SuperTabItem { Text = text, AttachedControl = panel };
            Controls.Add(panel);
            Tabs.Add(tab);
            return tab;
        }
    }
}
