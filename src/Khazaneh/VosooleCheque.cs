/*
 * One form serves five cheque steps. Each subclass passes the step's table, the state a cheque
 * must have to be listed, the state it moves to, the voucher type, the title, a row pk to select
 * and the SodooreAsnad method that posts the voucher. The constructor builds the controls and, for
 * naqd tables, fills the cash box list. The grids load when the form is shown and again after
 * every save or delete. Save walks the ticked rows of grid1, and delete undoes one grid2 row.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Khazaneh
{
    /// <summary>
    /// One step in a cheque's life, taken on a date for the cheques ticked. The upper grid holds
    /// the cheques waiting for it (a customer's cheque deposited to our account, state 2, or in
    /// the cash box, state 1; our own cheque given, state 6); each ticked one gets its row in the
    /// step's table, its accounting voucher (SodooreAsnad) and its new state. The lower grid holds
    /// the rows of the fiscal period; deleting one removes its voucher and puts the cheque back.
    /// Collected cheques go to a bank account, cashed ones to the cash box chosen.
    /// </summary>
    public class VosooleCheque : Form
    {
        /// <summary>
        /// Joined into the SQL text, and also picks the insert form: naqd tables store a cash box,
        /// vosoole tables a bank, any other table neither.
        /// </summary>
        private readonly string table;
        /// <summary>
        /// waitingState picks grid1's cheques and is restored on delete; collectedState is set on
        /// save; sanadType is the voucher type removed on delete. For example,
        /// VosooleChequeCustomer passes 2, 3 and 33.
        /// </summary>
        private readonly int waitingState, collectedState, sanadType;
        /// <summary>
        /// pk of a row of the table to make current in grid2; the constructors without an argument
        /// pass 0.
        /// </summary>
        private readonly long showPK;
        /// <summary>
        /// Posts the voucher for one new row, given that row's pk as a string, tShenavar1's
        /// floating detail data and the fiscal period code.
        /// </summary>
        private readonly Action<string, DataTable, long> post;
        /// <summary>
        /// Cash box pks in the same order as comboBox1's items, so SelectedIndex i maps to
        /// evberaPK[i]; empty unless the table starts with naqd.
        /// </summary>
        private long[] evberaPK = new long[0];
        private ComboBox comboBox1;
        private DataGridView grid1;
        private DataGridView grid2;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private Button buttonX1;
        private Button buttonX2;
        private Label label1;
        private Label label2;
        private Label label3;

        protected VosooleCheque(string table, int waitingState, int collectedState, int sanadType, string title, long showPK, Action<string, DataTable, long> post)
        {
            this.post = post;
            this.table = table;
            this.waitingState = waitingState;
            this.collectedState = collectedState;
            this.sanadType = sanadType;
            this.showPK = showPK;
            // The controls must exist before the title, date and cash box list are set below.
            InitializeComponent();
            Text = title + " - " + PublicVars.fpName + " - " + PublicVars.userName;
            calendar1.SetDate(Class1.GetCurrentDate());
            comboBox1.Visible = label2.Visible = table.StartsWith("naqd");
            // Not Visible: a control reads as hidden until its window is shown.
            if (table.StartsWith("naqd"))
            {
                // Cash boxes are listed by priority, then by name.
                DataTable evbera = ParamSql.Select("select pk, name from evbera where fpCode = @p0 order by priority, name", PublicVars.fpCode);
                evberaPK = new long[evbera.Rows.Count];
                for (int i = 0; i < evbera.Rows.Count; i++)
                {
                    evberaPK[i] = Convert.ToInt64(evbera.Rows[i]["pk"]);
                    comboBox1.Items.Add(evbera.Rows[i]["name"].ToString());
                }
                // The first cash box is preselected; with none, SelectedIndex stays -1 and save
                // refuses.
                if (comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;
            }
            // The grids fill only once the window is shown, not in the constructor.
            Shown += (sender, e) => RefreshGrids();
        }

        public void RefreshGrids()
        {
            grid1.Rows.Clear();
            // Cheques waiting for this step, earliest due date first. The two join conditions
            // exclude each other, so coalesce takes the only name that matched: dahandeh 0 leaves
            // bank2 null and yields bank1.name, while dahandeh 5 yields bank2.name.
            DataTable dt = ParamSql.Select("select cheque.pk, cheque.number, cheque.sarresidDate, cheque.price, coalesce(bank2.name, bank1.name) as bankName from cheque" +
                " left join bank2 on bank2.pk = cheque.bank and cheque.dahandeh > 0 left join bank1 on bank1.pk = cheque.bank and cheque.dahandeh <= 0" +
                " where cheque.state = @p0 and cheque.fpCode = @p1 order by cheque.sarresidDate", waitingState, PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // Each row starts unticked; every other column is read-only, so the tick is the
                // only thing a user edits.
                grid1["tik", i].Value = false;
                grid1["pk", i].Value = row["pk"];
                grid1["number", i].Value = row["number"].ToString();
                grid1["bank", i].Value = row["bankName"].ToString();
                grid1["sarresidDate", i].Value = row["sarresidDate"].ToString();
                grid1["price", i].Value = Class1.money(row["price"].ToString());
            }
            grid2.Rows.Clear();
            // Every row of the step's table in this fiscal period, oldest first; vpk is that row's
            // pk and pk2 the cheque's.
            dt = ParamSql.Select("select " + table + ".pk as vpk, " + table + ".date, cheque.pk, cheque.number, cheque.price from " + table +
                " inner join cheque on cheque.pk = " + table + ".chequePK where " + table + ".fpCode = @p0 order by " + table + ".date", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                int i = grid2.Rows.Add();
                grid2["vpk", i].Value = row["vpk"];
                grid2["pk2", i].Value = row["pk"];
                grid2["number2", i].Value = row["number"].ToString();
                grid2["date2", i].Value = row["date"].ToString();
                grid2["price2", i].Value = Class1.money(row["price"].ToString());
                // The row whose pk equals showPK becomes current, so a form opened for a given row
                // has that row ready under the delete button.
                if (Convert.ToInt64(row["vpk"]) == showPK)
                    grid2.CurrentCell = grid2["number2", i];
            }
        }

        /// <summary>
        /// The account the cheque is collected into: the one a customer's cheque was deposited
        /// to, or the one our own cheque is drawn on.
        /// </summary>
        private long BankOf(long chequePK)
        {
            // A deposited customer cheque (waiting state 2) takes the bank of its newest
            // chequeToHesab row, by pk descending; any other waiting state reads the bank stored
            // on the cheque itself.
            object bank = waitingState == 2
                ? ParamSql.Scalar("select bank from chequeToHesab where chequePK = @p0 and fpCode = @p1 order by pk desc", chequePK, PublicVars.fpCode)
                : ParamSql.Scalar("select bank from cheque where pk = @p0", chequePK);
            // No row or a NULL bank gives 0, and 0 is what gets stored as the bank.
            return bank == null || bank == DBNull.Value ? 0 : Convert.ToInt64(bank);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                calendar1.Focus();
                return;
            }
            // Visible can be read here because the form is already shown; only naqd steps need a
            // cash box.
            if (comboBox1.Visible && comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا صندوق را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox1.Focus();
                return;
            }
            bool any = false;
            // Each ticked cheque is handled on its own and nothing is caught, so a failure stops
            // the loop with the earlier cheques already saved and moved.
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(grid1["tik", i].Value))
                    continue;
                any = true;
                long chequePK = Convert.ToInt64(grid1["pk", i].Value);
                // Time is read per cheque, so cheques saved together can get different times; the
                // date column gets the date, a space, then this time.
                string time = Class1.GetCurrentTime();
                if (table.StartsWith("naqd"))
                    ParamSql.Execute("insert into " + table + "(chequePK, date, time, fpCode, evbera, shenavar) values(@p0, @p1, @p2, @p3, @p4, @p5)",
                        chequePK, calendar1.GetDate() + " " + time, time, PublicVars.fpCode, evberaPK[comboBox1.SelectedIndex], Class1.MakeShenavarToString(tShenavar1.GetData()));
                else if (table.StartsWith("vosoole"))
                    ParamSql.Execute("insert into " + table + "(chequePK, date, time, fpCode, bank, shenavar) values(@p0, @p1, @p2, @p3, @p4, @p5)",
                        chequePK, calendar1.GetDate() + " " + time, time, PublicVars.fpCode, BankOf(chequePK), Class1.MakeShenavarToString(tShenavar1.GetData()));
                else
                    ParamSql.Execute("insert into " + table + "(chequePK, date, time, fpCode, shenavar) values(@p0, @p1, @p2, @p3, @p4)",
                        chequePK, calendar1.GetDate() + " " + time, time, PublicVars.fpCode, Class1.MakeShenavarToString(tShenavar1.GetData()));
                // The new row's pk is read back as the largest one for this cheque and handed to
                // post.
                object rowPK = ParamSql.Scalar("select max(pk) from " + table + " where chequePK = @p0", chequePK);
                post(rowPK.ToString(), tShenavar1.GetData(), PublicVars.fpCode);
                // The state changes last, after the voucher; in the new state the cheque drops out
                // of grid1.
                ParamSql.Execute("update cheque set state = @p0 where pk = @p1", collectedState, chequePK);
            }
            // With nothing ticked, nothing has been written.
            if (!any)
            {
                MessageBox.Show("لطفا چک مورد نظر را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            RefreshGrids();
            Class1.SuccessMessage();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (grid2.CurrentRow == null)
                return;
            if (MessageBox.Show("آیا از حذف اطمینان دارید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            long vosoolePK = Convert.ToInt64(grid2["vpk", grid2.CurrentRow.Index].Value);
            // The voucher of this step's type goes first, then the row; the cheque then returns to
            // waitingState and shows in grid1 again.
            SodooreAsnad.Delete(vosoolePK, sanadType, PublicVars.fpCode);
            ParamSql.Execute("delete from " + table + " where pk = @p0", vosoolePK);
            ParamSql.Execute("update cheque set state = @p0 where pk = @p1", waitingState, Convert.ToInt64(grid2["pk2", grid2.CurrentRow.Index].Value));
            RefreshGrids();
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            grid2 = new DataGridView();
            comboBox1 = new ComboBox { Name = "comboBox1", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(660, 18), Size = new System.Drawing.Size(130, 24) };
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            tShenavar1 = new WindowsFormsControlLibrary1.TShenavar();
            buttonX1 = new Button();
            buttonX2 = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.Location = new System.Drawing.Point(352, 50);
            grid1.Size = new System.Drawing.Size(760, 220);
            grid1.Name = "grid1";
            grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "" });
            grid1.Columns.Add("pk", "pk");
            grid1.Columns["pk"].Visible = false;
            grid1.Columns.Add("number", "شماره چک");
            grid1.Columns.Add("bank", "بانک");
            grid1.Columns.Add("sarresidDate", "سررسید");
            grid1.Columns.Add("price", "مبلغ");
            for (int i = 1; i < grid1.Columns.Count; i++)
                grid1.Columns[i].ReadOnly = true;
            grid2.AllowUserToAddRows = false;
            grid2.ReadOnly = true;
            grid2.Location = new System.Drawing.Point(352, 320);
            grid2.Size = new System.Drawing.Size(760, 200);
            grid2.Name = "grid2";
            grid2.Columns.Add("vpk", "vpk");
            grid2.Columns["vpk"].Visible = false;
            grid2.Columns.Add("pk2", "pk");
            grid2.Columns["pk2"].Visible = false;
            grid2.Columns.Add("number2", "شماره چک");
            grid2.Columns.Add("date2", "تاریخ");
            grid2.Columns.Add("price2", "مبلغ");
            label1.Location = new System.Drawing.Point(1040, 22);
            label1.Size = new System.Drawing.Size(70, 23);
            label1.Text = "تاریخ";
            calendar1.Location = new System.Drawing.Point(875, 2);
            calendar1.Size = new System.Drawing.Size(160, 46);
            // Each caption stands at its box's right.
            label2.Location = new System.Drawing.Point(795, 22);
            label2.Size = new System.Drawing.Size(70, 23);
            label2.Text = "صندوق";
            tShenavar1.Location = new System.Drawing.Point(12, 50);
            tShenavar1.Size = new System.Drawing.Size(240, 510);
            label3.Location = new System.Drawing.Point(256, 50);
            label3.Size = new System.Drawing.Size(90, 23);
            label3.Text = "تفصیلی شناور";
            buttonX1.Location = new System.Drawing.Point(352, 280);
            buttonX1.Size = new System.Drawing.Size(120, 30);
            buttonX1.Text = "ثبت";
            buttonX1.Click += buttonX1_Click;
            buttonX2.Location = new System.Drawing.Point(352, 530);
            buttonX2.Size = new System.Drawing.Size(120, 30);
            buttonX2.Text = "حذف";
            buttonX2.Click += buttonX2_Click;
            ClientSize = new System.Drawing.Size(1124, 570);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(label3);
            Controls.Add(comboBox1);
            Controls.Add(calendar1);
            Controls.Add(tShenavar1);
            Controls.Add(grid1);
            Controls.Add(buttonX1);
            Controls.Add(grid2);
            Controls.Add(buttonX2);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>Collecting customers' cheques deposited to our accounts.</summary>
    public class VosooleChequeCustomer : VosooleCheque
    {
        /// <summary>The cheques picked in ChequeSelect for this screen.</summary>
        public static ArrayList chequesPK, chequesNumber;

        public VosooleChequeCustomer() : this(0) { }

        /// <summary>
        /// Waits in state 2 and moves to 3, voucher type 33; a vosoole table, so each row stores
        /// the bank from BankOf.
        /// </summary>
        public VosooleChequeCustomer(long vosoolePK) : base("vosooleChequeCustomer", 2, 3, 33, "وصول چک مشتریان", vosoolePK, SodooreAsnad.VosooleChequeCustomer) { }
    }

    /// <summary>Our own cheques collected by their holders.</summary>
    public class VosooleChequeUs : VosooleCheque
    {
        public static ArrayList chequesPK, chequesNumber;

        public VosooleChequeUs() : this(0) { }

        /// <summary>
        /// Waits in 6 and moves to 9, voucher type 35; since waitingState isn't 2, BankOf reads the
        /// bank from the cheque.
        /// </summary>
        public VosooleChequeUs(long vosoolePK) : base("vosooleChequeUS", 6, 9, 35, "وصول چک خودمان", vosoolePK, SodooreAsnad.VosooleChequeUS) { }
    }

    /// <summary>Customers' cheques in the cash box cashed at their bank, the money going to a cash box.</summary>
    public class NaqdChequeCustomer : VosooleCheque
    {
        public static ArrayList chequesPK, chequesNumber;

        public NaqdChequeCustomer() : this(0) { }

        /// <summary>
        /// Waits in 1 and moves to 4, voucher type 31; a naqd table, so a cash box must be chosen.
        /// </summary>
        public NaqdChequeCustomer(long naqdPK) : base("naqdChequeCustomer", 1, 4, 31, "نقد کردن چک مشتریان", naqdPK, SodooreAsnad.NaqdChequeCustomer) { }
    }

    /// <summary>Our own cheques paid back in cash from a cash box.</summary>
    public class NaqdChequeUs : VosooleCheque
    {
        public NaqdChequeUs() : this(0) { }

        /// <summary>
        /// naqdChequeUS starts with naqd, so this step also asks for a cash box; it moves 6 to 8
        /// with voucher type 32, and state 6 cheques also show in the two other steps that wait on
        /// 6.
        /// </summary>
        public NaqdChequeUs(long naqdPK) : base("naqdChequeUS", 6, 8, 32, "نقد کردن چک خودمان", naqdPK, SodooreAsnad.NaqdChequeUs) { }
    }

    /// <summary>Our own cheques bounced.</summary>
    public class BargashtChequeUs : VosooleCheque
    {
        public static ArrayList chequesPK, chequesNumber;

        public BargashtChequeUs() : this(0) { }

        /// <summary>
        /// bargashtChequeUS matches neither prefix, so its rows store no bank and no cash box; 6 to
        /// 10, voucher type 36.
        /// </summary>
        public BargashtChequeUs(long bargashtPK) : base("bargashtChequeUS", 6, 10, 36, "برگشت چک خودمان", bargashtPK, SodooreAsnad.BargashtChequeUS) { }
    }
}
