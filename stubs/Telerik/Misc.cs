// Stand-in for Telerik WinControls: RadToggleSwitch (on CheckBox), RadCalendar (on MonthCalendar) and
// RadListView (on ListBox, drawing each item's picture and text).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadToggleSwitch : CheckBox
    {
        public RadToggleSwitch() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; UpdateText(); }
        public bool Value { get => Checked; set => Checked = value; }
        public event EventHandler ValueChanged;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); UpdateText(); ValueChanged?.Invoke(this, e); }
        void UpdateText() => Text = Checked ? "ON" : "OFF";
    }

    public class RadCalendarDay
    {
        public DateTime Date { get; set; }
        public bool Disabled { get; set; }
        public Image Image { get; set; }
    }

    public class RadCalendar : MonthCalendar
    {
        public RadCalendar()
        {
            MaxSelectionCount = 1;
            SpecialDays = new SpecialDayCollection(this);
            SelectedDates = new SelectedDateCollection(this);
        }

        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public DateTime FocusedDate { get => SelectionStart; set => SetDate(value); }
        public DateTime SelectedDate { get => SelectionStart; set => SetDate(value); }
        public SpecialDayCollection SpecialDays { get; }
        public SelectedDateCollection SelectedDates { get; }

        /// <summary>The special days; the calendar shows their dates in bold.</summary>
        public class SpecialDayCollection : List<RadCalendarDay>
        {
            readonly RadCalendar calendar;
            internal SpecialDayCollection(RadCalendar calendar) { this.calendar = calendar; }
            public new void Add(RadCalendarDay day) { base.Add(day); calendar.AddBoldedDate(day.Date); calendar.UpdateBoldedDates(); }
        }

        /// <summary>Adding a date selects it.</summary>
        public class SelectedDateCollection : IEnumerable<DateTime>
        {
            readonly RadCalendar calendar;
            internal SelectedDateCollection(RadCalendar calendar) { this.calendar = calendar; }
            public void Add(DateTime date) => calendar.SetDate(date);
            public int Count => 1;
            public IEnumerator<DateTime> GetEnumerator() { yield return calendar.SelectionStart; }
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }

    public class ListViewDataItem : IDisposable
    {
        public ListViewDataItem() { }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public override string ToString() => Text;
        public void Dispose() { }
    }

    public class ListViewDataItemCollection : IEnumerable<ListViewDataItem>
    {
        readonly ListBox.ObjectCollection list;
        internal ListViewDataItemCollection(ListBox.ObjectCollection list) { this.list = list; }
        public int Count => list.Count;
        public ListViewDataItem this[int index] => (ListViewDataItem)list[index];
        public void Add(ListViewDataItem item) => list.Add(item);
        public void Clear() => list.Clear();
        public IEnumerator<ListViewDataItem> GetEnumerator() { foreach (object o in list) yield return (ListViewDataItem)o; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadListView : ListBox
    {
        public RadListView()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Items = new ListViewDataItemCollection(base.Items);
        }

        public new ListViewDataItemCollection Items { get; }
        public Size ItemSize { get => new Size(ClientSize.Width, ItemHeight); set => ItemHeight = Math.Min(255, value.Height); }
        public event EventHandler SelectedItemChanged;

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedItemChanged?.Invoke(this, e); }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < base.Items.Count)
            {
                var item = (ListViewDataItem)base.Items[e.Index];
                Rectangle r = e.Bounds;
                if (item.Image != null)
                {
                    int h = r.Height, w = Math.Min(r.Width, item.Image.Width * h / Math.Max(1, item.Image.Height));
                    e.Graphics.DrawImage(item.Image, new Rectangle(r.X + (r.Width - w) / 2, r.Y, w, h));
                }
                TextRenderer.DrawText(e.Graphics, item.Text, e.Font, r, e.ForeColor,
                    (item.Image != null ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter) | TextFormatFlags.HorizontalCenter);
            }
            e.DrawFocusRectangle();
        }
    }
}
