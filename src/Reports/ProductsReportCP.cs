/*
 * Collects a date range and a set of report options, then opens a modal ProductsReport over the
 * products DataTable passed in by the caller. On load, the form closes itself if the user lacks
 * "productsreport" access, and disables checkBox5 without "sz" access. Clicking buttonX1, or
 * pressing F2, fills any empty date, copies the checkbox states into ProductsReport's static flags
 * and shows the report. Every key press is first passed to MainForm's global hotkey handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
	public class ProductsReportCP : Form
	{
		private void ProductsReportCP_Load(object sender, EventArgs e)
		{
			Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
			if (!Public.Class1.HasAccess("productsreport"))
			{
				MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
				return;
			}
			
			if (!Public.Class1.HasAccess("sz"))
			{
				this.checkBox5.Enabled = false;
			}
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
			// An empty start or end date is replaced by a far bound and written back into the
			// calendar, so the report always receives two non-empty dates.
			if (this.calendar1.GetDate() == string.Empty)
			{
				this.calendar1.SetDate("1300/01/01");
			}
			if (this.calendar2.GetDate() == string.Empty)
			{
				this.calendar2.SetDate("1450/01/01");
			}
			ProductsReport productsReport = new ProductsReport(this.calendar1.GetDate(), this.calendar2.GetDate(), this.productsList);
			// These flags are static, so they stay set for later ProductsReport instances until
			// overwritten.
			ProductsReport.kharidQuantity1 = this.checkBox1.Checked;
			ProductsReport.kharidTotalPrice31 = this.checkBox2.Checked;
			ProductsReport.kharidCustomers1 = this.checkBox6.Checked;
			ProductsReport.kharidLastDate1 = this.checkBox8.Checked;
			ProductsReport.forooshQuantity1 = this.checkBox4.Checked;
			ProductsReport.forooshTotalPrice31 = this.checkBox3.Checked;
			ProductsReport.forooshCustomers1 = this.checkBox7.Checked;
			ProductsReport.forooshLastDate1 = this.checkBox9.Checked;
			ProductsReport.sz1 = this.checkBox5.Checked;
			productsReport.ShowDialog();
			// ShowDialog does not dispose the form when it closes, so the report is disposed here.
			productsReport.Dispose();
		}

		private void ProductsReportCP_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is true, so the form sees keys before the focused control does.
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.F2)
			{
				this.buttonX1.PerformClick();
			}
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void calendar1_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves focus from the start date to the end date.
			if (e.KeyCode == Keys.Return)
			{
				this.calendar2.Focus();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
			this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
			this.groupPanel1.SuspendLayout();
			base.SuspendLayout();

			// groupPanel1
			this.groupPanel1.CanvasColor = SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.label1);
			this.groupPanel1.Controls.Add(this.calendar2);
			this.groupPanel1.Controls.Add(this.label2);
			this.groupPanel1.Controls.Add(this.calendar1);
			this.groupPanel1.DisabledBackColor = Color.Empty;
			this.groupPanel1.Location = new Point(16, 12);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Size = new Size(471, 90);
			this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanel1.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label2.Location = new Point(177, 35);
			this.label2.Name = "label2";
			this.label2.Size = new Size(45, 24);
			this.label2.TabIndex = 10;
			this.label2.Text = "تا تاریخ";
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label1.Location = new Point(402, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(56, 24);
			this.label1.TabIndex = 12;
			this.label1.Text = "از تاریخ";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox1.Location = new Point(375, 144);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = RightToLeft.Yes;
			this.checkBox1.Size = new Size(87, 28);
			this.checkBox1.TabIndex = 2;
			this.checkBox1.Text = "تعداد خرید";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox2.Location = new Point(353, 178);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.RightToLeft = RightToLeft.Yes;
			this.checkBox2.Size = new Size(109, 28);
			this.checkBox2.TabIndex = 3;
			this.checkBox2.Text = "مبلغ نهایی خرید";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox3.Location = new Point(345, 246);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.RightToLeft = RightToLeft.Yes;
			this.checkBox3.Size = new Size(117, 28);
			this.checkBox3.TabIndex = 5;
			this.checkBox3.Text = "مبلغ نهایی فروش";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox4.Location = new Point(367, 212);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.RightToLeft = RightToLeft.Yes;
			this.checkBox4.Size = new Size(95, 28);
			this.checkBox4.TabIndex = 4;
			this.checkBox4.Text = "تعداد فروش";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox5.Location = new Point(333, 280);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.RightToLeft = RightToLeft.Yes;
			this.checkBox5.Size = new Size(129, 28);
			this.checkBox5.TabIndex = 6;
			this.checkBox5.Text = "سود و زیان نا خالص";
			this.checkBox5.UseVisualStyleBackColor = true;
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox6.Location = new Point(208, 314);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.RightToLeft = RightToLeft.Yes;
			this.checkBox6.Size = new Size(254, 28);
			this.checkBox6.TabIndex = 7;
			this.checkBox6.Text = "تعداد مشتریان خرید (از آنها خرید کرده ایم)";
			this.checkBox6.UseVisualStyleBackColor = true;
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox7.Location = new Point(219, 348);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.RightToLeft = RightToLeft.Yes;
			this.checkBox7.Size = new Size(243, 28);
			this.checkBox7.TabIndex = 8;
			this.checkBox7.Text = "تعداد مشتریان فروش (به آنها فروخته ایم)";
			this.checkBox7.UseVisualStyleBackColor = true;
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox8.Location = new Point(342, 382);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.RightToLeft = RightToLeft.Yes;
			this.checkBox8.Size = new Size(120, 28);
			this.checkBox8.TabIndex = 9;
			this.checkBox8.Text = "تاریخ آخرین خرید";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// checkBox9
			// 
			this.checkBox9.AutoSize = true;
			this.checkBox9.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.checkBox9.Location = new Point(334, 416);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.RightToLeft = RightToLeft.Yes;
			this.checkBox9.Size = new Size(128, 28);
			this.checkBox9.TabIndex = 10;
			this.checkBox9.Text = "تاریخ آخرین فروش";
			this.checkBox9.UseVisualStyleBackColor = true;
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.buttonX1.Location = new Point(138, 562);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.RightToLeft = RightToLeft.Yes;
			this.buttonX1.Size = new Size(221, 38);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 11;
			this.buttonX1.Text = "مشاهده (F2)";
			this.buttonX1.Click += new EventHandler(buttonX1_Click);
			// 
			// calendar2
			// 
			this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.calendar2.BackColor = Color.Transparent;
			this.calendar2.Location = new Point(16, 14);
			this.calendar2.Name = "calendar2";
			this.calendar2.Size = new Size(160, 51);
			this.calendar2.TabIndex = 1;
			// 
			// calendar1
			// 
			this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.calendar1.BackColor = Color.Transparent;
			this.calendar1.Location = new Point(242, 14);
			this.calendar1.Name = "calendar1";
			this.calendar1.Size = new Size(166, 51);
			this.calendar1.TabIndex = 0;
			this.calendar1.KeyDown += new KeyEventHandler(calendar1_KeyDown);
			// 
			// ProductsReportCP
			// 
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(501, 612);
			base.Controls.Add(this.buttonX1);
			base.Controls.Add(this.checkBox9);
			base.Controls.Add(this.checkBox8);
			base.Controls.Add(this.checkBox7);
			base.Controls.Add(this.checkBox6);
			base.Controls.Add(this.checkBox5);
			base.Controls.Add(this.checkBox3);
			base.Controls.Add(this.checkBox4);
			base.Controls.Add(this.checkBox2);
			base.Controls.Add(this.checkBox1);
			base.Controls.Add(this.groupPanel1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ProductsReportCP";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "گزارش کالاها";
			base.Load += new EventHandler(this.ProductsReportCP_Load);
			base.KeyDown += new KeyEventHandler(this.ProductsReportCP_KeyDown);
			this.groupPanel1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public ProductsReportCP(DataTable productsList)
		{
			// The caller's table replaces the field's initial empty DataTable.
			this.productsList = productsList;
			this.InitializeComponent();
		}

		private DataTable productsList = new DataTable();

		private IContainer components = null;

		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

		private Label label1;

		private WindowsFormsControlLibrary1.Calendar calendar2;

		private Label label2;

		private WindowsFormsControlLibrary1.Calendar calendar1;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private CheckBox checkBox4;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private CheckBox checkBox7;

		private CheckBox checkBox8;

		private CheckBox checkBox9;

		private DevComponents.DotNetBar.ButtonX buttonX1;
	}
}
