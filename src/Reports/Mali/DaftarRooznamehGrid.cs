using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.Mali
{
    // The journal between two dates: each voucher in date order, its lines summed per kol and moeen account,
    // debit and credit, with the totals. Account combinations the user may not see (forbiddenCoding) are
    // left out, as in the monthly journal.
    public class DaftarRooznamehGrid : Form
    {
        private string firstDate, secondDate;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn code;
        private DataGridViewTextBoxColumn kol;
        private DataGridViewTextBoxColumn moeen;
        private DataGridViewTextBoxColumn bedehkar;
        private DataGridViewTextBoxColumn bestankar;
        private Label label1;

        public DaftarRooznamehGrid(string firstDate, string secondDate)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            InitializeComponent();
        }

        private void DaftarRooznamehGrid_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            label1.Text = "از تاریخ " + firstDate + " تا تاریخ " + secondDate;
            List<object> values = new List<object> { PublicVars.fpCode, firstDate, secondDate };
            string forbidden = string.Empty;
            DataTable dte = Public.ParamSql.Select("select * from forbiddenCoding where userPK = @p0 and fpCode = @p1", PublicVars.userPK ?? "0", PublicVars.fpCode);
            string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
            foreach (DataRow row in dte.Rows)
            {
                List<string> differs = new List<string>();
                foreach (string level in levels)
                {
                    differs.Add("shbody." + level + " <> @p" + values.Count);
                    values.Add(row[level + "PK"]);
                }
                forbidden += " and (" + string.Join(" or ", differs) + ")";
            }
            DataTable dt = Public.ParamSql.Select("select shheader.date, shheader.code, kol.code as kolCode, kol.name as kolName, moeen.code as moeenCode, moeen.name as moeenName, sum(shbody.bedehkar) as bed, sum(shbody.bestankar) as bes " +
                "from shheader inner join shbody on shheader.pk = shbody.headerPK inner join kol on kol.pk = shbody.kol left join moeen on moeen.pk = shbody.moeen " +
                "where shheader.fpCode = @p0 and shheader.date >= @p1 and shheader.date <= @p2" + forbidden +
                " group by shheader.pk, shheader.date, shheader.code, kol.code, kol.name, moeen.code, moeen.name order by shheader.date, shheader.code, sum(shbody.bestankar), kol.code, moeen.code", values.ToArray());
            grid1.Rows.Clear();
            double totalBed = 0, totalBes = 0;
            foreach (DataRow row in dt.Rows)
            {
                double bed = row["bed"] == DBNull.Value ? 0 : Convert.ToDouble(row["bed"]);
                double bes = row["bes"] == DBNull.Value ? 0 : Convert.ToDouble(row["bes"]);
                totalBed += bed;
                totalBes += bes;
                grid1.Rows.Add(row["date"].ToString(), row["code"].ToString(), row["kolCode"] + " " + row["kolName"], row["moeenCode"] + " " + row["moeenName"],
                    Class1.money(bed.ToString()), Class1.money(bes.ToString()));
            }
            grid1.Rows.Add(string.Empty, string.Empty, "جمع", string.Empty, Class1.money(totalBed.ToString()), Class1.money(totalBes.ToString()));
        }


        private void DaftarRooznamehGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.date = new DataGridViewTextBoxColumn();
            this.code = new DataGridViewTextBoxColumn();
            this.kol = new DataGridViewTextBoxColumn();
            this.moeen = new DataGridViewTextBoxColumn();
            this.bedehkar = new DataGridViewTextBoxColumn();
            this.bestankar = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.SuspendLayout();
            this.date.Name = "date";
            this.date.HeaderText = "تاریخ";
            this.date.FillWeight = 60;
            this.code.Name = "code";
            this.code.HeaderText = "شماره سند";
            this.code.FillWeight = 50;
            this.kol.Name = "kol";
            this.kol.HeaderText = "حساب کل";
            this.kol.FillWeight = 150;
            this.moeen.Name = "moeen";
            this.moeen.HeaderText = "حساب معین";
            this.moeen.FillWeight = 150;
            this.bedehkar.Name = "bedehkar";
            this.bedehkar.HeaderText = "بدهکار";
            this.bestankar.Name = "bestankar";
            this.bestankar.HeaderText = "بستانکار";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.date, this.code, this.kol, this.moeen, this.bedehkar, this.bestankar });
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(884, 420);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.label1.Location = new Point(8, 8);
            this.label1.Size = new Size(400, 22);
            this.label1.Name = "label1";
            this.ClientSize = new Size(900, 464);
            this.Controls.AddRange(new Control[] { this.grid1, this.label1 });
            this.KeyPreview = true;
            this.Name = "DaftarRooznamehGrid";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دفتر روزنامه";
            this.Load += new EventHandler(this.DaftarRooznamehGrid_Load);
            this.KeyDown += new KeyEventHandler(this.DaftarRooznamehGrid_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
