/*
 * Lets the user pick which user groups of the current fpCode are stored in the cyleniaVahed table,
 * using a grid with a checkbox column. On Load the grid is styled and filled with the groups in
 * name order. On Shown, GetInfo ticks the rows already stored, so it depends on the fill having
 * run first. Saving, by button or F2, requires at least one tick. It then deletes every stored row
 * for the fpCode, inserts one row per ticked group and writes a UsersHistory entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement;
using MainForm;
using System.Data;
using Public;
using DevComponents.DotNetBar;
using System.Resources;
namespace CyleNia.CarDossiers
{
    public class CyleNiaVahed : Form
    {
        private ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Label label1;
        /// <summary>
        /// Checkbox column that marks a group as selected; the hidden pk column holds the group key
        /// as text for matching and saving.
        /// </summary>
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn pk;
        private IContainer components = null;

        public CyleNiaVahed()
        {
            InitializeComponent();
        }
        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the grid does; every key code is
        /// forwarded to the MainForm hot-key handler before F2 or Escape is checked.
        /// </summary>
        private void CarKarshenas_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void GetInfo()
        {
            // Skipped when the grid is empty, for example after Grid1_Refresh found no groups.
            if (grid1.Rows.Count > 0)
            {
                DataTable res = new DataTable();
                res = MainAction.PublicSelect("select * from cyleniaVahed where fpCode = " + PublicVars.fpCode.ToString());
                if (res.Rows.Count < 1)
                {
                }
                else
                {
                    for (int i = 0; i < res.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid1.Rows.Count; j++)
                        {
                            // Keys are compared as strings, so a stored groupPK of 7 matches a pk
                            // cell holding "7"; rows with no stored match keep their unticked
                            // default.
                            if (grid1["pk", j].Value.ToString() == res.Rows[i]["groupPK"].ToString())
                            {
                                grid1["tik", j].Value = true;
                            }
                        }
                    }
                }
            }
        }
        private void Grid1_Refresh()
        {
            // Rows are cleared first so repeated refreshes never duplicate groups.
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select * from userGroups where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
            // With no groups defined the user is warned and the form is closed instead of showing
            // an empty grid.
            if (dt.Rows.Count < 1)
            {
                MessageBox.Show("کاربر گرامی ، هنوز هیچ گروه کاربری تعریف نشده است ، لطفا ابتدا گروهها و کاربران آنها را تعریف نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            else
            {
                // All rows are added in one call, then filled by index in the same order as the
                // query result.
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1["name", i].Value = dt.Rows[i]["name"].ToString();
                    grid1["pk", i].Value = dt.Rows[i]["pk"].ToString();
                }
            }
        }
        private void CarKarshenas_Load(object sender, System.EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            // The template is applied before rows are loaded so the fill lands in a grid that is
            // already set up.
            cls.GridTemplate(grid1, "public");
            Class1.SetLanguageToPersian();
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            this.Grid1_Refresh();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving the current cell away from its row ends any pending checkbox edit, so the
                // loop below reads the latest ticks. It tries the next row, then the previous one,
                // then the same row, and each failure falls through to the next try. With three
                // rows and the current row at index 2, index 3 does not exist, so the cell moves
                // to index 1.
                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
            }
            catch
            {
                try
                {
                    grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex - 1];
                }
                catch
                {
                    try
                    {
                        grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex];
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                bool isTik = false;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // Convert.ToBoolean turns a null cell value into false, so checkboxes never
                    // touched count as unticked.
                    if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                    {
                        isTik = true;
                    }
                }
                if (isTik == false)
                {
                    MessageBox.Show("لطفا حداقل یک گروه را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    grid1.Focus();
                    return;
                }
                // The stored set is replaced as a whole: every old row for this fpCode is deleted
                // before the ticked ones are inserted.
                MainAction.PublicIUD("delete from CyleNiaVahed where fpCode = " + PublicVars.fpCode.ToString());
                if (isTik == true)
                {
                    for (Int64 i = 0; i < grid1.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(grid1["tik", (int)i].Value) == true)
                        {
                            // The same shared MainDB.CyleNiaVahed object is reset and refilled for
                            // each ticked row before its Insert.
                            MainDB.CyleNiaVahed.Reset();
                            MainDB.CyleNiaVahed.CyleNiaVahed_fpCode = PublicVars.fpCode;
                            MainDB.CyleNiaVahed.CyleNiaVahed_groupPK = Convert.ToInt64(grid1["pk", (int)i].Value);
                            MainDB.CyleNiaVahed.Insert(PublicVars.publicConString);
                        }
                    }
                    // One history entry is written per save, not one per inserted group.
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
                    MainDB.UsersHistory.UsersHistory_description = "تغییر واحد های تعمیراتی";
                    MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "cyleNiaVahed";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    Class1.SuccessMessage();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                try
                {
                    if (grid1.Rows.Count > 0)
                    {
                        // Space flips the current row's tick, so a cell with a null value becomes
                        // true.
                        if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                        }
                        else
                        {
                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        try
                        {
                            // On the last row the target is column 2 instead of the next row; if
                            // the move fails, the exception is swallowed and the tick change still
                            // stands.
                            if ((grid1.Rows.Count - 1) == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, (int)grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[1, (int)grid1.CurrentCell.RowIndex + 1];
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message);
                }
            }
        }
        /// <summary>
        /// Shown fires after Load, so the rows that GetInfo ticks already exist.
        /// </summary>
        private void CyleNiaVahed_Shown(object sender, EventArgs e)
        {
            this.GetInfo();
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
        /// Columns are added in the order tik, name, pk, which gives the indices 0, 1 and 2 that
        /// buttonX1_Click and grid1_KeyDown use when they address cells by number.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CyleNiaVahed));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.buttonX1 = new ButtonX();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new Label();
            this.tik = new DataGridViewCheckBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new Size(24, 24);
            this.buttonX1.ImagePosition = eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(12, 474);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(330, 57);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.name,
            this.pk});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.WindowText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.EnableHeadersVisualStyles = false;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(1, 41);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.grid1.RowHeadersVisible = false;
            this.grid1.RowHeadersWidth = 4;
            this.grid1.Size = new Size(352, 422);
            this.grid1.TabIndex = 8;
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(23, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(319, 29);
            this.label1.TabIndex = 12;
            this.label1.Text = "لطفا واحدهای تعمیراتی تعمیرگاه را مشخص نمائید";
            // 
            // tik
            // 
            this.tik.FillWeight = 8F;
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            // 
            // name
            // 
            this.name.FillWeight = 92F;
            this.name.HeaderText = "نام واحد";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "Column3";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // CyleNiaVahed
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(354, 540);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CyleNiaVahed";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "واحد های تعمیراتی";
            this.Load += new EventHandler(this.CarKarshenas_Load);
            this.Shown += new EventHandler(this.CyleNiaVahed_Shown);
            this.KeyDown += new KeyEventHandler(this.CarKarshenas_KeyDown);
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
