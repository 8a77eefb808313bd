/*
 * Lists the period's sales invoices and sales returns for a date range and lets the user tick rows
 * to send to the tax office or to query their status. Grid1_Refresh fills the grid from
 * factorHeader and keeps each row's raw factor type in the Tag of its type cell. Both buttons read
 * that Tag, the hidden pk and the company's keys from GetUs, then hand them to TaxAction one
 * ticked row at a time.
 */
namespace Public.Tax
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Sends the sales invoices and sales returns of the fiscal period to the tax office and asks
    /// it for their status, through TaxAction with the company's tax memory id (us.maliatYektaCode),
    /// national id and private key. Each invoice goes with the action chosen on it (taxAction:
    /// new, edit, delete, bforoosh); the list shows what the office last answered.
    /// </summary>
    public class SendFactors : Form
    {
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Button showButton;
        private Button sendButton;
        private Button estelamButton;
        private DataGridView grid1;

        public SendFactors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the tik column stays editable, because the read-only loop starts at column index 1.
        /// </summary>
        private void InitializeComponent()
        {
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 40;
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar1.Location = new System.Drawing.Point(640, 6);
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2.Location = new System.Drawing.Point(430, 6);
            this.showButton = new Button { Text = "نمایش", Location = new System.Drawing.Point(330, 6) };
            this.showButton.Click += (s, e) => this.Grid1_Refresh();
            this.sendButton = new Button { Text = "ارسال", Location = new System.Drawing.Point(230, 6) };
            this.sendButton.Click += new EventHandler(this.sendButton_Click);
            this.estelamButton = new Button { Text = "استعلام", Location = new System.Drawing.Point(130, 6) };
            this.estelamButton.Click += new EventHandler(this.estelamButton_Click);
            top.Controls.AddRange(new Control[] { this.calendar1, this.calendar2, this.showButton, this.sendButton, this.estelamButton });
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "", Width = 30 });
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns.Add("code", "شماره");
            this.grid1.Columns.Add("type", "نوع");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("customer", "خریدار");
            this.grid1.Columns.Add("taxAction", "عملیات");
            this.grid1.Columns.Add("taxStatus", "وضعیت");
            this.grid1.Columns.Add("taxRefno", "شماره پیگیری");
            for (int i = 1; i < this.grid1.Columns.Count; i++)
                this.grid1.Columns[i].ReadOnly = true;
            this.Controls.Add(this.grid1);
            this.Controls.Add(top);
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.SendFactors_KeyDown);
            this.Load += new EventHandler(this.SendFactors_Load);
            this.Name = "SendFactors";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارسال فاکتورها به سامانه مودیان";
        }

        private void SendFactors_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            // Both dates start at today, so the first list holds only today's invoices.
            this.calendar1.SetDate(Class1.GetCurrentDate());
            this.calendar2.SetDate(Class1.GetCurrentDate());
            this.Grid1_Refresh();
        }

        private void Grid1_Refresh()
        {
            // The rows are cleared first so that pressing Show again does not append duplicates.
            this.grid1.Rows.Clear();
            Class1 cls = new Class1();
            // The end date gets " 23:59:59" so that rows carrying a time on the last day still
            // fall inside the range.
            DataTable dt = Class1.Select("select pk, code, factorType, date, customerPK, taxAction, taxStatus, taxRefno from factorHeader " +
                "where fpCode = @p0 and (factorType = 'foroosh' or factorType = 'bforoosh') and date >= @p1 and date <= @p2 order by date, code",
                PublicVars.fpCode, this.calendar1.GetDate(), this.calendar2.GetDate() + " 23:59:59");
            foreach (DataRow r in dt.Rows)
            {
                // A null customerPK is passed to GetCustomerName as 0.
                int i = this.grid1.Rows.Add(false, r["pk"], r["code"], cls.GetFactorType(r["factorType"].ToString()), r["date"],
                    cls.GetCustomerName(r["customerPK"] == DBNull.Value ? 0 : Convert.ToInt64(r["customerPK"]), PublicVars.publicConString),
                    r["taxAction"], r["taxStatus"], r["taxRefno"]);
                // The visible type cell holds GetFactorType's display text, so the raw foroosh or
                // bforoosh value is kept in Tag for TaxAction.
                this.grid1["type", i].Tag = r["factorType"].ToString();
            }
        }

        /// <summary>
        /// The company's tax memory id, national id and private key (us row of the period); null
        /// with a message when they are not set.
        /// </summary>
        private DataRow GetUs()
        {
            DataTable us = Class1.Select("select maliatYektaCode, nationalCode, maliatPrivateKey from us where fpCode = @p0", PublicVars.fpCode);
            if (us.Rows.Count == 0 || us.Rows[0]["maliatYektaCode"].ToString() == string.Empty || us.Rows[0]["maliatPrivateKey"].ToString() == string.Empty)
            {
                MessageBox.Show("شناسه یکتای حافظه مالیاتی و کلید خصوصی شرکت تعریف نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // A null result tells both button handlers to stop before creating a TaxAction.
                return null;
            }
            return us.Rows[0];
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // EndEdit commits a check box that is still being edited, so the last tick is counted.
            this.grid1.EndEdit();
            DataRow us = this.GetUs();
            if (us == null)
                return;
            TaxAction ta = new TaxAction();
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                // Only ticked rows are sent, in grid order. The grid is not reloaded afterwards,
                // so the action and status columns keep their loaded values until Show is pressed
                // again.
                if (Convert.ToBoolean(this.grid1["tik", i].Value))
                    ta.SendFactor(Convert.ToInt64(this.grid1["pk", i].Value), us["maliatYektaCode"].ToString(), this.grid1["type", i].Tag.ToString(),
                        us["nationalCode"].ToString(), us["maliatPrivateKey"].ToString());
            }
        }

        private async void estelamButton_Click(object sender, EventArgs e)
        {
            this.grid1.EndEdit();
            DataRow us = this.GetUs();
            if (us == null)
                return;
            TaxAction ta = new TaxAction();
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                // Each query is awaited before the next one starts, and its answer is written into
                // that row's taxStatus cell.
                if (Convert.ToBoolean(this.grid1["tik", i].Value))
                    this.grid1["taxStatus", i].Value = await ta.estelam(Convert.ToInt64(this.grid1["pk", i].Value), us["maliatYektaCode"].ToString(),
                        this.grid1["type", i].Tag.ToString(), us["maliatPrivateKey"].ToString());
            }
        }

        private void SendFactors_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is passed to the main window's hot keys before Escape closes this form.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
