// Stand-in for Stimulsoft Reports: the viewer and designer controls. No report is rendered and no
// designer is rebuilt: each control shows its report's registered content, a tab per registered
// table in a grid, a tab of the variables and their values, and a tab per picture the code set on
// an image component.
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
        private StiReport report;

        public StiViewerControl()
        {
            Controls.Add(tabs);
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
            ListView variables = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            variables.Columns.Add("Variable", 200);
            variables.Columns.Add("Value", 500);
            foreach (KeyValuePair<string, object> variable in report.Variables)
                variables.Items.Add(new ListViewItem(new[] { variable.Key, Convert.ToString(variable.Value) }));
            TabPage variablesPage = new TabPage("Variables");
            variablesPage.Controls.Add(variables);
            tabs.TabPages.Add(variablesPage);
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
    public class StiDesignerControl : Viewer.StiViewerControl
    {
    }

    public class StiRibbonDesignerControl : Viewer.StiViewerControl
    {
    }
}
