/*
 * Builds its own text box, grid and OK button in code, then on load lists the customers of the
 * current fiscal period, each unticked. Typing hides rows whose name or code lacks the text, for
 * both forms of yeh. OK adds the ticked rows to the existing
 * Selletra.DarkhastKharid.taminCustomers table, with columns in the order pk, name, code, creating
 * those columns first if the table has none. Every key press is first passed to
 * MainForm.CallHotWideKey, and Escape then closes the form.
 */
namespace Public
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Picks several contacts at once, filtered by name or code as the user types. For
    /// "darkhastkharid" the ticked contacts go to Selletra.DarkhastKharid.taminCustomers (pk, name,
    /// code), which the purchase request adds as its supplier columns when it is active again.
    /// </summary>
    public class CustomerSelectAdvance : Form
    {
        private string wichForm;
        private TextBox textBox1;
        private DataGridView grid1;
        private Button buttonOK;

        public CustomerSelectAdvance(string wichForm)
        {
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox1.Dock = DockStyle.Top;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.grid1 = new DataGridView();
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "", FillWeight = 20 });
            this.grid1.Columns.Add("code", "کد");
            this.grid1.Columns.Add("name", "نام");
            this.grid1.Columns.Add("pk", "pk");
            this.grid1.Columns["pk"].Visible = false;
            this.grid1.Columns["code"].ReadOnly = true;
            this.grid1.Columns["name"].ReadOnly = true;
            this.buttonOK = new Button();
            this.buttonOK.Dock = DockStyle.Bottom;
            this.buttonOK.Text = "تایید";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonOK);
            this.ClientSize = new System.Drawing.Size(500, 480);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.CustomerSelectAdvance_KeyDown);
            this.Load += new EventHandler(this.CustomerSelectAdvance_Load);
            this.Name = "CustomerSelectAdvance";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب اشخاص";
        }

        private void CustomerSelectAdvance_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            foreach (DataRow r in Class1.Select("select pk, code, HAName, HAFamily, HOName from contacts where type = 'customer' and fpCode = @p0 order by HAFamily, HAName, HOName", PublicVars.fpCode).Rows)
            {
                // The name is family, then first name, then company name, trimmed; for example,
                // "Ahmadi", "Reza" and an empty HOName give "Ahmadi Reza".
                string name = (r["HAFamily"] + " " + r["HAName"] + " " + r["HOName"]).Trim();
                this.grid1.Rows.Add(false, r["code"], name, r["pk"]);
            }
            this.textBox1.Focus();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            string filter = this.textBox1.Text.Trim().Replace("ی", "ي");
            // Clears the current cell first, because a DataGridView throws when the row holding
            // the current cell is hidden.
            this.grid1.CurrentCell = null;
            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                this.grid1.Rows[i].Visible = filter == string.Empty
                    || Convert.ToString(this.grid1["name", i].Value).Replace("ی", "ي").Contains(filter)
                    || Convert.ToString(this.grid1["code", i].Value).Contains(filter);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.grid1.EndEdit();
            // Exact match, so only the lower-case "darkhastkharid" writes anything; for any other
            // value the form just closes.
            if (this.wichForm == "darkhastkharid")
            {
                DataTable tamin = Selletra.DarkhastKharid.taminCustomers;
                // Only "pk" is checked: if it is missing, all three columns are added in the order
                // pk, name, code, which the row adds below follow.
                if (!tamin.Columns.Contains("pk"))
                {
                    tamin.Columns.Add("pk", typeof(long));
                    tamin.Columns.Add("name", typeof(string));
                    tamin.Columns.Add("code", typeof(long));
                }
                // Rows are added to whatever the table already holds, so a contact picked on two
                // occasions appears twice.
                for (int i = 0; i < this.grid1.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(this.grid1["tik", i].Value))
                        tamin.Rows.Add(Convert.ToInt64(this.grid1["pk", i].Value), this.grid1["name", i].Value, Convert.ToInt64(this.grid1["code", i].Value));
                }
            }
            this.Close();
        }

        private void CustomerSelectAdvance_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs for every key, Escape included, before the Escape check below.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
