// Stand-in for DevComponents DotNetBar: DevComponents.DotNetBar.Controls (DataGridViewX, ComboBoxEx, TextBoxX,
// RichTextBoxEx, Line, ReflectionLabel, ProgressBarX, AnalogClockControl, ...), each on the nearest Windows Forms control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }

        // Mono draws no text whose line does not fit its cell, and the fonts standing in for the screens' Persian ones
        // are taller than those: a 12pt cell in a row of 22 pixels (the default, or Mono's auto-size) stayed blank.
        // Each row is kept as tall as its cells' fonts and margins.
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            int height = 0;
            foreach (DataGridViewCell cell in Rows[e.RowIndex].Cells)
                height = Math.Max(height, cell.InheritedStyle.Font.Height + 6);
            for (int r = e.RowIndex; r < e.RowIndex + e.RowCount; r++)
                if (Rows[r].Height < height)
                    Rows[r].Height = height;
        }

        // Mono's grid finds a column by its name exactly, where .NET's ignores case: the screens name a column
        // "bigUnitQuantity" in one place and "bigunitquantity" in another.
        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get { return base[ColumnIndex(columnName), rowIndex]; }
            set { base[ColumnIndex(columnName), rowIndex] = value; }
        }

        int ColumnIndex(string name) =>
            (Columns[name] ?? Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)))?.Index ?? -1;

        // Mono raises CellValidated for an edited cell before it stores the typed value (a new row's only once its
        // edit is over), where .NET raises it with the value in the cell: it is held until the value is there.
        DataGridViewCellEventArgs validated;
        protected override void OnCellValidated(DataGridViewCellEventArgs e)
        {
            if (IsCurrentCellInEditMode && e.RowIndex >= 0) validated = e; else base.OnCellValidated(e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (validated != null && !Rows[validated.RowIndex].IsNewRow) RaiseValidated();
            base.OnCellEndEdit(e);
        }

        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellLeave(e);
            if (validated != null && validated.RowIndex == e.RowIndex && validated.ColumnIndex == e.ColumnIndex) RaiseValidated();
            validated = null;
        }

        void RaiseValidated()
        {
            DataGridViewCellEventArgs e = validated;
            validated = null;
            base.OnCellValidated(e);
        }

        // .NET ends an edit in which nothing was typed keeping the cell's value, where Mono stores the editing control's
        // text: a value the code sets on the cell being edited (a price built key by key) was lost. It is shown in the
        // editing control while the user has typed nothing there (Mono leaves IsCurrentCellDirty unset for typed text).
        // Where the user has typed, .NET ends the edit storing the typed text, read as the cell's value type reads it;
        // Mono reads it by the type of the value the cell holds, so a value the code set meanwhile that cannot read it
        // (true, set at each key of a voucher line's description) refused the typed text and stayed. The cell then
        // holds that value as the text it shows until the edit ends, without a second change.
        bool holding;
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (holding) return;
            var editor = EditingControl as IDataGridViewEditingControl;
            bool edited = editor != null && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex;
            if (edited && !editor.EditingControlValueChanged)
            {
                EditingControl.Text = Convert.ToString(CurrentCell.FormattedValue);
                editor.EditingControlValueChanged = false;
                NotifyCurrentCellDirty(false);
            }
            base.OnCellValueChanged(e);
            if (edited && editor.EditingControlValueChanged && CurrentCell.Value != null && !Reads(CurrentCell.Value, EditingControl.Text))
            {
                holding = true;
                try { CurrentCell.Value = Convert.ToString(CurrentCell.FormattedValue); }
                finally { holding = false; }
            }
        }

        static bool Reads(object value, string text)
        {
            try { System.ComponentModel.TypeDescriptor.GetConverter(value).ConvertFrom(text); return true; }
            catch (Exception) { return false; }
        }

        // Mono gives a column added or inserted while rows exist a cell in every row but the new row, which it keeps
        // a cell short while the current cell is on it (so cells stand under other columns' indexes); .NET gives every
        // row a cell at the column's index. The text columns' cells are made TextBoxCell (below).
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewCell template = e.Column.CellTemplate;
            if (template != null && template.GetType() == typeof(DataGridViewTextBoxCell))
            {
                var cell = new TextBoxCell();
                if (template.HasStyle) cell.Style = template.Style;
                e.Column.CellTemplate = template = cell;
            }
            if (template != null && NewRowIndex >= 0 && Rows[NewRowIndex].Cells.Count < Columns.Count)
                Rows[NewRowIndex].Cells.Insert(e.Column.Index, (DataGridViewCell)template.Clone());
            base.OnColumnAdded(e);
        }

        // Mono's EndEdit in the new row commits it, adds another row and moves the current cell down to that one, even
        // where nothing was typed (a product put on the row from its list); .NET's ends the edit keeping the cell's value
        // and moves no cell. Where the code ends an edit in the new row in which nothing was typed, that move is not made.
        bool keepCurrentRow;
        public new bool EndEdit()
        {
            var editor = EditingControl as IDataGridViewEditingControl;
            keepCurrentRow = editor != null && CurrentCellAddress.Y == NewRowIndex && !editor.EditingControlValueChanged;
            try { return base.EndEdit(); }
            finally { keepCurrentRow = false; }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (keepCurrentRow && rowIndex == NewRowIndex && rowIndex != CurrentCellAddress.Y) return true;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        // Mono's DataGridViewCell.GetValue answers every cell of the new row with DefaultNewRowValue, whatever was stored in
        // it; .NET's answers an unbound cell with the value stored in it, so a value the code sets on the new row (a product
        // chosen in its list) reads back. The text columns have these cells.
        class TextBoxCell : DataGridViewTextBoxCell
        {
            object value, replaced;
            bool setting;

            protected override object GetValue(int rowIndex)
            {
                if (DataGridView == null || OwningRow == null || OwningRow.Index != DataGridView.NewRowIndex) return base.GetValue(rowIndex);
                if (!setting) return value;
                // Mono's SetValue reads first the value it replaces, to tell whether it changed.
                setting = false;
                return replaced;
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                replaced = this.value;
                this.value = value;
                setting = true;
                try { return base.SetValue(rowIndex, value); }
                finally { setting = false; }
            }

            public override object Clone()
            {
                var cell = (TextBoxCell)base.Clone();
                cell.value = value;
                return cell;
            }
        }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public Font WatermarkFont { get; set; }
        public bool WatermarkEnabled { get; set; } = true;

        // With an owner-drawn list the control draws its entries itself.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (DrawMode == DrawMode.Normal || e.Index < 0 || e.Index >= Items.Count) { base.OnDrawItem(e); return; }
            object item = Items[e.Index];
            e.DrawBackground();
            Color fore = e.ForeColor;
            var flags = TextFormatFlags.VerticalCenter;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font ?? Font, e.Bounds, fore, flags);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }


    public class TextBoxX : TextBox { }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    // A horizontal or vertical line drawn in the fore colour.
    public class Line : Control
    {
        bool vertical;
        int thickness = 1;
        public Line() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); TabStop = false; }
        public bool VerticalLine { get { return vertical; } set { vertical = value; Invalidate(); } }
        public int Thickness { get { return thickness; } set { thickness = value; Invalidate(); } }
        public float DashOffset { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(ForeColor, thickness) { DashOffset = DashOffset })
            {
                if (vertical) e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    // Text keeps DotNetBar's markup as the code wrote it; the label shows its words: <font color='...'> colours
    // them, <b> makes them bold, <br> breaks the line, other tags are left out. Lines are placed as the style aligns them.
    public class ReflectionLabel : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ReflectionEnabled { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var lines = new List<List<Tuple<string, Color, bool>>> { new List<Tuple<string, Color, bool>>() };
            var colours = new Stack<Color>();
            colours.Push(ForeColor);
            int bold = Font.Bold ? 1 : 0;
            foreach (string part in Regex.Split(Text, "(<[^>]*>)"))
            {
                Match tag = Regex.Match(part, @"^<\s*(/?)\s*(\w+)([^>]*)>$");
                if (!tag.Success)
                {
                    if (part != "") lines[lines.Count - 1].Add(Tuple.Create(part, colours.Peek(), bold > 0));
                    continue;
                }
                string name = tag.Groups[2].Value.ToLower();
                bool end = tag.Groups[1].Value == "/";
                Match colour = Regex.Match(tag.Groups[3].Value, @"color\s*=\s*['""]?\s*([#\w]+)");
                if (name == "br" && !end) lines.Add(new List<Tuple<string, Color, bool>>());
                else if (name == "b") bold += end ? -1 : 1;
                else if (name == "font" && end) { if (colours.Count > 1) colours.Pop(); }
                else if (name == "font") colours.Push(colour.Success ? ColorTranslator.FromHtml(colour.Groups[1].Value) : colours.Peek());
            }
            bool rtl = RightToLeft == RightToLeft.Yes;
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | (rtl ? TextFormatFlags.RightToLeft : 0);
            using (var boldFont = new Font(Font, FontStyle.Bold))
            {
                int lineHeight = boldFont.Height, y = Padding.Top;
                int free = ClientSize.Height - Padding.Vertical - lineHeight * lines.Count;
                if (BackgroundStyle.TextLineAlignment == eStyleTextAlignment.Center) y += free / 2;
                if (BackgroundStyle.TextLineAlignment == eStyleTextAlignment.Far) y += free;
                foreach (var line in lines)
                {
                    var widths = line.ConvertAll(run => TextRenderer.MeasureText(e.Graphics, run.Item1, run.Item3 ? boldFont : Font, Size.Empty, flags).Width);
                    int width = widths.Sum(), x = ClientSize.Width - Padding.Horizontal - width;
                    if (BackgroundStyle.TextAlignment == eStyleTextAlignment.Center) x /= 2;
                    else if (BackgroundStyle.TextAlignment == eStyleTextAlignment.Near ^ rtl) x = 0;
                    x += Padding.Left;
                    // Right to left, the first words stand on the right.
                    for (int i = 0, left = rtl ? x + width : x; i < line.Count; i++)
                    {
                        if (rtl) left -= widths[i];
                        TextRenderer.DrawText(e.Graphics, line[i].Item1, line[i].Item3 ? boldFont : Font, new Point(left, y), line[i].Item2, flags);
                        if (!rtl) left += widths[i];
                    }
                    y += lineHeight;
                }
            }
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color ChunkColor { get; set; }
        public Color ChunkColor2 { get; set; }
        public eProgressBarItemColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool TextVisible { get; set; }
    }


    // Named by a `using` alias only.
    public class DataGridViewDateTimePickerColumn : DataGridViewColumn { }

    // Clock styling kept as plain data.
    public class ColorData
    {
        public eBrushTypes BrushType { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public float BrushAngle { get; set; }
        public float BrushSBSScale { get; set; }
    }

    public class ClockHandStyleData
    {
        public bool DrawOverCap { get; set; }
        public ColorData HandColor { get; set; } = new ColorData();
        public eHandStyles HandStyle { get; set; }
        public float Length { get; set; } = 0.8f;
        public float Width { get; set; } = 0.02f;
    }

    public class ClockStyleData
    {
        public ColorData BezelColor { get; set; } = new ColorData();
        public ColorData CapColor { get; set; } = new ColorData();
        public float CapSize { get; set; }
        public ColorData FaceColor { get; set; } = new ColorData();
        public int GlassAngle { get; set; }
        public ClockHandStyleData HourHandStyle { get; set; } = new ClockHandStyleData();
        public ColorData LargeTickColor { get; set; } = new ColorData();
        public float LargeTickWidth { get; set; }
        public ClockHandStyleData MinuteHandStyle { get; set; } = new ClockHandStyleData();
        public Color NumberColor { get; set; } = Color.Black;
        public Font NumberFont { get; set; }
        public ClockHandStyleData SecondHandStyle { get; set; } = new ClockHandStyleData();
        public ColorData SmallTickColor { get; set; } = new ColorData();
        public float SmallTickLength { get; set; }
        public float SmallTickWidth { get; set; }
        public eClockStyles Style { get; set; }
    }

    // An analog clock; in AutomaticMode it follows the time of the machine (or of TimeZone).
    public class AnalogClockControl : Control
    {
        readonly Timer timer = new Timer { Interval = 1000 };
        DateTime value = DateTime.Now;

        public AnalogClockControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            timer.Tick += (s, e) => { if (AutomaticMode) Value = Now(); };
        }

        public eClockStyles ClockStyle { get; set; }
        public ClockStyleData ClockStyleData { get; set; } = new ClockStyleData();
        public eClockIndicatorStyles IndicatorStyle { get; set; }
        public string TimeZone { get; set; } = "";
        public bool AutomaticMode { get { return timer.Enabled; } set { timer.Enabled = value; if (value) this.value = Now(); } }
        public DateTime Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler ValueChanged;

        DateTime Now()
        {
            if (string.IsNullOrEmpty(TimeZone)) return DateTime.Now;
            try { return TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById(TimeZone)); }
            catch (Exception) { return DateTime.Now; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float r = Math.Min(Width, Height) / 2f - 2, cx = Width / 2f, cy = Height / 2f;
            if (r <= 0) return;
            using (var face = new SolidBrush(Color.White)) g.FillEllipse(face, cx - r, cy - r, 2 * r, 2 * r);
            using (var p = new Pen(Color.DimGray, 2)) g.DrawEllipse(p, cx - r, cy - r, 2 * r, 2 * r);
            void Hand(double turns, float len, float w, Color c)
            {
                double a = turns * 2 * Math.PI;
                using (var p = new Pen(c, w)) g.DrawLine(p, cx, cy, cx + (float)(Math.Sin(a) * r * len), cy - (float)(Math.Cos(a) * r * len));
            }
            Hand((value.Hour % 12 + value.Minute / 60.0) / 12, 0.5f, 3, Color.Black);
            Hand((value.Minute + value.Second / 60.0) / 60, 0.75f, 2, Color.Black);
            Hand(value.Second / 60.0, 0.85f, 1, Color.Red);
        }

        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevComponents.DotNetBar
{
    public class LabelX : Label { }
}

namespace DevComponents.DotNetBar.ColorPickers
{
    // Picks a colour: a grid of colour swatches; clicking one sets SelectedColor.
    public class ColorCombControl : Control
    {
        static readonly Color[] Colors =
        {
            Color.White, Color.Silver, Color.Gray, Color.Black, Color.Red, Color.Maroon, Color.Yellow, Color.Olive,
            Color.Lime, Color.Green, Color.Aqua, Color.Teal, Color.Blue, Color.Navy, Color.Fuchsia, Color.Purple,
            Color.Orange, Color.Brown, Color.Pink, Color.LightBlue, Color.LightGreen, Color.Gold, Color.WhiteSmoke, Color.SteelBlue
        };
        const int Columns = 6;
        Color selected = Color.Empty;

        public ColorCombControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); }

        public Color SelectedColor
        {
            get { return selected; }
            set { selected = value; Invalidate(); SelectedColorChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler SelectedColorChanged;

        Rectangle Cell(int i)
        {
            int rows = (Colors.Length + Columns - 1) / Columns;
            int w = Width / Columns, h = Height / rows;
            return new Rectangle(i % Columns * w, i / Columns * h, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Colors.Length; i++)
            {
                Rectangle r = Cell(i);
                using (var b = new SolidBrush(Colors[i])) e.Graphics.FillRectangle(b, r);
                e.Graphics.DrawRectangle(Colors[i] == selected ? Pens.Red : Pens.Gray, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Colors.Length; i++)
                if (Cell(i).Contains(e.Location)) { SelectedColor = Colors[i]; return; }
        }
    }
}
