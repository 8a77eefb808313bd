/*
 * Loads every second-level group, labelled with its first-level name, into a drop-down list.
 * Picking a group loads the products whose owner is ownerPK into grid1, with a tik column set from
 * ProductToGroup. Saving walks grid1 and, through DefineGroups.Execute, deletes each listed
 * product's link to the selected group and inserts it again only when the product is ticked.
 * Products of other owners and links to other groups are left as they are. Setting DataSource in
 * the constructor selects the first group when groups has rows, which fills the grid through
 * SelectedIndexChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Customization.Web
{
    /// <summary>
    /// Shows one web shop group with the owner's products, ticked where the product is in the
    /// group; saving makes the group hold exactly the ticked products of this owner.
    /// </summary>
    public class ProductsToGroups : Form
    {
        private readonly string conStringWeb;
        private readonly long ownerPK;
        private ComboBox comboBox1;
        private DataGridView grid1;
        private Button buttonSave;
        private DataTable groups;

        public ProductsToGroups(string conStringWeb, string webName, long ownerPK)
        {
            this.conStringWeb = conStringWeb;
            this.ownerPK = ownerPK;
            InitializeComponent();
            Text = "کالاهای گروه - " + webName;
            // The concatenated name shows both levels in one entry, with the two names joined by "
            // - ".
            groups = Public.DBManagement.MainAction.PublicSelectWithConString("select productGroups2.pk as group2PK, productGroups1.name + ' - ' + productGroups2.name as name from productGroups1 inner join productGroups2 on productGroups2.group1PK = productGroups1.pk", conStringWeb);
            comboBox1.DisplayMember = "name";
            comboBox1.ValueMember = "group2PK";
            comboBox1.DataSource = groups;
        }

        private void InitializeComponent()
        {
            comboBox1 = new ComboBox { Left = 10, Top = 10, Width = 460, DropDownStyle = ComboBoxStyle.DropDownList };
            grid1 = new DataGridView { Left = 10, Top = 40, Width = 460, Height = 290, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };
            buttonSave = new Button { Left = 10, Top = 340, Width = 460, Text = "ثبت" };
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            buttonSave.Click += buttonSave_Click;
            Controls.AddRange(new Control[] { comboBox1, grid1, buttonSave });
            ClientSize = new System.Drawing.Size(480, 375);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private long Group2PK
        {
            // Reads the key by position, since the combo box is bound to this same table. It needs
            // a selection: at SelectedIndex -1 the row lookup throws.
            get { return Convert.ToInt64(groups.Rows[comboBox1.SelectedIndex]["group2PK"]); }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is empty or being rebound, and Group2PK cannot be
            // read then.
            if (comboBox1.SelectedIndex < 0)
                return;
            DataTable dt = Public.DBManagement.MainAction.PublicSelectWithConString("select pk, name from products where owner = " + ownerPK + " order by name", conStringWeb);
            DataTable inGroup = Public.DBManagement.MainAction.PublicSelectWithConString("select productPK from ProductToGroup where group2PK = " + Group2PK, conStringWeb);
            // tik is added as a bool column before binding, so the grid shows it as a check box.
            dt.Columns.Add("tik", typeof(bool));
            foreach (DataRow row in dt.Rows)
                row["tik"] = inGroup.Select("productPK = " + row["pk"]).Length > 0;
            grid1.DataSource = dt;
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["name"].ReadOnly = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid1.Rows)
            {
                long productPK = Convert.ToInt64(row.Cells["pk"].Value);
                // Every listed product's link to this group is removed first. Unticking therefore
                // drops the link, and ticking leaves exactly one.
                DefineGroups.Execute(conStringWeb, "delete from ProductToGroup where productPK = @productPK and group2PK = @group2PK", productPK, Group2PK);
                if (Convert.ToBoolean(row.Cells["tik"].Value))
                    DefineGroups.Execute(conStringWeb, "insert into ProductToGroup (productPK, group2PK) values (@productPK, @group2PK)", productPK, Group2PK);
            }
            Close();
        }
    }
}
