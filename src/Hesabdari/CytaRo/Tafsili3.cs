/*
 * Lists tafsili3 accounts with their summed debit and credit for one kol, moeen, tafsili1 and
 * tafsili2 path, in the current fiscal period between two dates. The constructor turns the path
 * strings into a six-slot level filter, and Load shows the dates and calls GetInfo, which narrows
 * by that filter, lastHesab, shenavarQuery and the user's ForbiddenCoding condition before running
 * a grouped query. Enter or a double click calls NextLevel: a tafsili3 with no tafsili4Related
 * rows opens the Daftar ledger, any other opens Tafsili4. Both follow-up forms are shown modally
 * and disposed after.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari.CytaRo
{
    // The account browser at the third tafsili level between two dates: each account's debit, credit and balance
    // over the vouchers that mainQuery (the callers' own " and ..." condition) and shenavarQuery leave in,
    // narrowed to the paths in lastHesab when it has rows. Enter or a double click opens the next level.
    public class Tafsili3 : Form
    {
        public static DataTable hesabKhas = new DataTable();
        public static DataTable lastHesab = new DataTable();

        private string firstDate, secondDate, shenavarQuery, mainQuery, reportType;
        private long[] filter;
        /// <summary>
        /// Kept as strings to pass on to Daftar and Tafsili4; the constructor also parses them, so
        /// each must be a numeric string.
        /// </summary>
        private string kolPK, moeenPK, tafsili1PK, tafsili2PK;

        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Label TBedLbl;
        private Label TBesLbl;
        private Label label1;

        public Tafsili3(string firstDate, string secondDate, string kolPK, string moeenPK, string tafsili1PK, string tafsili2PK, string shenavarQuery, string mainQuery, string reportType, long tafsili4PK)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.shenavarQuery = shenavarQuery;
            this.mainQuery = mainQuery;
            this.reportType = reportType;
            this.kolPK = kolPK;
            this.moeenPK = moeenPK;
            this.tafsili1PK = tafsili1PK;
            this.tafsili2PK = tafsili2PK;
            // Slot 4 stays zero because this form lists tafsili3 accounts. Example: kol "2", moeen
            // "15", tafsili1 and tafsili2 "0" and tafsili4PK 0 make GetInfo add " and shbody.kol =
            // 2 and shbody.moeen = 15".
            filter = new long[] { Convert.ToInt64(kolPK), Convert.ToInt64(moeenPK), Convert.ToInt64(tafsili1PK), Convert.ToInt64(tafsili2PK), 0, tafsili4PK };
            InitializeComponent();
        }

        private void Tafsili3_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            label1.Text = "از تاریخ " + firstDate + " تا تاریخ " + secondDate;
            GetInfo();
        }

        private void GetInfo()
        {
            // Order must match the filter slots and the lastHesab column-name prefixes.
            string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
            string where = string.Empty;
            for (int i = 0; i < levels.Length; i++)
            {
                if (filter[i] != 0)
                    where += " and shbody." + levels[i] + " = " + filter[i];
            }
            // Each row becomes an ANDed path and paths are ORed; a row with no usable level adds
            // nothing.
            if (lastHesab.Rows.Count > 0)
            {
                List<string> paths = new List<string>();
                foreach (DataRow row in lastHesab.Rows)
                {
                    List<string> path = new List<string>();
                    foreach (string level in levels)
                    {
                        // A level is skipped when its column is absent or holds "0" or an empty
                        // value.
                        if (lastHesab.Columns.Contains(level + "PK") && row[level + "PK"].ToString() != "0" && row[level + "PK"].ToString() != string.Empty)
                            path.Add("shbody." + level + " = " + Convert.ToInt64(row[level + "PK"]));
                    }
                    if (path.Count > 0)
                        paths.Add("(" + string.Join(" and ", path) + ")");
                }
                if (paths.Count > 0)
                    where += " and (" + string.Join(" or ", paths) + ")";
            }
            // shenavarQuery must be a bare condition, since " and " is put in front of it here.
            if (shenavarQuery != string.Empty)
                where += " and " + shenavarQuery;
            // A null userPK is read as 0 before ForbiddenCoding builds its condition.
            string forbidden = new Class1().ForbiddenCoding(Convert.ToInt64(PublicVars.userPK ?? "0"));
            if (forbidden != string.Empty)
                where += " and " + forbidden;
            // mainQuery follows "@p0" directly and so must be empty or start with " and ". The
            // inner join to tafsili3 leaves out lines without a matching tafsili3 account, and
            // both date bounds are inclusive.
            DataTable dt = ParamSql.Select("select tafsili3.pk, tafsili3.code, tafsili3.name, sum(shbody.bedehkar) as totalBed, sum(shbody.bestankar) as totalBes " +
                "from shbody inner join shheader on shbody.headerPK = shheader.pk inner join tafsili3 on tafsili3.pk = shbody.tafsili3 " +
                "where shheader.fpCode = @p0" + mainQuery + where + " and shheader.date >= @p1 and shheader.date <= @p2 " +
                "group by tafsili3.pk, tafsili3.code, tafsili3.name order by tafsili3.code", PublicVars.fpCode, firstDate, secondDate);
            grid1.Rows.Clear();
            double totalBed = 0, totalBes = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A group whose amounts are all null sums to DBNull, taken here as 0.
                double bed = dt.Rows[i]["totalBed"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["totalBed"]);
                double bes = dt.Rows[i]["totalBes"] == DBNull.Value ? 0 : Convert.ToDouble(dt.Rows[i]["totalBes"]);
                totalBed += bed;
                totalBes += bes;
                // Example: debit 100 and credit 400 show 300 and "بس"; equal sums show "-".
                grid1.Rows.Add(dt.Rows[i]["code"].ToString(), dt.Rows[i]["name"].ToString(), Class1.money(bed.ToString()), Class1.money(bes.ToString()),
                    Class1.money(Math.Abs(bed - bes).ToString()), bed > bes ? "بد" : bed < bes ? "بس" : "-");
                // The tafsili3 pk rides on the code cell for NextLevel; row i lines up because
                // rows are added in query order after Clear.
                grid1["code", i].Tag = dt.Rows[i]["pk"].ToString();
            }
            TBedLbl.Text = Class1.money(totalBed.ToString());
            TBesLbl.Text = Class1.money(totalBes.ToString());
        }

        private void NextLevel()
        {
            // No current cell means the grid has no rows.
            if (grid1.CurrentCell == null)
                return;
            string pk = grid1["code", grid1.CurrentCell.RowIndex].Tag.ToString();
            // The presence of any tafsili4Related row for this tafsili3 decides between the ledger
            // and the tafsili4 list.
            if (ParamSql.Select("select tafsili4Related.pk from tafsili4Related where tafsili3pk = @p0", Convert.ToInt64(pk)).Rows.Count < 1)
            {
                // Parent levels go through Level and tafsili4 is sent as "-1"; shenavarQuery,
                // reportType and the tafsili4 filter are not passed to Daftar.
                Daftar daftar = new Daftar(firstDate, secondDate, Level(kolPK), Level(moeenPK), Level(tafsili1PK), Level(tafsili2PK), pk, "-1", mainQuery);
                daftar.ShowDialog();
                daftar.Dispose();
                return;
            }
            // The tafsili4 filter slot is not passed on, and the static tables are not copied to
            // Tafsili4 here.
            Tafsili4 tafsili4 = new Tafsili4(firstDate, secondDate, kolPK, moeenPK, tafsili1PK, tafsili2PK, pk, shenavarQuery, mainQuery, reportType);
            tafsili4.ShowDialog();
            tafsili4.Dispose();
        }

        // A level given as "0" (not chosen) is not filtered on in the ledger.
        private static string Level(string pk)
        {
            // Only the exact string "0" changes. Example: "0" gives "-1", "15" stays "15".
            return pk == "0" ? "-1" : pk;
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row.
            if (e.RowIndex >= 0)
                NextLevel();
        }

        private void Tafsili3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Enter)
            {
                // Marks Enter as dealt with before the next level opens.
                e.Handled = true;
                NextLevel();
            }
        }

        /// <summary>
        /// Grid column names, with code first, are what GetInfo and NextLevel index by; KeyPreview
        /// routes Escape and Enter to the form first.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TBedLbl = new Label();
            this.TBesLbl = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            string[,] columns = { { "code", "کد" }, { "name", "نام حساب" }, { "bedehkar", "بدهکار" }, { "bestankar", "بستانکار" }, { "mandeh", "مانده" }, { "mahiat", "ماهیت" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.grid1.Columns.Add(columns[i, 0], columns[i, 1]);
            }
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(784, 392);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            this.label1.Location = new Point(8, 8);
            this.label1.Size = new Size(400, 22);
            this.label1.Name = "label1";
            this.TBedLbl.Location = new Point(8, 436);
            this.TBedLbl.Size = new Size(150, 22);
            this.TBedLbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TBedLbl.Name = "TBedLbl";
            this.TBesLbl.Location = new Point(166, 436);
            this.TBesLbl.Size = new Size(150, 22);
            this.TBesLbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.TBesLbl.Name = "TBesLbl";
            this.ClientSize = new Size(800, 464);
            this.Controls.AddRange(new Control[] { this.label1, this.grid1, this.TBedLbl, this.TBesLbl });
            this.KeyPreview = true;
            this.Name = "Tafsili3";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مرور حسابها - تفصیلی 3";
            this.Load += new EventHandler(this.Tafsili3_Load);
            this.KeyDown += new KeyEventHandler(this.Tafsili3_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
