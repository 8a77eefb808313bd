// Stand-in for Stimulsoft Reports: the viewer and designer controls. No report is rendered and no
// designer is rebuilt: each control shows its report's registered content, a tab per registered
// table in a grid (and a tab per picture the code set on an image component) above a list of the
// variables and their values (and the watermark's text).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Viewer
{
    public class StiViewerControl : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ListView variables = new ListView { Dock = DockStyle.Bottom, Height = 160, View = View.Details, FullRowSelect = true };
        private StiReport report;

        public StiViewerControl()
        {
            variables.Columns.Add("Variable", 200);
            variables.Columns.Add("Value", 500);
            Controls.Add(tabs);
            Controls.Add(variables);
        }

        public StiViewerControl(StiReport report)
            : this()
        {
            Report = report;
        }

        public StiReport Report
        {
            get { return report; }
            set
            {
                report = value;
                if (IsHandleCreated)
                    Fill();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Fill();
        }

        private void Fill()
        {
            tabs.TabPages.Clear();
            variables.Items.Clear();
            if (report == null)
                return;
            foreach (KeyValuePair<string, System.Data.DataTable> data in report.Data)
            {
                TabPage page = new TabPage(data.Key);
                page.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, DataSource = data.Value
                });
                tabs.TabPages.Add(page);
            }
            if (report.Watermark.Enabled && !string.IsNullOrEmpty(report.Watermark.Text))
                variables.Items.Add(new ListViewItem(new[] { "Watermark", report.Watermark.Text }));
            foreach (KeyValuePair<string, object> variable in report.Variables)
                variables.Items.Add(new ListViewItem(new[] { variable.Key, Convert.ToString(variable.Value) }));
            foreach (StiImage image in report.Components.OfType<StiImage>().Where(i => i.Enabled && File.Exists(i.File)))
            {
                TabPage page = new TabPage(image.Name);
                page.Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, ImageLocation = image.File });
                tabs.TabPages.Add(page);
            }
        }
    }
}

namespace Stimulsoft.Report.Design
{
    /// <summary>
    /// Stimulsoft's designer lets the user edit a report's layout; this one derives from the
    /// viewer, so it only shows the same grids, pictures and list, and offers no editing.
    /// </summary>
    public class StiDesignerControl : Viewer.StiViewerControl
    {
    }

    public class StiRibbonDesignerControl : Viewer.StiViewerControl
    {
    }
}
