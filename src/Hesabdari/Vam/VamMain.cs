using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Public;

namespace Hesabdari.Vam
{
    /// <summary>
    /// Loans: a loan to a contact, paid back in instalments. Its total is the amount with its fee
    /// (karmozd) and interest (sood), both percents of the amount; the total is split into the
    /// number of instalments given, the first due on the start date and each next one the given
    /// number of months ("month") or days ("day") later (VamHistory). Instalments are received
    /// through Khazaneh.Daryaft, linked to the loan (relatedFactorSource "vam").
    /// </summary>
    public class VamMain : Form
    {
        private long[] contactsPK = new long[0];
        protected ComboBox comboBox1;
        protected TextBox dateTxt, startDateTxt, everyTxt, priceTxt, karmozdTxt, soodTxt, aqsatNoTxt, descriptionTxt;
        protected ComboBox dateTypeCombo;
        protected Button buttonSave, buttonDelete;
        protected DataGridView grid1;

        /// <summary>The amount Public.GetDoubleValue hands back when it is opened for a loan ("vam").</summary>
        public static string priceGrid3;

        public VamMain()
        {
            InitializeComponent();
            Text = "وام - " + PublicVars.fpName + " - " + PublicVars.userName;
            dateTxt.Text = Class1.GetCurrentDate();
            startDateTxt.Text = Class1.GetCurrentDate();
            DataTable dt = ParamSql.Select("select pk, HAFamily, HAName, HOName from contacts where fpCode = @p0 order by HAFamily, HAName, HOName", PublicVars.fpCode);
            contactsPK = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                contactsPK[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
                comboBox1.Items.Add((dt.Rows[i]["HAFamily"] + " " + dt.Rows[i]["HAName"] + " " + dt.Rows[i]["HOName"]).Trim());
            }
            Grid1_Refresh();
        }

