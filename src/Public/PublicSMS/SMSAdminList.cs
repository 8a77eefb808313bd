/*
 * Lists the users joined from SMSModir and users for the current fpCode whose description is
 * appointmentModir, and lets one be picked. Load styles the grid and fills it. A double-click or
 * Enter on a row calls Grid1_Select, which looks up that user's mobile by the hidden pk. When the
 * source is "appointment", it passes sanadPK and that mobile to Class1.SendSMSMolaqatModir. The
 * form closes only when a non-empty mobile is found.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace Public.PublicSMS
{
    public class SMSAdminList : Form
    {
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn name;
        /// <summary>
        /// Only "appointment" leads to a send. With any other value, picking a row that has a
        /// mobile still closes the form, but nothing is sent.
        /// </summary>
        private string source = string.Empty;
        private long sanadPK = 0;
        private System.ComponentModel.IContainer components = null;

        public SMSAdminList(string source, long sanadPK)
        {
            this.source = source;
            this.sanadPK = sanadPK;
            this.InitializeComponent();
        }

        /// <summary>
        /// Filters in code rather than in the query. Every row for the fpCode is fetched, and only
        /// rows with description appointmentModir become grid rows. The name cell joins name and
        /// family with one space, so name A and family B show as "A B".
        /// </summary>
        private void GetInfo()
        {
            DataTable dt = new DataTable();
            //برای فقط گرفتن مدیرانی که دسترسی به تایید رزرو نوبت دارند
            dt = MainAction.PublicSelect("select * from SMSModir inner join users on users.pk = smsmodir.userPK where fpCode = " + PublicVars.fpCode.ToString());
            if (dt.Rows.Count > 0)
            {
                // Adds one grid row per returned row whose description matches.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["description"].ToString() == "appointmentModir")
                    {
                        int r = grid1.Rows.Add();
                        grid1["pk", r].Value = dt.Rows[i]["pk"].ToString();
                        grid1["name", r].Value = dt.Rows[i]["name"].ToString() + " " + dt.Rows[i]["family"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// If the looked-up mobile is empty, the form stays open and nothing is sent, so another
        /// row can be picked.
        /// </summary>
        private void Grid1_Select()
        {
            if (grid1.CurrentCell == null)
                return;
            // A null pk would be turned into 0 by Convert.ToInt64.
            string modirMobile = Class1.GetUserMobile(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value));
            if (modirMobile != string.Empty)
            {
                if (source == "appointment")
                    Class1.SendSMSMolaqatModir(sanadPK, modirMobile);
                this.Close();
            }
        }
        /// <summary>
        /// GridTemplate is applied to the empty grid first, and GetInfo then adds the rows.
        /// </summary>
        private void SMSAdminList_Load(object sender, EventArgs e)
        {
            Class1 c = new Class1();
            c.GridTemplate(this.grid1, "public");
            GetInfo();
        }
        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid1_Select();
        }
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Grid1_Select();
        }

        /// <summary>
        /// KeyPreview is true, so this receives every key pressed anywhere in the form, including
        /// Enter in the grid, and passes its code to MainForm.CallHotWideKey.
        /// </summary>
        private void SMSAdminList_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pk column is hidden and the grid allows no added or deleted rows. The rows shown are
        /// therefore exactly those GetInfo added, and Grid1_Select reads pk by column name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pk = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.pk,
            this.name});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new System.Drawing.Point(0, 0);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new System.Drawing.Size(333, 455);
            this.grid1.TabIndex = 0;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            this.grid1.MouseDoubleClick += new MouseEventHandler(this.grid1_MouseDoubleClick);
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // name
            // 
            nameStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            nameStyle.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.name.DefaultCellStyle = nameStyle;
            this.name.HeaderText = "نام";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 300;
            // 
            // SMSAdminList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(333, 455);
            this.Controls.Add(this.grid1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SMSAdminList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "لیست مدیران پیامکی";
            this.Load += new EventHandler(this.SMSAdminList_Load);
            this.KeyDown += new KeyEventHandler(this.SMSAdminList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
