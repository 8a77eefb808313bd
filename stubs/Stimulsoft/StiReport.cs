// Stand-in for Stimulsoft Reports: StiReport. No report layout is read or rendered; the report keeps
// what the code registers (data tables, variables, the layout file it loaded, the watermark) and shows or prints
// that content as it is.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Viewer;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private readonly Dictionary<string, StiComponent> components = new Dictionary<string, StiComponent>(StringComparer.OrdinalIgnoreCase);

        public StiReport()
        {
            DataSources = new List<StiDataSource>();
        }

        /// <summary>A data source for each registered table, with its columns.</summary>
        public List<StiDataSource> DataSources { get; private set; }

        /// <summary>Registered tables by name, in the order registered.</summary>
        internal readonly List<KeyValuePair<string, DataTable>> Data = new List<KeyValuePair<string, DataTable>>();

        /// <summary>Variables by name, in the order first set.</summary>
        internal readonly List<KeyValuePair<string, object>> Variables = new List<KeyValuePair<string, object>>();

        internal IEnumerable<StiComponent> Components { get { return components.Values; } }

        /// <summary>The page's watermark; its text is shown and printed with the content when enabled.</summary>
        public StiWatermark Watermark { get; } = new StiWatermark();

        /// <summary>The name of the layout file last loaded; it titles the window.</summary>
        internal string Title { get; private set; }

        /// <summary>A variable's value; or else the component of that name, which the layout's designer
        /// names after its kind (Image1 an image, BarCode1 a barcode, Text1 a text).</summary>
        public object this[string name]
        {
            get
            {
                int index = Variables.FindIndex(v => string.Equals(v.Key, name, StringComparison.OrdinalIgnoreCase));
                if (index >= 0)
                    return Variables[index].Value;
                StiComponent component;
                if (!components.TryGetValue(name, out component))
                {
                    component = name.StartsWith("Image", StringComparison.OrdinalIgnoreCase) ? (StiComponent)new StiImage()
                        : name.StartsWith("BarCode", StringComparison.OrdinalIgnoreCase) ? (StiComponent)new StiBarCode() : new StiText();
                    component.Name = name;
                    components[name] = component;
                }
                return component;
            }
            set
            {
                int index = Variables.FindIndex(v => string.Equals(v.Key, name, StringComparison.OrdinalIgnoreCase));
                if (index >= 0)
                    Variables[index] = new KeyValuePair<string, object>(Variables[index].Key, value);
                else
                    Variables.Add(new KeyValuePair<string, object>(name, value));
            }
        }

        /// <summary>Keeps the layout's file name; the layout itself is not read, and what was registered stays.</summary>
        public void Load(string path)
        {
            Title = Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
        }

        /// <summary>Registers a table (the code registers only tables) under its own name.</summary>
        public void RegData(object data)
        {
            RegData(((DataTable)data).TableName, data);
        }

        /// <summary>Registers a table under the name given, with a data source made from its columns.</summary>
        public void RegData(string name, object data)
        {
            DataTable table = (DataTable)data;
            if (string.IsNullOrEmpty(name))
                name = "Table" + (Data.Count + 1);
            Data.RemoveAll(d => d.Key == name);
            Data.Add(new KeyValuePair<string, DataTable>(name, table));
            DataSources.RemoveAll(s => s.Name == name);
            StiDataSource source = new StiDataSource(name);
            foreach (DataColumn column in table.Columns)
                source.Columns.Add(new StiDataColumn(column.ColumnName, column.Caption));
            DataSources.Add(source);
        }

        public void Compile()
        {
        }

        public void Show()
        {
            NewViewerForm().Show();
        }

        public void Show(IWin32Window owner)
        {
            NewViewerForm().Show(owner);
        }

        /// <summary>Opens the same window as Show; it returns when the window closes, as the designer does.</summary>
        public void Design()
        {
            NewViewerForm().ShowDialog();
        }

        public void Print()
        {
            Print(true);
        }

        public void Print(bool showPrintDialog)
        {
            Print(showPrintDialog, 1);
        }

        /// <summary>Prints the registered content, a line a variable or row; where there is no printer it is shown instead.</summary>
        public void Print(bool showPrintDialog, short copies)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                NewViewerForm().ShowDialog();
                return;
            }
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = Title ?? "Report";
                document.PrinterSettings.Copies = copies;
                if (showPrintDialog)
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                List<string> lines = Lines().ToList();
                int next = 0;
                document.PrintPage += (sender, e) =>
                {
                    using (Font font = new Font(FontFamily.GenericSansSerif, 9))
                    {
                        // Each line is drawn from a point at the left margin: Mono's printing draws no text laid out in a box one line tall.
                        float y = e.MarginBounds.Top, height = font.GetHeight(e.Graphics);
                        while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, new PointF(e.MarginBounds.Left, y));
                            y += height;
                        }
                    }
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        /// <summary>Writes the registered content, a line a variable or row, to the file (any format named).</summary>
        public void ExportDocument(string format, string path)
        {
            File.WriteAllLines(path.Replace('\\', '/'), Lines().ToArray(), System.Text.Encoding.UTF8);
        }

        private Form NewViewerForm()
        {
            Form form = new Form { Text = Title ?? "Report", Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new StiViewerControl(this) { Dock = DockStyle.Fill });
            return form;
        }

        private IEnumerable<string> Lines()
        {
            yield return Title ?? "Report";
            if (Watermark.Enabled && !string.IsNullOrEmpty(Watermark.Text))
                yield return Watermark.Text;
            foreach (KeyValuePair<string, object> variable in Variables)
                yield return variable.Key + ": " + Convert.ToString(variable.Value);
            foreach (KeyValuePair<string, DataTable> data in Data)
            {
                yield return string.Empty;
                yield return data.Key;
                yield return string.Join("  |  ", data.Value.Columns.Cast<DataColumn>().Select(c => c.Caption));
                foreach (DataRow row in data.Value.Rows)
                    yield return string.Join("  |  ", row.ItemArray.Select(v => Convert.ToString(v).Replace("\n", " ")));
            }
        }
    }

    public class StiOptions
    {
        public static class Export
        {
        }
    }
}
