using System;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// CylaNo's customer relations window, opened from the main window's CRM button when the
    /// customisation is CylaNo: its contacts, its orders (sale invoices with their pricing), its
    /// products and the users' work desk (CRM.MizKar).
    /// </summary>
    public class CRMMainForm : Form
    {
        private FlowLayoutPanel flow1;

        public CRMMainForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            flow1 = new FlowLayoutPanel { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            AddButton("اشخاص", (s, e) => new ContactsSimple1().ShowDialog());
            AddButton("سفارشها", (s, e) => new MainFormFactor("foroosh", "advance").ShowDialog());
            AddButton("کالاها", (s, e) => new Products().ShowDialog());
            AddButton("میز کار", (s, e) => new CRM.MizKar().ShowDialog());
            Controls.Add(flow1);
            ClientSize = new System.Drawing.Size(420, 120);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ارتباط با مشتریان";
            KeyPreview = true;
            KeyDown += (s, e) => MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void AddButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Width = 180, Height = 40 };
            b.Click += click;
            flow1.Controls.Add(b);
        }
    }
}
