/*
 * Builds a voucher search from whichever criteria are filled in and hands the matching header keys
 * to the voucher form. The account is chosen in CodesSelect through the static fields. The
 * constructor zeroes those fields, so an earlier pick does not carry over. buttonX2 appends one
 * parameterised condition per filled criterion and runs a distinct query over headers joined to
 * their lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // The vouchers' advanced search: by account (picked in CodesSelect, which fills the fields below), dates,
    // a word of the description and an amount. The keys found go to the form that opened it.
    public class SHSearch : Form
    {
        /// <summary>
        /// These fields are static so CodesSelect can write the pick. A pk of 0 means that level is
        /// not searched.
        /// </summary>
        public static long kolPK, kolCode, moeenPK, moeenCode, tafsili1PK, tafsili1Code, tafsili2PK, tafsili2Code, tafsili3PK, tafsili3Code, tafsili4PK, tafsili4Code;

        private string sourceForm;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label codesLbl;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private TextBox textBox1;
        private NumericTextBox.NTextBox nTextBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;

        public SHSearch(string sourceForm)
        {
            this.sourceForm = sourceForm;
            kolPK = moeenPK = tafsili1PK = tafsili2PK = tafsili3PK = tafsili4PK = 0;
            kolCode = moeenCode = tafsili1Code = tafsili2Code = tafsili3Code = tafsili4Code = 0;
            InitializeComponent();
        }

        // Picks the account to search for.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            CodesSelect codesSelect = new CodesSelect("shsearch");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // The label shows the codes, but only the pks are used in the search.
            codesLbl.Text = kolCode + "-" + moeenCode + "-" + tafsili1Code + "-" + tafsili2Code + "-" + tafsili3Code + "-" + tafsili4Code;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            string where = "shheader.fpCode = @p0";
            List<object> values = new List<object> { PublicVars.fpCode };
            long[] pks = { kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK };
            string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
            for (int i = 0; i < pks.Length; i++)
            {
                // Each parameter is named from the list's count before it is added, so name and
                // position match. For example, a kol and a from date give fpCode @p0, kol @p1 and
                // date @p2.
                if (pks[i] != 0)
                {
                    where += " and shbody." + levels[i] + " = @p" + values.Count;
                    values.Add(pks[i]);
                }
            }
            if (calendar1.GetDate() != string.Empty)
            {
                where += " and shheader.date >= @p" + values.Count;
                values.Add(calendar1.GetDate());
            }
            if (calendar2.GetDate() != string.Empty)
            {
                where += " and shheader.date <= @p" + values.Count;
                values.Add(calendar2.GetDate());
            }
            if (textBox1.Text.Trim() != string.Empty)
            {
                where += " and (shbody.description like @p" + values.Count + " or shheader.description like @p" + values.Count + ")";
                values.Add("%" + textBox1.Text.Trim() + "%");
            }
            double amount;
            // An empty, unreadable or zero amount adds no amount condition.
            if (double.TryParse(nTextBox1.SimpleText, out amount) && amount != 0)
            {
                where += " and (shbody.bedehkar = @p" + values.Count + " or shbody.bestankar = @p" + values.Count + ")";
                values.Add(amount);
            }
            // distinct keeps one key per voucher, even when several of its lines match.
            DataTable dt = ParamSql.Select("select distinct shheader.pk from shheader inner join shbody on shbody.headerPK = shheader.pk where " + where, values.ToArray());
            long[] result = new long[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                result[i] = Convert.ToInt64(dt.Rows[i]["pk"]);
            }
            // With no match the form stays open, so the criteria can be changed.
            if (result.Length == 0)
            {
                MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Results reach only the SanadHesabdari form; any other sourceForm just closes the
            // dialog with nothing passed.
            if (sourceForm == "SanadHesabdari")
            {
                SanadHesabdari.searchResult = result;
            }
            Close();
        }

        private void SHSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.codesLbl = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.textBox1 = new TextBox();
            this.nTextBox1 = new NumericTextBox.NTextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.buttonX1.Location = new Point(250, 12);
            this.buttonX1.Size = new Size(80, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حساب";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.codesLbl.Location = new Point(12, 12);
            this.codesLbl.Size = new Size(230, 24);
            this.codesLbl.Name = "codesLbl";
            this.label1.Location = new Point(250, 44);
            this.label1.Size = new Size(80, 22);
            this.label1.Text = "از تاریخ";
            this.calendar1.Location = new Point(12, 44);
            this.calendar1.Size = new Size(230, 22);
            this.calendar1.Name = "calendar1";
            this.label2.Location = new Point(250, 72);
            this.label2.Size = new Size(80, 22);
            this.label2.Text = "تا تاریخ";
            this.calendar2.Location = new Point(12, 72);
            this.calendar2.Size = new Size(230, 22);
            this.calendar2.Name = "calendar2";
            this.label3.Location = new Point(250, 100);
            this.label3.Size = new Size(80, 22);
            this.label3.Text = "شرح";
            this.textBox1.Location = new Point(12, 100);
            this.textBox1.Size = new Size(230, 22);
            this.textBox1.Name = "textBox1";
            this.label4.Location = new Point(250, 128);
            this.label4.Size = new Size(80, 22);
            this.label4.Text = "مبلغ";
            this.nTextBox1.Location = new Point(12, 128);
            this.nTextBox1.Size = new Size(230, 22);
            this.nTextBox1.Name = "nTextBox1";
            this.buttonX2.Location = new Point(12, 160);
            this.buttonX2.Size = new Size(100, 24);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "جستجو";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.ClientSize = new Size(340, 196);
            this.Controls.AddRange(new Control[] { this.buttonX1, this.codesLbl, this.label1, this.calendar1, this.label2, this.calendar2, this.label3, this.textBox1, this.label4, this.nTextBox1, this.buttonX2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SHSearch";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جستجوی پیشرفته اسناد";
            this.KeyDown += new KeyEventHandler(this.SHSearch_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
