namespace Selletra
{
    using Khazaneh;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public class BedehkarList : Form
    {
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private IContainer components = null;
        private readonly string customerPK;
        private readonly string date;
        private readonly double defPrice = 0.0;
        private readonly long sourceFactorPK = 0L;
        private readonly string sourceFactorType = string.Empty;

        public BedehkarList(string customerPK, string date, double defPrice, string sourceFactorType, long sourceFactorPK)
        {
            this.date = date;
            this.sourceFactorType = sourceFactorType;
            this.sourceFactorPK = sourceFactorPK;
            this.customerPK = customerPK;
            this.defPrice = defPrice;
            this.InitializeComponent();
        }

        private void BedehkarList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void BedehkarList_Load(object sender, EventArgs e)
        {
        }

        private void BedehkarList_Shown(object sender, EventArgs e)
        {
            this.buttonX1.Focus();
            this.buttonX1.Select();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void buttonX1_Enter(object sender, EventArgs e)
        {
            this.buttonX1.BackColor = Color.Maroon;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.TextColor = Color.White;
        }

        private void buttonX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.buttonX2.Focus();
            }
        }

        private void buttonX1_Leave(object sender, EventArgs e)
        {
            this.buttonX1.BackColor = Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.TextColor = Color.DarkBlue;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            table = Public.DBManagement.MainAction.PublicSelect("select HANAme,HAfamily,HOName from contacts where pk = " + Convert.ToInt64(this.customerPK).ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
            Daryaft daryaft = new Daryaft(this.defPrice);
            Daryaft.date = this.date;
            Daryaft.relatedFactorPK = this.sourceFactorPK;
            Daryaft.relatedFactorSource = this.sourceFactorType;
            Daryaft.customerPK = Convert.ToInt64(this.customerPK);
            Daryaft.autoClose = true;
            Daryaft.customerName = table.Rows[0]["Haname"].ToString() + " " + table.Rows[0]["HaFamily"].ToString() + " " + table.Rows[0]["HOname"].ToString();
            daryaft.ShowDialog();
            daryaft.Dispose();
            base.Close();
        }

        private void buttonX2_Enter(object sender, EventArgs e)
        {
            this.buttonX2.BackColor = Color.Maroon;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.TextColor = Color.White;
        }

        private void buttonX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.buttonX1.Focus();
            }
        }

        private void buttonX2_Leave(object sender, EventArgs e)
        {
            this.buttonX2.BackColor = Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.TextColor = Color.DarkBlue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonX2 = new ButtonX();
            this.buttonX1 = new ButtonX();
            base.SuspendLayout();
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new Font("B Titr", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.buttonX2.Location = new Point(2, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x116, 70);
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "دریافت وجه";
            this.buttonX2.Tooltip = "Insert";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.buttonX2.KeyDown += new KeyEventHandler(this.buttonX2_KeyDown);
            this.buttonX2.Enter += new EventHandler(this.buttonX2_Enter);
            this.buttonX2.Leave += new EventHandler(this.buttonX2_Leave);
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Titr", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.buttonX1.Location = new Point(2, 0x4f);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.RightToLeft = RightToLeft.Yes;
            this.buttonX1.Size = new Size(0x116, 70);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "بدهکار بماند (نسیه)";
            this.buttonX1.Tooltip = "Insert";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.buttonX1.KeyDown += new KeyEventHandler(this.buttonX1_KeyDown);
            this.buttonX1.Enter += new EventHandler(this.buttonX1_Enter);
            this.buttonX1.Leave += new EventHandler(this.buttonX1_Leave);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x119, 0x95);
            base.Controls.Add(this.buttonX1);
            base.Controls.Add(this.buttonX2);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BedehkarList";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دریافت وجوه";
            base.Load += new EventHandler(this.BedehkarList_Load);
            base.Shown += new EventHandler(this.BedehkarList_Shown);
            base.KeyDown += new KeyEventHandler(this.BedehkarList_KeyDown);
            base.ResumeLayout(false);
        }
    }
}
