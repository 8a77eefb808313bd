/*
 * Edits which contacts each user group has in the AccessCustomers table for the current fpCode.
 * Load binds the groups to the combo and fills the grid with contacts, both checkboxes unticked.
 * ShowGroup then ticks them from the selected group's saved rows. The button deletes that group's
 * saved rows and inserts one row for each ticked box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Which persons (contacts) a group of users reaches in the current fiscal period
    /// (AccessCustomers): a row a group, contact and use, the use being "report" (seen in
    /// reports) or "crud" (used in documents), as Class1.DetermineAccessCustomers names them.
    /// </summary>
    public class UsersCustomersAccess : UserControl
    {
        private ComboBox comboBox1;
        private DataGridView grid1;
        private DataGridViewTextBoxColumn pk;
        private DataGridViewTextBoxColumn name;
        private DataGridViewCheckBoxColumn report;
        private DataGridViewCheckBoxColumn crud;
        private Button button1;
        /// <summary>
        /// True while the load handler binds the combo, so the SelectedIndexChanged events raised
        /// by binding skip ShowGroup before the grid is filled.
        /// </summary>
        private bool loading;

        public UsersCustomersAccess()
        {
            InitializeComponent();
        }

        private void UsersCustomersAccess_Load(object sender, EventArgs e)
        {
            // With no connection string nothing is loaded, and the control stays empty.
            if (Public.PublicVars.publicConString == null || Public.PublicVars.publicConString == string.Empty)
                return;
            loading = true;
            comboBox1.DisplayMember = "name";
            comboBox1.ValueMember = "pk";
            comboBox1.DataSource = Public.ParamSql.Select("select pk, name from userGroups where fpCode = @p0 order by pk", Public.PublicVars.fpCode);
            grid1.Rows.Clear();
            foreach (DataRow row in Public.ParamSql.Select("select pk, haname, haFamily, hoName from contacts where fpCode = @p0 order by code", Public.PublicVars.fpCode).Rows)
                grid1.Rows.Add(row["pk"], (row["haname"] + " " + row["haFamily"] + " " + row["hoName"]).Trim(), false, false);
            loading = false;
            // Called once here because ShowGroup was skipped for the selection changes made during
            // loading.
            ShowGroup();
        }

        private long GroupPK()
        {
            // Gives 0 when nothing is selected or the value is still the whole bound row.
            // button1_Click treats 0 as no group and saves nothing.
            if (comboBox1.SelectedValue == null || comboBox1.SelectedValue is DataRowView)
                return 0;
            return Convert.ToInt64(comboBox1.SelectedValue);
        }

        private void ShowGroup()
        {
            DataTable dt = Public.ParamSql.Select("select contactPK, value from AccessCustomers where userGroupPK = @p0 and fpCode = @p1", GroupPK(), Public.PublicVars.fpCode);
            foreach (DataGridViewRow gridRow in grid1.Rows)
            {
                // Matches this contact against the rows already fetched. A contact with no saved
                // row gets both boxes unticked.
                gridRow.Cells["report"].Value = dt.Select("contactPK = " + gridRow.Cells["pk"].Value + " and value = 'report'").Length > 0;
                gridRow.Cells["crud"].Value = dt.Select("contactPK = " + gridRow.Cells["pk"].Value + " and value = 'crud'").Length > 0;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                ShowGroup();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            long groupPK = GroupPK();
            if (groupPK == 0)
                return;
            // Commits a checkbox still being edited, so its tick is read below.
            grid1.EndEdit();
            // Delete then insert makes the saved rows match exactly what is ticked. A contact with
            // both boxes ticked gets two rows, and userPK is written as 0.
            Public.ParamSql.Execute("delete from AccessCustomers where userGroupPK = @p0 and fpCode = @p1", groupPK, Public.PublicVars.fpCode);
            foreach (DataGridViewRow row in grid1.Rows)
            {
                foreach (string value in new[] { "report", "crud" })
                {
                    if (Convert.ToBoolean(row.Cells[value].Value))
                        Public.ParamSql.Execute("insert into AccessCustomers (value, userGroupPK, fpCode, userPK, contactPK) values (@p0, @p1, @p2, 0, @p3)",
                            value, groupPK, Public.PublicVars.fpCode, Convert.ToInt64(row.Cells["pk"].Value));
                }
            }
            Public.Class1.SuccessMessage();
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.grid1 = new DataGridView();
            this.pk = new DataGridViewTextBoxColumn();
            this.name = new DataGridViewTextBoxColumn();
            this.report = new DataGridViewCheckBoxColumn();
            this.crud = new DataGridViewCheckBoxColumn();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.comboBox1.Dock = DockStyle.Top;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.Yes;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.pk.Name = "pk";
            this.pk.Visible = false;
            this.name.Name = "name";
            this.name.HeaderText = "شخص";
            this.name.ReadOnly = true;
            this.name.Width = 300;
            this.report.Name = "report";
            this.report.HeaderText = "گزارش";
            this.crud.Name = "crud";
            this.crud.HeaderText = "ثبت اسناد";
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.pk, this.name, this.report, this.crud });
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Name = "button1";
            this.button1.Size = new Size(150, 40);
            this.button1.Text = "ثبت";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Name = "UsersCustomersAccess";
            this.Size = new Size(800, 500);
            this.Load += new EventHandler(this.UsersCustomersAccess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
