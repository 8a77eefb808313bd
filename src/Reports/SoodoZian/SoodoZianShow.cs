/*
 * Displays a profit and loss statement from static fields that another class fills before opening
 * it. The grid is rebuilt from those fields each time the window is shown.
 */
using System;
using System.Windows.Forms;
using Public;

namespace Reports.SoodoZian
{
    /// <summary>
    /// Shows the profit and loss of a period, as SoodoZianCalc.calc leaves it in the static fields.
    /// </summary>
    public class SoodoZianShow : Form
    {
        /// <summary>
        /// SoodoZianCalc.calc must set these shared statics before this window opens, and they keep
        /// their values between openings.
        /// </summary>
        public static double kharidKhales, kharidNaKhales, kharidTakhfif, kharidAF, kharidBForoosh, takhfifFactorKharid, takhfifPardakht;
        public static double avaleDore, btsAmadehForoosh, payaneDoreh, btsForooshRafteh;
        public static double forooshKhales, forooshNaKhales, forooshTakhfif, forooshAF, forooshBKharid, takhfifFactorForoosh, takhfifDaryaft;
        public static double SZNaKhales, hazineh, sdVar, SZKhales, khadamat;
        public static string date1, date2;

        private DataGridView grid1;

        public SoodoZianShow()
        {
            InitializeComponent();
        }

        private void SoodoZianShow_Shown(object sender, EventArgs e)
        {
            // date1 and date2 are shown exactly as they are stored.
            this.Text = "سود و زیان از " + date1 + " تا " + date2;
            // The grid is cleared first so that a second showing does not append a second copy of
            // the rows.
            grid1.Rows.Clear();
            // The rows follow a fixed order: purchases, stock and cost of goods sold, sales, and
            // then the totals.
            AddRow("خرید ناخالص", kharidNaKhales);
            AddRow("تخفیف خرید", kharidTakhfif);
            AddRow("عوارض و مالیات خرید", kharidAF);
            AddRow("برگشت از خرید", kharidBForoosh);
            AddRow("خرید خالص", kharidKhales);
            AddRow("موجودی اول دوره", avaleDore);
            AddRow("بهای تمام شده کالای آماده فروش", btsAmadehForoosh);
            AddRow("موجودی پایان دوره", payaneDoreh);
            AddRow("بهای تمام شده کالای فروش رفته", btsForooshRafteh);
            AddRow("فروش ناخالص", forooshNaKhales);
            AddRow("تخفیف فروش", forooshTakhfif);
            AddRow("عوارض و مالیات فروش", forooshAF);
            AddRow("برگشت از فروش", forooshBKharid);
            AddRow("فروش خالص", forooshKhales);
            AddRow("خدمات", khadamat);
            AddRow("سود و زیان ناخالص", SZNaKhales);
            AddRow("هزینه ها", hazineh);
            AddRow("سایر درآمدها", sdVar);
            AddRow("سود و زیان خالص", SZKhales);
        }

        private void AddRow(string title, double value)
        {
            // Math.Round rounds halves to the even whole number before money formats the text; for
            // example, 2.5 gives 2 and 3.5 gives 4.
            grid1.Rows.Add(title, Class1.money(Math.Round(value).ToString()));
        }

        private void SoodoZianShow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.grid1.Columns.Add("title", "شرح");
            this.grid1.Columns.Add("price", "مبلغ");
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.ReadOnly = true;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.Name = "grid1";
            this.ClientSize = new System.Drawing.Size(500, 560);
            this.Controls.Add(this.grid1);
            this.KeyPreview = true;
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "SoodoZianShow";
            this.Shown += new EventHandler(this.SoodoZianShow_Shown);
            this.KeyDown += new KeyEventHandler(this.SoodoZianShow_KeyDown);
        }
    }
}
