using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hesabdari
{
    // Shows the debit and credit totals of the lines chosen in a voucher or a ledger, and their difference.
    public class TotalShow : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label bedLbl;
        private Label besLbl;
        private Label difLbl;

        public TotalShow(double bed, double bes)
        {
            InitializeComponent();
            bedLbl.Text = Public.Class1.money(bed.ToString());
            besLbl.Text = Public.Class1.money(bes.ToString());
            difLbl.Text = Public.Class1.money(Math.Abs(bed - bes).ToString()) + (bed > bes ? " بدهکار" : bed < bes ? " بستانکار" : string.Empty);
        }

        private void TotalShow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
                Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.bedLbl = new Label();
            this.besLbl = new Label();
            this.difLbl = new Label();
            this.SuspendLayout();
            this.label1.Location = new Point(200, 12);
            this.label1.Size = new Size(80, 22);
            this.label1.Text = "جمع بدهکار";
            this.label2.Location = new Point(200, 40);
            this.label2.Size = new Size(80, 22);
            this.label2.Text = "جمع بستانکار";
            this.label3.Location = new Point(200, 68);
            this.label3.Size = new Size(80, 22);
            this.label3.Text = "اختلاف";
            this.bedLbl.Location = new Point(12, 12);
            this.bedLbl.Size = new Size(180, 22);
            this.besLbl.Location = new Point(12, 40);
            this.besLbl.Size = new Size(180, 22);
            this.difLbl.Location = new Point(12, 68);
            this.difLbl.Size = new Size(180, 22);
            this.ClientSize = new Size(292, 102);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.bedLbl, this.besLbl, this.difLbl });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TotalShow";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "جمع";
            this.KeyDown += new KeyEventHandler(this.TotalShow_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