        /// <summary>
        /// The Shamsi date the months or days later.
        /// </summary>
        public static string AddToDate(string shamsiDate, string dateType, int count)
        {
            PersianCalendar pc = new PersianCalendar();
            string[] parts = shamsiDate.Trim().Substring(0, 10).Split('/');
            DateTime date = pc.ToDateTime(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]), 0, 0, 0, 0);
            date = dateType == "day" ? date.AddDays(count) : pc.AddMonths(date, count);
            return pc.GetYear(date).ToString("0000") + "/" + pc.GetMonth(date).ToString("00") + "/" + pc.GetDayOfMonth(date).ToString("00");
        }

        public void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select vam.*, contacts.HAFamily, contacts.HAName, contacts.HOName from vam left join contacts on contacts.pk = vam.contactPK" +
                " where vam.fpCode = @p0 order by vam.pk", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                grid1["pk", i].Value = row["pk"];
                grid1["name", i].Value = (row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim();
                grid1["date", i].Value = row["date"].ToString();
                grid1["vamPrice", i].Value = Class1.money(row["vamPrice"].ToString());
                grid1["vamTotalPrice", i].Value = Class1.money(row["vamTotalPrice"].ToString());
                grid1["vamAqsatNo", i].Value = row["vamAqsatNo"].ToString();
                grid1["description", i].Value = row["description"].ToString();
            }
        }

        public void buttonSave_Click(object sender, EventArgs e)
        {
            double price, karmozd, sood;
            int every, aqsatNo;
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا طرف حساب را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!double.TryParse(priceTxt.Text.Replace(",", ""), out price) || price <= 0 || !int.TryParse(aqsatNoTxt.Text, out aqsatNo) || aqsatNo < 1
                || !int.TryParse(everyTxt.Text, out every) || every < 1)
            {
                MessageBox.Show("لطفا مبلغ وام ، تعداد اقساط و فاصله اقساط را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            double.TryParse(karmozdTxt.Text, out karmozd);
            double.TryParse(soodTxt.Text, out sood);
            string dateType = dateTypeCombo.SelectedIndex == 1 ? "day" : "month";
            double total = Math.Round(price + price * (karmozd + sood) / 100);

            MainDB.Vam vam = new MainDB.Vam();
            vam.Reset();
            vam.fpCode = PublicVars.fpCode;
            vam.contactPK = contactsPK[comboBox1.SelectedIndex];
            vam.date = dateTxt.Text.Trim();
            vam.startDate = startDateTxt.Text.Trim();
            vam.vamEvery = every;
            vam.vamDateType = dateType;
            vam.vamPrice = price;
            vam.vamKarmozd = karmozd;
            vam.vamSood = sood;
            vam.vamTotalPrice = total;
            vam.vamAqsatNo = aqsatNo;
            vam.description = descriptionTxt.Text.Trim();
            vam.Insert(PublicVars.publicConString);
            long vamPK = Class1.maxNumberWithConString("pk", "vam", PublicVars.publicConString) - 1;

            // Equal instalments rounded down; the last one takes what rounding left over.
            double ghest = Math.Floor(total / aqsatNo);
            for (int i = 0; i < aqsatNo; i++)
            {
                MainDB.VamHistory history = new MainDB.VamHistory();
                history.Reset();
                history.fpCode = PublicVars.fpCode;
                history.vamPK = vamPK;
                history.date = AddToDate(vam.startDate, dateType, i * every);
                history.price = i == aqsatNo - 1 ? total - ghest * (aqsatNo - 1) : ghest;
                history.Insert(PublicVars.publicConString);
            }
            Grid1_Refresh();
            Class1.SuccessMessage();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            if (MessageBox.Show("آیا از حذف وام اطمینان دارید ؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            long vamPK = Convert.ToInt64(grid1["pk", grid1.CurrentRow.Index].Value);
            ParamSql.Execute("delete from vamHistory where vamPK = @p0", vamPK);
            ParamSql.Execute("delete from vam where pk = @p0", vamPK);
            Grid1_Refresh();
        }

        private TextBox AddField(string name, string caption, int row, int column)
        {
            TextBox box = new TextBox { Name = name, Location = new System.Drawing.Point(column == 0 ? 430 : 40, 12 + row * 32), Size = new System.Drawing.Size(200, 24) };
            Label label = new Label { Text = caption, Location = new System.Drawing.Point(column == 0 ? 640 : 250, 15 + row * 32), Size = new System.Drawing.Size(120, 23) };
            Controls.Add(label);
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            comboBox1 = new ComboBox { Name = "comboBox1", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(430, 12), Size = new System.Drawing.Size(200, 24) };
            Controls.Add(new Label { Text = "طرف حساب", Location = new System.Drawing.Point(640, 15), Size = new System.Drawing.Size(120, 23) });
            Controls.Add(comboBox1);
            dateTxt = AddField("dateTxt", "تاریخ", 1, 0);
            startDateTxt = AddField("startDateTxt", "تاریخ اولین قسط", 2, 0);
            everyTxt = AddField("everyTxt", "فاصله اقساط", 3, 0);
            everyTxt.Text = "1";
            dateTypeCombo = new ComboBox { Name = "dateTypeCombo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(430, 140), Size = new System.Drawing.Size(200, 24) };
            dateTypeCombo.Items.AddRange(new object[] { "ماه", "روز" });
            dateTypeCombo.SelectedIndex = 0;
            Controls.Add(new Label { Text = "واحد فاصله", Location = new System.Drawing.Point(640, 143), Size = new System.Drawing.Size(120, 23) });
            Controls.Add(dateTypeCombo);
            priceTxt = AddField("priceTxt", "مبلغ وام", 0, 1);
            karmozdTxt = AddField("karmozdTxt", "کارمزد (درصد)", 1, 1);
            soodTxt = AddField("soodTxt", "سود (درصد)", 2, 1);
            aqsatNoTxt = AddField("aqsatNoTxt", "تعداد اقساط", 3, 1);
            descriptionTxt = AddField("descriptionTxt", "شرح", 4, 1);
            buttonSave = new Button { Name = "buttonSave", Text = "ثبت", Location = new System.Drawing.Point(40, 180), Size = new System.Drawing.Size(100, 28) };
            buttonSave.Click += buttonSave_Click;
            buttonDelete = new Button { Name = "buttonDelete", Text = "حذف", Location = new System.Drawing.Point(150, 180), Size = new System.Drawing.Size(100, 28) };
            buttonDelete.Click += buttonDelete_Click;
            Controls.Add(buttonSave);
            Controls.Add(buttonDelete);
            grid1 = new DataGridView { Name = "grid1", AllowUserToAddRows = false, ReadOnly = true, Location = new System.Drawing.Point(12, 220), Size = new System.Drawing.Size(760, 260) };
            grid1.Columns.Add("pk", "شماره");
            grid1.Columns.Add("name", "طرف حساب");
            grid1.Columns.Add("date", "تاریخ");
            grid1.Columns.Add("vamPrice", "مبلغ وام");
            grid1.Columns.Add("vamTotalPrice", "جمع بازپرداخت");
            grid1.Columns.Add("vamAqsatNo", "تعداد اقساط");
            grid1.Columns.Add("description", "شرح");
            Controls.Add(grid1);
            ClientSize = new System.Drawing.Size(784, 492);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }

    /// <summary>The loans screen as the main window opens it.</summary>
    public class VamMainForm : VamMain
    {
    }
}
