/*
 * Lets the user narrow a search of deleted vouchers by account, date range and a word of text,
 * then lists the matching voucher headers. The account button opens a CodesSelect dialog and then
 * reads this class's static key and code fields, so whatever the dialog leaves there becomes the
 * account filter. The search button builds a parameterized condition from every filter that is set
 * and runs it through ParamSql.Select. It then refills the grid with one row per matching header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Searches the deleted vouchers (SHHeaderRecycle, SHBodyRecycle) by account (picked in CodesSelect, which
    // fills the fields below), dates and a word of the description, and lists those found.
    public class SHSearchRecycle : Form
    {
        /// <summary>
        /// These fields are static and so are shared by every instance. A PK of zero means that
        /// level adds no condition to the search.
        /// </summary>
        public static long kolPK, kolCode, moeenPK, moeenCode, tafsili1PK, tafsili1Code, tafsili2PK, tafsili2Code, tafsili3PK, tafsili3Code, tafsili4PK, tafsili4Code;

        private Label codesLbl;
        private Label label1;
        private Label label2;
        private Label label3;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private TextBox textBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

        public SHSearchRecycle()
        {
            // The reset is needed because static fields keep their values after an earlier form
            // closes; without it, the previous account filter would silently carry over.
            kolPK = moeenPK = tafsili1PK = tafsili2PK = tafsili3PK = tafsili4PK = 0;
            kolCode = moeenCode = tafsili1Code = tafsili2Code = tafsili3Code = tafsili4Code = 0;
            InitializeComponent();
        }

        // Picks the account to search for.
        private void buttonX1_Click(object sender, EventArgs e)
        {
            CodesSelect codesSelect = new CodesSelect("shsearchRecycle");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // For example, kol 1, moeen 12 and nothing below gives "1-12-0-0-0-0".
            codesLbl.Text = kolCode + "-" + moeenCode + "-" + tafsili1Code + "-" + tafsili2Code + "-" + tafsili3Code + "-" + tafsili4Code;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Each parameter is named by the position its value will take in the list, so
            // values.Count is read before each Add. For example, with kol and moeen set, they
            // become @p1 and @p2, and a from-date then becomes @p3.
            string where = "SHHeaderRecycle.fpCode = @p0";
            List<object> values = new List<object> { PublicVars.fpCode };
            long[] pks = { kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK };
            string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
            for (int i = 0; i < pks.Length; i++)
            {
                // A zero key skips its level, so any mix of levels can be searched.
                if (pks[i] != 0)
                {
                    where += " and SHBodyRecycle." + levels[i] + " = @p" + values.Count;
                    values.Add(pks[i]);
                }
            }
            // An empty date leaves that side of the range open.
            if (calendar1.GetDate() != string.Empty)
            {
                where += " and SHHeaderRecycle.date >= @p" + values.Count;
                values.Add(calendar1.GetDate());
            }
            if (calendar2.GetDate() != string.Empty)
            {
                where += " and SHHeaderRecycle.date <= @p" + values.Count;
                values.Add(calendar2.GetDate());
            }
            if (textBox1.Text.Trim() != string.Empty)
            {
                where += " and (SHBodyRecycle.description like @p" + values.Count + " or SHHeaderRecycle.description like @p" + values.Count + ")";
                // The % on both sides lets LIKE find the trimmed word anywhere in the text.
                values.Add("%" + textBox1.Text.Trim() + "%");
            }
            // The join yields one row per body line, so distinct stops a header with several
            // matching lines from being listed more than once.
            DataTable dt = ParamSql.Select("select distinct SHHeaderRecycle.pk, SHHeaderRecycle.code, SHHeaderRecycle.date, SHHeaderRecycle.description from SHHeaderRecycle " +
                "inner join SHBodyRecycle on SHBodyRecycle.headerPK = SHHeaderRecycle.pk where " + where + " order by SHHeaderRecycle.date, SHHeaderRecycle.code", values.ToArray());
            // The grid is cleared first so results replace the previous search rather than being
            // appended.
            grid1.Rows.Clear();
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["code"].ToString(), row["date"].ToString(), row["description"].ToString());
            }
        }

        private void SHSearchRecycle_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Escape even when a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.codesLbl = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.textBox1 = new TextBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.SuspendLayout();
            this.buttonX1.Location = new Point(8, 8);
            this.buttonX1.Size = new Size(80, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حساب";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.codesLbl.Location = new Point(96, 10);
            this.codesLbl.Size = new Size(200, 22);
            this.codesLbl.Name = "codesLbl";
            this.label1.Location = new Point(8, 40);
            this.label1.Size = new Size(50, 22);
            this.label1.Text = "از تاریخ";
            this.calendar1.Location = new Point(60, 38);
            this.calendar1.Size = new Size(140, 24);
            this.calendar1.Name = "calendar1";
            this.label2.Location = new Point(208, 40);
            this.label2.Size = new Size(50, 22);
            this.label2.Text = "تا تاریخ";
            this.calendar2.Location = new Point(260, 38);
            this.calendar2.Size = new Size(140, 24);
            this.calendar2.Name = "calendar2";
            this.label3.Location = new Point(408, 40);
            this.label3.Size = new Size(40, 22);
            this.label3.Text = "شرح";
            this.textBox1.Location = new Point(450, 38);
            this.textBox1.Size = new Size(150, 22);
            this.textBox1.Name = "textBox1";
            this.buttonX2.Location = new Point(608, 38);
            this.buttonX2.Size = new Size(80, 24);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "جستجو";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.grid1.Columns.Add("code", "شماره سند");
            this.grid1.Columns.Add("date", "تاریخ");
            this.grid1.Columns.Add("description", "شرح");
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Location = new Point(8, 70);
            this.grid1.Size = new Size(684, 320);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.ClientSize = new Size(700, 398);
            this.Controls.AddRange(new Control[] { this.buttonX1, this.codesLbl, this.label1, this.calendar1, this.label2, this.calendar2, this.label3, this.textBox1, this.buttonX2, this.grid1 });
            this.KeyPreview = true;
            this.Name = "SHSearchRecycle";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجوی اسناد حذف شده";
            this.KeyDown += new KeyEventHandler(this.SHSearchRecycle_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
