/*
 * Shows a read-only dialog with the serial number, barcode and description of one product, found
 * by pk and fpCode. Load adds fpName and userName to the title, and Shown runs the query and fills
 * three read-only text boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections .Generic ;
using System.ComponentModel;
using Telerik.WinControls.UI;

namespace Selletra
{
    public class ProductInformation : Form
    {
        /// <summary>
        /// Primary key of the products row shown, limited by fpCode in the query.
        /// </summary>
        long productPK;
        private Label label22;
        private Label label2;
        private Label label4;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private System.ComponentModel.IContainer components = null;

        public ProductInformation(long productPK)
        {
            this.productPK = productPK;
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so every key reaches CallHotWideKey before Escape closes the form.
        /// </summary>
        private void ProductInformation_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
           
        }

        private void ProductInformation_Load(object sender, EventArgs e)
        {
            this.Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

        }

        /// <summary>
        /// Only the first returned row is used; if there is none, all three boxes stay empty.
        /// </summary>
        void ProductInformation_Shown(object sender, EventArgs e)
        {

            DataTable dt =new DataTable ();

            dt = Public.DBManagement.MainAction.PublicSelect("select description,barcode,serialNo from products where pk = " + productPK + " and fpCode = " + Public.PublicVars.fpCode);
            if (dt.Rows.Count <1)
            {
                dt.Dispose();
                return;
            }
            textBox1.Text = dt.Rows[0]["serialNo"].ToString ();
            textBox2.Text = dt.Rows[0]["barcode"].ToString();
            textBox3.Text = dt.Rows[0]["description"].ToString();

            dt.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox1, textBox2 and textBox3 receive serialNo, barcode and description in Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.label22 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.SuspendLayout();
            // 
            // label22
            // 
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new Point(419, 20);
            this.label22.Name = "label22";
            this.label22.Size = new Size(110, 24);
            this.label22.TabIndex = 50;
            this.label22.Text = "شماره فنی";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(419, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 24);
            this.label2.TabIndex = 52;
            this.label2.Text = "بارکد";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(419, 145);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 24);
            this.label4.TabIndex = 54;
            this.label4.Text = "توضیحات";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(401, 42);
            this.textBox1.TabIndex = 55;
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new Point(12, 69);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.RightToLeft = RightToLeft.Yes;
            this.textBox2.Size = new Size(401, 42);
            this.textBox2.TabIndex = 56;
            // 
            // textBox3
            // 
            this.textBox3.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox3.Location = new Point(12, 127);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.RightToLeft = RightToLeft.Yes;
            this.textBox3.Size = new Size(401, 170);
            this.textBox3.TabIndex = 57;
            // 
            // ProductInformation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(513, 312);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label22);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductInformation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مشخصات کالا";
            this.Load += new EventHandler(this.ProductInformation_Load);
            this.Shown += new EventHandler(this.ProductInformation_Shown);
            this.KeyDown += new KeyEventHandler(this.ProductInformation_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
