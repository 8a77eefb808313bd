// Stand-in for Telerik WinControls: RadDropDownList (on the Windows Forms ComboBox), RadCheckedDropDownList,
// RadListControl (on ListBox) and their items. The items live in the Windows Forms control's own item list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    public class RadListDataItem
    {
        internal Control Owner;
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Font, Height and ForeColor are kept but not used when items are drawn, unlike Telerik,
        /// which applies them to the item.
        /// </summary>
        public Font Font { get; set; }
        public int Height { get; set; }
        public Color ForeColor { get; set; }
        public override string ToString() => Text;

        bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; (Owner as RadCheckedDropDownList)?.OnItemCheckedChanged(this); }
        }
    }

    public class RadCheckedListDataItem : RadListDataItem
    {
    }

    public class RadCheckedListDataItemEventArgs : EventArgs
    {
        public RadCheckedListDataItemEventArgs(RadListDataItem item) { Item = item; }
        public RadListDataItem Item { get; }
    }

    public delegate void RadCheckedListDataItemEventHandler(object sender, RadCheckedListDataItemEventArgs e);

    /// <summary>The items of a list control, kept in its Windows Forms item list.</summary>
    public class RadListDataItemCollection : IEnumerable<RadListDataItem>
    {
        readonly Control owner;
        readonly IList list;
        internal RadListDataItemCollection(Control owner, IList list) { this.owner = owner; this.list = list; }

        public int Count => list.Count;
        public RadListDataItem this[int index] => (RadListDataItem)list[index];

        public void Add(RadListDataItem item) { item.Owner = owner; list.Add(item); }
        public void AddRange(params RadListDataItem[] items) { foreach (RadListDataItem item in items) Add(item); }
        public void Clear() => list.Clear();
        public IEnumerator<RadListDataItem> GetEnumerator() { foreach (object o in list) yield return (RadListDataItem)o; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        int lastIndex = -1;
        bool reverting;

        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(this, base.Items);
        }

        public new RadListDataItemCollection Items { get; }
        public bool AutoSizeItems { get; set; }
        /// <summary>
        /// These sizes and AutoSizeItems are stored only; the ComboBox's drop-down ignores them.
        /// </summary>
        public Size DropDownMinSize { get; set; }
        public Size DropDownMaxSize { get; set; }
        /// <summary>
        /// The ComboBox sorts only ascending, so Descending also sorts ascending here and reads
        /// back as Ascending.
        /// </summary>
        public SortStyle SortStyle { get => Sorted ? SortStyle.Ascending : SortStyle.None; set => Sorted = value != SortStyle.None; }
        public IList<RadListDataItem> SelectedItems => (SelectedItem == null ? new RadListDataItem[0] : new[] { SelectedItem }).ToList().AsReadOnly();
        public void BeginInit() { }
        public void EndInit() { }

        public new RadListDataItem SelectedItem { get => base.SelectedItem as RadListDataItem; set => base.SelectedItem = value; }

        public new event PositionChangedEventHandler SelectedIndexChanged;
        public event PositionChangingEventHandler SelectedIndexChanging;

        /// <summary>
        /// Telerik raises SelectedIndexChanging before the index moves; here the ComboBox has
        /// already moved, so a cancel puts back the last accepted index (or -1 if that item is
        /// gone), and the reverting flag keeps that reset from raising the events again.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (reverting) return;
            var changing = new PositionChangingCancelEventArgs(SelectedIndex);
            SelectedIndexChanging?.Invoke(this, changing);
            if (changing.Cancel)
            {
                reverting = true;
                try { base.SelectedIndex = lastIndex < Items.Count ? lastIndex : -1; } finally { reverting = false; }
                return;
            }
            lastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }
    }

    /// <summary>A drop-down whose items carry check marks: picking an item (with the mouse, or with Space on the item
    /// the arrow keys reached) turns its mark on or off, and the box shows the checked items' texts, which are also
    /// its Text ("a;b;").</summary>
    public class RadCheckedDropDownList : RadDropDownList
    {
        public RadCheckedDropDownList()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public override string Text
        {
            get => Items == null ? "" : string.Concat(CheckedItems.Select(i => i.Text + ";"));
            set
            {
                if (value == null || Items == null || Items.Count == 0) return;
                string[] texts = value.Split(';');
                foreach (RadListDataItem item in Items) item.Checked = texts.Contains(item.Text);
            }
        }

        public event RadCheckedListDataItemEventHandler ItemCheckedChanged;

        public IList<RadListDataItem> CheckedItems => Items.Where(i => i.Checked).ToList().AsReadOnly();

        internal void OnItemCheckedChanged(RadListDataItem item)
        {
            Invalidate();
            ItemCheckedChanged?.Invoke(this, new RadCheckedListDataItemEventArgs(item));
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (!(SelectedItem is RadListDataItem item)) return;
            item.Checked = !item.Checked;
            // Picking the same item again must turn it back, so the pick does not stay selected.
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => base.SelectedIndex = -1));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The arrow keys move through the items (Mono commits no pick for them); Space picks the item reached.
            if (e.KeyCode != Keys.Space || !(SelectedItem is RadListDataItem item)) return;
            item.Checked = !item.Checked;
            e.Handled = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool editArea = (e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0;
            string text;
            int x = e.Bounds.X;
            if (editArea) text = string.Join("; ", CheckedItems.Select(i => i.Text));
            else
            {
                RadListDataItem item = Items[e.Index];
                text = item.Text;
                {
                    int size = Math.Min(13, e.Bounds.Height - 2);
                    var box = new Rectangle(RightToLeft == RightToLeft.Yes ? e.Bounds.Right - size - 2 : e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - size) / 2, size, size);
                    ControlPaint.DrawCheckBox(e.Graphics, box, item.Checked ? ButtonState.Checked : ButtonState.Normal);
                    if (RightToLeft != RightToLeft.Yes) x += size + 4;
                }
            }
            var bounds = new Rectangle(x, e.Bounds.Y, e.Bounds.Width - (x - e.Bounds.X) - (RightToLeft == RightToLeft.Yes ? 17 : 0), e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, text, e.Font, bounds, e.ForeColor,
                TextFormatFlags.VerticalCenter | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left));
            e.DrawFocusRectangle();
        }
    }

    public class RadListControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public RadListControl() { Items = new RadListDataItemCollection(this, base.Items); }
        public new RadListDataItemCollection Items { get; }
        public bool AutoSizeItems { get; set; }
        /// <summary>Telerik takes any item height; Windows Forms' ListBox stops at 255.</summary>
        public new int ItemHeight { get { return base.ItemHeight; } set { base.ItemHeight = Math.Min(value, 255); } }
        public new event PositionChangedEventHandler SelectedIndexChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }
    }
}
