/*
 * Lists cheques with state 6 for the current fpCode whose sarresidDate is on or before a cutoff
 * date, and shows the total of their prices. Load applies the grid template and checks the
 * "chequelistus" access, closing the form without it. Shown reads chequeListUSShowDays from
 * SettingKhazaneh, turns it into the zero-padded finalDate, then calls GetInfo to fill the grid
 * and SetRowNo to number the rows. Each price cell keeps the raw amount in Tag and the text from
 * Class1.money in Value, and printing and search read the Tag. The search box hides rows. Enter,
 * double-click or a toolbar button opens ChequeHistory for the current row, Ctrl+P prints a
 * Stimulsoft report and Ctrl+E exports the grid.
 */
using Public;
using Public.DBManagement;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Reports.khazaneh
{
	public class ChequeListUSShow : Form
	{
		/// <summary>
		/// Set in Shown to "0" or to the setting's day count, and passed to the printed report as
		/// its "days" value.
		/// </summary>
		private string days;

		/// <summary>
		/// Empty until Shown rewrites it as year/MM/dd, which GetInfo places inside quotes in the
		/// query.
		/// </summary>
		private string finalDate = string.Empty;

		/// <summary>
		/// Static, so one value is shared by every instance; when true, GetInfo closes the form if
		/// the query returns no rows.
		/// </summary>
		public static bool closeFormIfNoRecord;

		private IContainer components = null;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton3;

		private ToolStripSeparator toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripSeparator toolStripButton4;

		private ToolStripLabel toolStripLabel1;

		private ToolStripTextBox textBox1;

		private ToolStripSeparator toolStripButton5;

		private ToolStripButton toolStripButton6;

		private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

		private StatusStrip statusStrip1;

		private ToolStripProgressBar progressBar1;

		private Label totalLBL;

		private Label label5;

		private Panel panel1;

		private DataGridViewTextBoxColumn chequeNo;

		private DataGridViewTextBoxColumn hesabNo;

		private DataGridViewTextBoxColumn girandeh;

		private DataGridViewTextBoxColumn sarresidDate;

		private DataGridViewTextBoxColumn bank;

		private DataGridViewTextBoxColumn price;

		private DataGridViewTextBoxColumn poshtNo;

		private DataGridViewTextBoxColumn description;

		private DataGridViewTextBoxColumn chequePk;

		private Panel panel2;

		public ChequeListUSShow()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Clears the grid and refills it from the query. With no rows and the flag false, the grid
		/// stays empty and the total label shows 0. With no rows and the flag true, the form closes
		/// and the total is not updated. Example: prices 1500 and 2500 give a Tag of 4000 on
		/// totalLBL.
		/// </summary>
		private void GetInfo()
		{
			try
			{
				long totalPrice = 0;
				this.grid1.Rows.Clear();
				DataTable dataTable = new DataTable();
				dataTable = MainAction.PublicSelect(string.Concat(new string[] { "select cheque.description as chequeDescription,cheque.poshtNo,cheque.pk as chequePK,contacts.pk as contactPK, bank1.name as bankName,* from cheque inner join bank1 on cheque.bank = bank1.pk inner join contacts on cheque.girandeh = contacts.pk where cheque.state =  6 and cheque.sarresidDate <= '", this.finalDate, "' and cheque.fpCode = ", PublicVars.fpCode.ToString() }));
				if (dataTable.Rows.Count < 1)
				{
					if (ChequeListUSShow.closeFormIfNoRecord)
					{
						this.Close();
						return;
					}
				}
				else
				{
					this.progressBar1.Visible = true;
					// Adds every row in one call, so index i addresses grid row i in the loop
					// below.
					this.grid1.Rows.Add(dataTable.Rows.Count);
					this.progressBar1.Maximum = dataTable.Rows.Count;
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						// The largest value set is Count-1, which stays within Maximum.
						this.progressBar1.Value = i;
						this.grid1["chequePk", i].Value = dataTable.Rows[i]["chequepk"];
						this.grid1["chequeNo", i].Value = dataTable.Rows[i]["number"];
						this.grid1["hesabNo", i].Value = dataTable.Rows[i]["hesab"];
						this.grid1["poshtNo", i].Value = dataTable.Rows[i]["poshtNo"];
						this.grid1["description", i].Value = dataTable.Rows[i]["chequeDescription"];
						// Trim removes only the outer spaces left by an empty first or last part;
						// an empty middle part still leaves two spaces inside.
						this.grid1["girandeh", i].Value = string.Concat(dataTable.Rows[i]["HAFamily"], " ", dataTable.Rows[i]["HAName"], " ", dataTable.Rows[i]["HOName"]).Trim();
						this.grid1["sarresidDate", i].Value = dataTable.Rows[i]["sarresidDate"];
						this.grid1["bank", i].Value = string.Concat(dataTable.Rows[i]["bankName"].ToString(), " ", dataTable.Rows[i]["shobe"].ToString());
						// The raw price is kept here so printing and search can use the
						// unformatted number.
						this.grid1["price", i].Tag = dataTable.Rows[i]["price"];
						this.grid1["price", i].Value = Class1.money(dataTable.Rows[i]["price"].ToString());
						// A price that cannot convert to Int64 throws, and the catch below shows
						// the message, with rows filled so far left in the grid.
						totalPrice += Convert.ToInt64(dataTable.Rows[i]["price"]);
					}
				}
				this.totalLBL.Tag = totalPrice;
				this.totalLBL.Text = Class1.money(totalPrice.ToString());
				this.progressBar1.Visible = false;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// A header click can re-sort the rows, so row numbers are rewritten by the new row
		/// positions.
		/// </summary>
		private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.SetRowNo();
		}

		private void grid1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.viewCheque();
			}
		}

		private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.viewCheque();
		}

		/// <summary>
		/// The column Names set here are the keys used by grid1["name", i] throughout the class;
		/// chequePk is hidden and only carries the key.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ChequeListUSShow));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton1 = new ToolStripSeparator();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripSeparator();
			this.toolStripLabel1 = new ToolStripLabel();
			this.textBox1 = new ToolStripTextBox();
			this.toolStripButton5 = new ToolStripSeparator();
			this.toolStripButton6 = new ToolStripButton();
			this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.chequeNo = new DataGridViewTextBoxColumn();
			this.hesabNo = new DataGridViewTextBoxColumn();
			this.girandeh = new DataGridViewTextBoxColumn();
			this.sarresidDate = new DataGridViewTextBoxColumn();
			this.bank = new DataGridViewTextBoxColumn();
			this.price = new DataGridViewTextBoxColumn();
			this.poshtNo = new DataGridViewTextBoxColumn();
			this.description = new DataGridViewTextBoxColumn();
			this.chequePk = new DataGridViewTextBoxColumn();
			this.statusStrip1 = new StatusStrip();
			this.progressBar1 = new ToolStripProgressBar();
			this.totalLBL = new Label();
			this.label5 = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.toolStrip1.SuspendLayout();
			((ISupportInitialize)this.grid1).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.toolStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
			this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			this.toolStrip1.ImageScalingSize = new Size(32, 32);
			ToolStripItemCollection items = this.toolStrip1.Items;
			ToolStripItem[] toolStripItemArray = new ToolStripItem[] { this.toolStripButton3, this.toolStripButton1, this.toolStripButton2, this.toolStripButton4, this.toolStripLabel1, this.textBox1, this.toolStripButton5, this.toolStripButton6 };
			items.AddRange(toolStripItemArray);
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStrip1.Size = new Size(1018, 63);
			this.toolStrip1.TabIndex = 47;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStripButton3.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripButton3.ForeColor = Color.Black;
			this.toolStripButton3.Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
			this.toolStripButton3.ImageTransparentColor = Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(37, 60);
			this.toolStripButton3.Text = "چاپ";
			this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton3.ToolTipText = "Ctrl + P";
			this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(6, 63);
			this.toolStripButton2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripButton2.ForeColor = Color.Black;
			this.toolStripButton2.Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(81, 60);
			this.toolStripButton2.Text = "مشاهده چک";
			this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(6, 63);
			this.toolStripLabel1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripLabel1.ForeColor = Color.Black;
			this.toolStripLabel1.Image = (Image)componentResourceManager.GetObject("toolStripLabel1.Image");
			this.toolStripLabel1.ImageTransparentColor = Color.Magenta;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(77, 60);
			this.toolStripLabel1.Text = "جستجو";
			this.textBox1.BackColor = Color.FromArgb(255, 255, 128);
			this.textBox1.BorderStyle = BorderStyle.FixedSingle;
			this.textBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(120, 63);
			this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(6, 63);
			this.toolStripButton6.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.toolStripButton6.ForeColor = Color.Black;
			this.toolStripButton6.Image = (Image)componentResourceManager.GetObject("toolStripButton6.Image");
			this.toolStripButton6.ImageTransparentColor = Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(43, 60);
			this.toolStripButton6.Text = "اکسل";
			this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripButton6.ToolTipText = "Ctrl + E";
			this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
			this.grid1.AllowUserToAddRows = false;
			dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
			this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.grid1.BackgroundColor = Color.Gainsboro;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DataGridViewColumnCollection columns = this.grid1.Columns;
			DataGridViewColumn[] dataGridViewColumnArray = new DataGridViewColumn[] { this.chequeNo, this.hesabNo, this.girandeh, this.sarresidDate, this.bank, this.price, this.poshtNo, this.description, this.chequePk };
			columns.AddRange(dataGridViewColumnArray);
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.EnableHeadersVisualStyles = false;
			this.grid1.GridColor = Color.FromArgb(169, 181, 229);
			this.grid1.Location = new Point(0, 0);
			this.grid1.Name = "grid1";
			this.grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new Font("B Mitra", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 178);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grid1.Size = new Size(1018, 614);
			this.grid1.TabIndex = 48;
			this.grid1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid1_ColumnHeaderMouseClick);
			this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
			this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
			dataGridViewCellStyle4.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.chequeNo.DefaultCellStyle = dataGridViewCellStyle4;
			this.chequeNo.HeaderText = "شماره چک";
			this.chequeNo.Name = "chequeNo";
			this.chequeNo.ReadOnly = true;
			dataGridViewCellStyle5.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.hesabNo.DefaultCellStyle = dataGridViewCellStyle5;
			this.hesabNo.HeaderText = "شماره حساب";
			this.hesabNo.Name = "hesabNo";
			this.hesabNo.ReadOnly = true;
			dataGridViewCellStyle6.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.girandeh.DefaultCellStyle = dataGridViewCellStyle6;
			this.girandeh.HeaderText = "گیرنده";
			this.girandeh.Name = "girandeh";
			this.girandeh.ReadOnly = true;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.sarresidDate.DefaultCellStyle = dataGridViewCellStyle7;
			this.sarresidDate.HeaderText = "تاریخ سررسید";
			this.sarresidDate.Name = "sarresidDate";
			this.sarresidDate.ReadOnly = true;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.bank.DefaultCellStyle = dataGridViewCellStyle8;
			this.bank.HeaderText = "بانک";
			this.bank.Name = "bank";
			this.bank.ReadOnly = true;
			dataGridViewCellStyle9.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.price.DefaultCellStyle = dataGridViewCellStyle9;
			this.price.HeaderText = "مبلغ";
			this.price.Name = "price";
			this.price.ReadOnly = true;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.poshtNo.DefaultCellStyle = dataGridViewCellStyle10;
			this.poshtNo.HeaderText = "پشت نمره";
			this.poshtNo.Name = "poshtNo";
			this.poshtNo.ReadOnly = true;
			dataGridViewCellStyle11.Font = new Font("B Mitra", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.description.DefaultCellStyle = dataGridViewCellStyle11;
			this.description.HeaderText = "توضیحات";
			this.description.Name = "description";
			this.description.ReadOnly = true;
			this.chequePk.HeaderText = "Column1";
			this.chequePk.Name = "chequePk";
			this.chequePk.Visible = false;
			this.statusStrip1.BackgroundImage = (Image)componentResourceManager.GetObject("statusStrip1.BackgroundImage");
			this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
			ToolStripItemCollection toolStripItemCollections = this.statusStrip1.Items;
			ToolStripItem[] toolStripItemArray1 = new ToolStripItem[] { this.progressBar1 };
			toolStripItemCollections.AddRange(toolStripItemArray1);
			this.statusStrip1.Location = new Point(0, 717);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1018, 23);
			this.statusStrip1.TabIndex = 49;
			this.statusStrip1.Text = "statusStrip1";
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(200, 17);
			this.totalLBL.BackColor = Color.Gainsboro;
			this.totalLBL.BorderStyle = BorderStyle.FixedSingle;
			this.totalLBL.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.totalLBL.ForeColor = Color.Black;
			this.totalLBL.Location = new Point(3, 6);
			this.totalLBL.Name = "totalLBL";
			this.totalLBL.Size = new Size(174, 29);
			this.totalLBL.TabIndex = 51;
			this.totalLBL.Text = "0";
			this.totalLBL.TextAlign = ContentAlignment.MiddleCenter;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.label5.Location = new Point(183, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 29);
			this.label5.TabIndex = 50;
			this.label5.Text = "جمع مبلغ";
			this.label5.TextAlign = ContentAlignment.MiddleCenter;
			this.panel1.Controls.Add(this.totalLBL);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 677);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1018, 40);
			this.panel1.TabIndex = 52;
			this.panel2.Controls.Add(this.grid1);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(0, 63);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1018, 614);
			this.panel2.TabIndex = 53;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(1018, 740);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.statusStrip1);
			base.Controls.Add(this.toolStrip1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.Name = "ChequeListUSShow";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "نمایش چکهای خودمان که سررسید آنها تا چند روز آینده است ";
			base.Load += new EventHandler(this.ChequeListCustomerShow_Load);
			base.Shown += new EventHandler(this.ChequeListCustomerShow_Shown);
			base.KeyDown += new KeyEventHandler(this.ChequeListCustomerShow_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((ISupportInitialize)this.grid1).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Writes 1-based numbers into the row headers, and any failure on a row is ignored so the
		/// rest are still numbered.
		/// </summary>
		private void SetRowNo()
		{
			try
			{
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					try
					{
						this.grid1.Rows[i].HeaderCell.Value = (i + 1).ToString();
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			this.viewCheque();
		}

		/// <summary>
		/// Builds a six-column table from every grid row, including rows hidden by the search, and
		/// the price comes from Tag as a double. The report is loaded and compiled before its date
		/// and days values are set.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("chequeNo", typeof(string));
				dataTable.Columns.Add("hesabNo", typeof(string));
				dataTable.Columns.Add("girandeh", typeof(string));
				dataTable.Columns.Add("sarresidDate", typeof(string));
				dataTable.Columns.Add("bank", typeof(string));
				dataTable.Columns.Add("price", typeof(double));
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["chequeNo"] = this.grid1["chequeNo", i].Value.ToString();
					dataRow["hesabNo"] = this.grid1["hesabNo", i].Value;
					dataRow["girandeh"] = this.grid1["girandeh", i].Value;
					dataRow["sarresidDate"] = this.grid1["sarresidDate", i].Value;
					dataRow["bank"] = this.grid1["bank", i].Value;
					dataRow["price"] = this.grid1["price", i].Tag;
					dataTable.Rows.Add(dataRow);
				}
				StiReport stiReport = new StiReport();
				stiReport.RegData(dataTable);
				StiViewerControl stiViewerControl = new StiViewerControl()
				{
					Report = stiReport
				};
				stiReport.Load(string.Concat(Application.StartupPath, "\\print\\reports\\khazaneh\\ChequeListUSShow.mrt"));
				stiReport.Compile();
				stiReport["date"] = Class1.GetCurrentDate();
				stiReport["days"] = this.days;
				stiViewerControl.Report.Show(this);
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			Class1.ExportToExcel(this.grid1);
		}

		/// <summary>
		/// Passes the current row's key and number to ChequeHistory through its static lists, which
		/// must be assigned before ShowDialog; it does nothing when there is no current cell.
		/// </summary>
		private void viewCheque()
		{
			if (this.grid1.CurrentCell == null)
			{
				return;
			}
			ArrayList arrayLists = new ArrayList();
			ArrayList arrayLists1 = new ArrayList();
			arrayLists.Add(this.grid1["chequePk", this.grid1.CurrentCell.RowIndex].Value);
			arrayLists1.Add(this.grid1["chequeNo", this.grid1.CurrentCell.RowIndex].Value);
			ChequeHistory chequeHistory = new ChequeHistory();
			ChequeHistory.chequesPK = arrayLists;
			ChequeHistory.chequesNumber = arrayLists1;
			chequeHistory.ShowDialog();
			chequeHistory.Dispose();
		}

		/// <summary>
		/// KeyPreview is on, so the form sees every key first and passes it to CallHotWideKey
		/// before its own shortcuts.
		/// </summary>
		private void ChequeListCustomerShow_KeyDown(object sender, KeyEventArgs e)
		{
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			if (e.KeyCode == Keys.P && e.Control)
			{
				this.toolStripButton3.PerformClick();
			}
			if (e.KeyCode == Keys.E && e.Control)
			{
				this.toolStripButton6.PerformClick();
			}
		}

		private void ChequeListCustomerShow_Load(object sender, EventArgs e)
		{
			Class1 @class = new Class1();
			@class.GridTemplate(this.grid1, "public");
			if (!Class1.HasAccess("chequelistus"))
			{
				this.Close();
				return;
			}
			this.Text = string.Concat(this.Text, "-", PublicVars.fpName, "-", PublicVars.userName);
		}

		/// <summary>
		/// If SettingKhazaneh has no row for fpCode, nothing is loaded and the total stays at "0".
		/// A setting of 0 makes today the cutoff; any other value adds that many days.
		/// </summary>
		private void ChequeListCustomerShow_Shown(object sender, EventArgs e)
		{
			try
			{
				DataTable settingKhazaneh = new DataTable();
				settingKhazaneh = MainAction.PublicSelect(string.Concat("select * from SettingKhazaneh where fpCode = ", PublicVars.fpCode.ToString()));
				if (settingKhazaneh.Rows.Count >= 1)
				{
					if (Convert.ToInt16(settingKhazaneh.Rows[0]["chequeListUSShowDays"]) == 0)
					{
						this.days = "0";
						this.finalDate = Class1.GetCurrentDate();
						this.Text = "نمایش چکهای خودمان که سررسید آنها تا امروز است";
					}
					else
					{
						this.days = settingKhazaneh.Rows[0]["chequeListUSShowDays"].ToString();
						// The date is turned into a string using the current culture and is parsed
						// back with the same culture below.
						this.finalDate = Convert.ToString(Convert.ToDateTime(Class1.GetCurrentDate()).AddDays(Convert.ToDouble(settingKhazaneh.Rows[0]["chequeListUSShowDays"])));
						this.Text = string.Concat("نمایش چکهای خودمان که سررسید آنها تا ", settingKhazaneh.Rows[0]["chequeListUSShowDays"].ToString(), " روز آینده است");
					}
					string day = Convert.ToDateTime(this.finalDate).Day.ToString();
					string month = Convert.ToDateTime(this.finalDate).Month.ToString();
					string year = Convert.ToDateTime(this.finalDate).Year.ToString();
					// Padding keeps the parts fixed-width; for example, day 5 and month 3 become
					// "05" and "03".
					if (day.Length == 1)
					{
						day = string.Concat("0", day);
					}
					if (month.Length == 1)
					{
						month = string.Concat("0", month);
					}
					this.finalDate = string.Concat(year, "/", month, "/", day);
					this.GetInfo();
					this.SetRowNo();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		/// <summary>
		/// An empty box shows all rows again. Otherwise each row stays visible only if the trimmed
		/// text is a substring of one of eight columns.
		/// </summary>
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			if (this.textBox1.Text == string.Empty)
			{
				for (int i = 0; i < this.grid1.Rows.Count; i++)
				{
					this.grid1.Rows[i].Visible = true;
				}
			}
			else
			{
				// The text is not empty here, so the last character exists. Setting Text raises
				// TextChanged again, and on that second pass the last character no longer matches.
				if (this.textBox1.Text.Substring(this.textBox1.Text.Length - 1, 1) == "ی")
				{
					this.textBox1.Text = this.textBox1.Text.Replace("ی", "ي");
					// Moves the caret to the end after Text is replaced.
					this.textBox1.Select(this.textBox1.Text.Length, 1);
				}
				for (int j = 0; j < this.grid1.Rows.Count; j++)
				{
					// Contains is case-sensitive and ordinal, and price is matched against the raw
					// Tag, so digits typed without separators still match.
					if (this.grid1["description", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["chequeNo", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["hesabNo", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["girandeh", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["bank", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["sarresidDate", j].Value.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["price", j].Tag.ToString().Contains(this.textBox1.Text.Trim()) || this.grid1["poshtNo", j].Value.ToString().Contains(this.textBox1.Text.Trim()))
					{
						this.grid1.Rows[j].Visible = true;
					}
					else
					{
						this.grid1.Rows[j].Visible = false;
					}
				}
			}
		}
	}
}
