/*
 * Lists every bank1 account of the fiscal period, sorted by priority and then name. Each row shows
 * the balance worked out from the account's six code parts over a fixed, very wide date range, and
 * the label shows the total of all balances. GetInfo runs on Shown. The row Tags and label1.Tag
 * keep the balances as raw doubles, while the cells show formatted money text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace Reports.khazaneh
{
    /// <summary>
    /// Bank balances: each bank account of the fiscal period (bank1) with the balance of its
    /// account path (debit less credit of its voucher lines), and their total.
    /// </summary>
    public class MojoodiBank : Form
    {
        private DataGridView grid1;
        private Label label1;

        public MojoodiBank()
        {
            InitializeComponent();
            Text = Text + " - " + PublicVars.fpName + " - " + PublicVars.userName;
            Shown += (sender, e) => GetInfo();
        }

        public void GetInfo()
        {
            // The loop below reads kol, moeen, tafsili1 to tafsili4, name, hesabNo and cardNo from
            // each row, and each code part must convert to Int64.
            DataTable dt = ParamSql.Select("select * from bank1 where fpCode = @p0 order by priority, name", PublicVars.fpCode);
            grid1.Rows.Clear();
            double total = 0;
            foreach (DataRow row in dt.Rows)
            {
                // BedBesStatusWithCodes gives credit less debit; money in the bank is a debit balance.
                double mandeh = 0 - Class1.BedBesStatusWithCodes(Convert.ToInt64(row["kol"]), Convert.ToInt64(row["moeen"]), Convert.ToInt64(row["tafsili1"]),
                    Convert.ToInt64(row["tafsili2"]), Convert.ToInt64(row["tafsili3"]), Convert.ToInt64(row["tafsili4"]), "1300/01/01", "1450/01/01");
                int i = grid1.Rows.Add();
                // Example: a result of -500 from BedBesStatusWithCodes gives mandeh 500. The Tag
                // keeps that number unformatted.
                grid1.Rows[i].Tag = mandeh;
                grid1["name", i].Value = row["name"].ToString();
                grid1["hesabNo", i].Value = row["hesabNo"].ToString();
                grid1["cardNo", i].Value = row["cardNo"].ToString();
                grid1["mandeh", i].Value = Class1.money(mandeh.ToString());
                total += mandeh;
            }
            // label1.Tag keeps the total as a double next to its formatted text.
            label1.Tag = total;
            label1.Text = "جمع موجودی بانکها : " + Class1.money(total.ToString());
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView();
            label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            SuspendLayout();
            grid1.AllowUserToAddRows = false;
            grid1.ReadOnly = true;
            grid1.Dock = DockStyle.Fill;
            grid1.Name = "grid1";
            grid1.Columns.Add("name", "بانک");
            grid1.Columns.Add("hesabNo", "شماره حساب");
            grid1.Columns.Add("cardNo", "شماره کارت");
            grid1.Columns.Add("mandeh", "موجودی");
            label1.Dock = DockStyle.Bottom;
            label1.Height = 28;
            label1.Name = "label1";
            ClientSize = new System.Drawing.Size(700, 400);
            Controls.Add(grid1);
            Controls.Add(label1);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "موجودی بانکها";
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
        }
    }
}
