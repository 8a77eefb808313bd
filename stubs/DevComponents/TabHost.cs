// Stand-in for DevComponents DotNetBar: the shared working part of the tabbed controls (TabControl,
// SuperTabControl, RibbonControl, SideNav): a strip of tab buttons and the panel of the selected tab.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal interface ITabEntry
    {
        string Text { get; }
        bool Visible { get; }
        bool Enabled { get; }
        Control AttachedPanel { get; }
    }

    public abstract class TabHostControl : ContainerControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// The tab strip is a standard ToolStrip of ToolStripButtons drawn by the system renderer,
        /// whereas DotNetBar draws its own tab strip.
        /// </summary>
        internal readonly ToolStrip Header = new ToolStrip
        {
            GripStyle = ToolStripGripStyle.Hidden,
            RenderMode = ToolStripRenderMode.System,
            CanOverflow = true,
            Dock = DockStyle.None,
            AutoSize = false
        };
        internal ITabEntry Selected;
        bool vertical;

        protected TabHostControl(bool vertical = false)
        {
            this.vertical = vertical;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            if (vertical) Header.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        }

        // Called at the end of the derived constructors, once their tab collections exist.
        protected void AddHeader() { Controls.Add(Header); }

        internal abstract IEnumerable<ITabEntry> Entries { get; }
        internal virtual bool HeaderVisible { get { return true; } }
        internal virtual Control ExtraHeader { get { return null; } }

        // The tab list changed: build the strip again.
        internal int PendingIndex = -1;
        bool initializing;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; RefreshTabs(); }

        internal void RefreshTabs()
        {
            if (initializing) return;
            Header.SuspendLayout();
            Header.Items.Clear();
            ITabEntry first = null;
            foreach (ITabEntry e in Entries)
            {
                ITabEntry entry = e;
                var b = new ToolStripButton(e.Text) { Tag = e, Visible = e.Visible, Enabled = e.Enabled, Checked = e == Selected };
                b.Click += (s, a) => SelectEntry(entry, true);
                // Right-to-left forms list their tabs from the right edge.
                if (!vertical && RightToLeft == RightToLeft.Yes) b.Alignment = ToolStripItemAlignment.Right;
                Header.Items.Add(b);
                if (first == null && e.Visible) first = e;
            }
            Header.ResumeLayout(true);
            // A tab index set before the tabs were added selects its tab once that tab is there.
            bool known = false;
            int k = 0;
            ITabEntry pending = null, isChecked = null;
            foreach (ITabEntry e in Entries)
            {
                if (e == Selected) known = true;
                if (k++ == PendingIndex) pending = e;
                if (isChecked == null && e is ButtonItem b && b.Checked) isChecked = e;
            }
            if (pending != null) { PendingIndex = -1; SelectEntry(pending, false); }
            else if (!known) SelectEntry(isChecked ?? first, false);
            else ShowSelected();
        }

        internal void UpdateEntry(ITabEntry e)
        {
            foreach (ToolStripItem b in Header.Items)
                if (b.Tag == e) { b.Text = e.Text; b.Visible = e.Visible; b.Enabled = e.Enabled; }
            if (e == Selected && !e.Visible)
            {
                foreach (ITabEntry o in Entries) if (o.Visible) { SelectEntry(o, false); return; }
            }
            else if (Selected == null && e.Visible) SelectEntry(e, false);
        }

        internal bool SelectEntry(ITabEntry e, bool byUser)
        {
            if (byUser) PendingIndex = -1;
            if (e == Selected) { ShowSelected(); return true; }
            ITabEntry old = Selected;
            if (!OnSelecting(old, e, byUser)) return false;
            Selected = e;
            ShowSelected();
            OnSelected(old, e, byUser);
            return true;
        }

        internal virtual bool OnSelecting(ITabEntry oldTab, ITabEntry newTab, bool byUser) { return true; }
        internal virtual void OnSelected(ITabEntry oldTab, ITabEntry newTab, bool byUser) { }

        void ShowSelected()
        {
            foreach (ToolStripItem b in Header.Items)
                if (b is ToolStripButton tb) tb.Checked = tb.Tag == Selected;
            foreach (ITabEntry e in Entries)
            {
                Control p = e.AttachedPanel;
                if (p != null && p.Parent == this) p.Visible = e == Selected;
            }
            Selected?.AttachedPanel?.BringToFront();
            // Tabs that are items show as checked while selected.
            foreach (ITabEntry e in Entries)
                if (e is ButtonItem b) b.Checked = e == Selected;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Header && Selected != null && Selected.AttachedPanel != e.Control) e.Control.Visible = false;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (Header.Parent != this) return;
            Rectangle r = DisplayRectangle;
            Control extra = ExtraHeader;
            if (extra != null && extra.Parent == this && extra.Visible)
            {
                int h = extra.Height;
                extra.Bounds = new Rectangle(r.Left, r.Top, r.Width, h);
                r.Y += h; r.Height -= h;
            }
            Header.Visible = HeaderVisible;
            if (Header.Visible)
            {
                if (vertical)
                {
                    int w = Math.Min(160, r.Width / 3);
                    Header.Bounds = RightToLeft == RightToLeft.Yes ? new Rectangle(r.Right - w, r.Top, w, r.Height) : new Rectangle(r.Left, r.Top, w, r.Height);
                    r.Width -= w;
                    if (RightToLeft != RightToLeft.Yes) r.X += w;
                }
                else
                {
                    int h = Header.GetPreferredSize(Size.Empty).Height;
                    Header.Bounds = new Rectangle(r.Left, r.Top, r.Width, h);
                    r.Y += h; r.Height -= h;
                }
            }
            foreach (ITabEntry e in Entries)
            {
                Control p = e.AttachedPanel;
                if (p != null && p.Parent == this && e == Selected) p.Bounds = r;
            }
            foreach (Control c in Controls)
                if (c != Header && c != extra && c.Dock != DockStyle.None && !IsPanel(c)) c.Bounds = r;
        }

        bool IsPanel(Control c)
        {
            foreach (ITabEntry e in Entries) if (e.AttachedPanel == c) return true;
            return false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshTabs();
        }
    }
}
