/*
 * Lists every second-level group beside its first-level name with a tick column, and on save links
 * each product key it was given to each ticked group in the ProductToGroup table. The constructor
 * binds grid1 only after InitializeComponent has created the unbound tik column, so that column
 * sits beside the bound ones. Each link is written through the static Execute, which
 * ProductsToGroups also calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Customization.Web
{
    /// <summary>
    /// Puts the products ticked on the web shop screen (their web keys) into the groups ticked
    /// here, in the web shop's database. Groups a product already has are kept.
    /// </summary>
    public class DefineGroups : Form
    {
        private readonly List<long> prodList;
        private readonly string conStringWeb;
        private DataGridView grid1;
        private Button buttonSave;

        public DefineGroups(List<long> prodList, string conStringWeb)
        {
            this.prodList = prodList;
            this.conStringWeb = conStringWeb;
            InitializeComponent();
            // InitializeComponent must run first, because grid1 exists only after it.
            grid1.DataSource = Public.DBManagement.MainAction.PublicSelectWithConString("select productGroups2.pk as group2PK, productGroups1.name as group1Name, productGroups2.name as group2Name from productGroups1 inner join productGroups2 on productGroups2.group1PK = productGroups1.pk", conStringWeb);
            // group2PK is hidden, but it is still read on save to know which group a ticked row
            // stands for.
            grid1.Columns["group2PK"].Visible = false;
            grid1.Columns["group1Name"].ReadOnly = grid1.Columns["group2Name"].ReadOnly = true;
        }

        private void InitializeComponent()
        {
            grid1 = new DataGridView { Left = 10, Top = 10, Width = 460, Height = 320, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };
            grid1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "tik", HeaderText = "" });
            buttonSave = new Button { Left = 10, Top = 340, Width = 460, Text = "ثبت" };
            buttonSave.Click += buttonSave_Click;
            Controls.AddRange(new Control[] { grid1, buttonSave });
            ClientSize = new System.Drawing.Size(480, 375);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اختصاص کالاها به گروه";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid1.Rows)
            {
                // A cell that was never ticked holds null, which converts to false, so that row is
                // skipped.
                if (!Convert.ToBoolean(row.Cells["tik"].Value))
                    continue;
                foreach (long productPK in prodList)
                {
                    // Deleting before inserting leaves exactly one row for each product and group
                    // pair, even when the product was already in that group. Links to other groups
                    // are untouched. With an empty prodList nothing is written.
                    Execute(conStringWeb, "delete from ProductToGroup where productPK = @productPK and group2PK = @group2PK", productPK, Convert.ToInt64(row.Cells["group2PK"].Value));
                    Execute(conStringWeb, "insert into ProductToGroup (productPK, group2PK) values (@productPK, @group2PK)", productPK, Convert.ToInt64(row.Cells["group2PK"].Value));
                }
            }
            Close();
        }

        internal static void Execute(string conString, string query, long productPK, long group2PK)
        {
            using (SqlConnection connection = new SqlConnection(conString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddWithValue("@productPK", productPK);
                command.Parameters.AddWithValue("@group2PK", group2PK);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
