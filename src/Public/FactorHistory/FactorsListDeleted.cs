namespace Public.FactorHistory
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// The invoices of the given types that were deleted between two dates: the last copy that
    /// TablesRec.factorHeaderRec kept of each (iudState 'delete'). Choosing one opens its history.
    /// </summary>
    public class FactorsListDeleted : Form
    {
        private ArrayList factorTypes;
        private string firstDate;
        private string secondDate;
        private string sourceForm;
        private DataGridView grid1;

        public FactorsListDeleted(ArrayList factorTypes, string firstDate, string secondDate, string sourceForm)
        {
            this.factorTypes = factorTypes;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.sourceForm = sourceForm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add("code", "شماره");
            this.grid1.Columns.Add("type", "نوع");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("customer", "طرف حساب");
            this.grid1.Columns.Add("iudDate", "تاریخ حذف");
            this.grid1.Columns.Add("iudUser", "کاربر");
            this.grid1.MouseDoubleClick += (s, e) => this.OpenHistory();
            this.grid1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; this.OpenHistory(); } };
            this.Controls.Add(this.grid1);
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.FactorsListDeleted_KeyDown);
            this.Load += new EventHandler(this.FactorsListDeleted_Load);
            this.Name = "FactorsListDeleted";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست فاکتورهای حذف شده";
        }

        private void FactorsListDeleted_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            Class1 cls = new Class1();
            foreach (object factorType in this.factorTypes)
            {
                DataTable dt = Class1.SalesSelect("select code, factorType, date, customerName, iudDate, iudUser from factorHeaderRec where fpCode = @p0 and factorType = @p1 and iudState = 'delete' and date >= @p2 and date <= @p3 order by date, code",
                    PublicVars.fpCode, factorType.ToString(), this.firstDate, this.secondDate);
                foreach (DataRow r in dt.Rows)
                {
                    int i = this.grid1.Rows.Add(r["code"], cls.GetFactorType(r["factorType"].ToString()), r["date"], r["customerName"], r["iudDate"],
                        r["iudUser"] == DBNull.Value ? string.Empty : cls.GetUserName(Convert.ToInt64(r["iudUser"]), PublicVars.publicConString));
                    this.grid1["type", i].Tag = r["factorType"].ToString();
                }
            }
        }

        private void OpenHistory()
        {
            if (this.grid1.CurrentCell == null)
                return;
            int row = this.grid1.CurrentCell.RowIndex;
            new FactorHistory(Convert.ToInt64(this.grid1["code", row].Value), this.grid1["type", row].Tag.ToString()).ShowDialog();
        }

        private void FactorsListDeleted_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
