using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports.Mali
{
    // The voucher lines behind one row of the floating-items report: the lines between the two dates that carry
    // the picked floating items (shenavarQuery, built by the report) under the title chosen, with their totals.
    public class ShenavarReport2Temp : Form
    {
        private string firstDate, secondDate, shenavarQuery, titleEnglish;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Label label1;

        public ShenavarReport2Temp(string firstDate, string secondDate, string shenavarQuery, string titleEnglish, string titleFarsi)
        {
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            this.shenavarQuery = shenavarQuery;
            this.titleEnglish = titleEnglish;
            InitializeComponent();
            label1.Text = titleFarsi + " از تاریخ " + firstDate + " تا تاریخ " + secondDate;
        }

        private void ShenavarReport2Temp_Load(object sender, EventArgs e)
        {
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable dt = Public.ParamSql.Select("select shheader.code, shheader.date, shbody.description, shbody.bedehkar, shbody.bestankar from shbody inner join shheader on shbody.headerPK = shheader.pk " +
                "where shheader.fpCode = @p0 and shheader.date >= @p1 and shheader.date <= @p2 and " + shenavarQuery + " and shbody.shenavarTitle = @p3 order by shheader.date, shheader.code",
                PublicVars.fpCode, firstDate, secondDate, titleEnglish);
            double totalBed = 0, totalBes = 0;
            foreach (DataRow row in dt.Rows)
            {
                double bed = row["bedehkar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bedehkar"]);
                double bes = row["bestankar"] == DBNull.Value ? 0 : Convert.ToDouble(row["bestankar"]);
                totalBed += bed;
                totalBes += bes;
                grid1.Rows.Add(row["code"].ToString(), row["date"].ToString(), row["description"].ToString(), Class1.money(bed.ToString()), Class1.money(bes.ToString()));
            }
            grid1.Rows.Add(string.Empty, string.Empty, "جمع", Class1.money(totalBed.ToString()), Class1.money(totalBes.ToString()));
        }

        private void ShenavarReport2Temp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new Label();
            this.SuspendLayout();
            string[,] columns = { { "code", "شماره سند" }, { "date", "تاریخ" }, { "description", "شرح" }, { "bedehkar", "بدهکار" }, { "bestankar", "بستانکار" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.grid1.Columns.Add(columns[i, 0], columns[i, 1]);
            }
            this.grid1.AllowUserToAddRows = false;
            this.grid1.ReadOnly = true;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Location = new Point(8, 36);
            this.grid1.Size = new Size(784, 420);
            this.grid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid1.Name = "grid1";
            this.label1.Location = new Point(8, 8);
            this.label1.Size = new Size(500, 22);
            this.label1.Name = "label1";
            this.ClientSize = new Size(800, 464);
            this.Controls.AddRange(new Control[] { this.grid1, this.label1 });
            this.KeyPreview = true;
            this.Name = "ShenavarReport2Temp";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش شناورها";
            this.Load += new EventHandler(this.ShenavarReport2Temp_Load);
            this.KeyDown += new KeyEventHandler(this.ShenavarReport2Temp_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
