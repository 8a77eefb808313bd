/*
 * Lists and adds pricing rules for the current fiscal period, each rule tied to a brand, a second
 * brand and a goods group. Each of these three combos has a parallel key list, filled once on
 * load, whose first entry is an "all" item with key 0. A new rule stores the keys at the combos'
 * selected indexes together with the typed quantity, method, amount and special price. The grid is
 * rebound from the database after every insert or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Dynamic pricing rules (PooyaPricing) of the fiscal period: for a brand, second brand and
    /// group of goods, the quantity, method, amount or percent and special price a rule sets. Rules
    /// are added and removed here; each is one PooyaPricing row.
    /// </summary>
    public class PooyaPricing : Form
    {
        private ComboBox comboBrand1, comboBrand2, comboGroup, comboType, comboPercentStatic;
        private NumericTextBox.NTextBox nTextQuantity, nTextPrice, nTextSpPrice;
        private TextBox textMethod;
        private Button buttonAdd, buttonDelete;
        private DataGridView grid1;
        /// <summary>
        /// Each list is parallel to its combo, so keys[combo.SelectedIndex] is the key of the shown
        /// item.
        /// </summary>
        private List<long> brand1PK = new List<long>(), brand2PK = new List<long>(), groupPK = new List<long>();

        public PooyaPricing()
        {
            Text = "قیمت گذاری پویا";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 900;
            Height = 520;
            FlowLayoutPanel panel1 = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 70 };
            comboBrand1 = Combo(panel1, "برند");
            comboBrand2 = Combo(panel1, "برند 2");
            comboGroup = Combo(panel1, "گروه");
            comboType = Combo(panel1, "نوع");
            comboType.Items.AddRange(new object[] { "کالا", "خدمات" });
            comboType.SelectedIndex = 0;
            nTextQuantity = Numeric(panel1, "تعداد");
            textMethod = new TextBox { Width = 80 };
            panel1.Controls.Add(new Label { Text = "روش", AutoSize = true });
            panel1.Controls.Add(textMethod);
            nTextPrice = Numeric(panel1, "مبلغ/درصد");
            comboPercentStatic = Combo(panel1, "درصدی/ثابت");
            comboPercentStatic.Items.AddRange(new object[] { "درصدی", "ثابت" });
            comboPercentStatic.SelectedIndex = 0;
            nTextSpPrice = Numeric(panel1, "قیمت ویژه");
            buttonAdd = new Button { Text = "ثبت", Width = 70 };
            buttonDelete = new Button { Text = "حذف", Width = 70 };
            panel1.Controls.Add(buttonAdd);
            panel1.Controls.Add(buttonDelete);
            grid1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Controls.Add(grid1);
            Controls.Add(panel1);
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete.Click += buttonDelete_Click;
            Load += PooyaPricing_Load;
        }

        /// <summary>
        /// Adds a caption label before the combo so the flow panel keeps the two together.
        /// </summary>
        private static ComboBox Combo(Control panel, string title)
        {
            ComboBox combo = new ComboBox { Width = 110, DropDownStyle = ComboBoxStyle.DropDownList };
            panel.Controls.Add(new Label { Text = title, AutoSize = true });
            panel.Controls.Add(combo);
            return combo;
        }

        private static NumericTextBox.NTextBox Numeric(Control panel, string title)
        {
            // Starts at "0" so an untouched box still converts to a number.
            NumericTextBox.NTextBox box = new NumericTextBox.NTextBox { Width = 80, Text = "0" };
            panel.Controls.Add(new Label { Text = title, AutoSize = true });
            panel.Controls.Add(box);
            return box;
        }

        private static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // SqlDataAdapter.Fill opens and closes the connection itself, so the connection is
                // not opened here.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Index 0 is always "all" with key 0, and the rows follow in the query's order. For brands
        /// A (pk 7) and B (pk 3), the items are [all, A, B] and the keys are [0, 7, 3]. Nothing is
        /// cleared first, so a second call would append and put the keys out of step with nothing
        /// lost from either list.
        /// </summary>
        private static void Fill(ComboBox combo, List<long> keys, string query)
        {
            combo.Items.Add("همه");
            keys.Add(0);
            foreach (DataRow row in Select(query).Rows)
            {
                combo.Items.Add(row["name"].ToString());
                keys.Add(Convert.ToInt64(row["pk"]));
            }
            // Selecting index 0 makes the key lists always indexable from the start.
            combo.SelectedIndex = 0;
        }

        private void PooyaPricing_Load(object sender, EventArgs e)
        {
            Fill(comboBrand1, brand1PK, "select pk, name from brand where fpCode = @fpCode order by name");
            Fill(comboBrand2, brand2PK, "select pk, name from brand2 where fpCode = @fpCode order by name");
            Fill(comboGroup, groupPK, "select pk, name from productGroupLevel where fpCode = @fpCode order by name");
            Grid1_Refresh();
        }

        private void Grid1_Refresh()
        {
            // The columns are generated from the aliases, which become the headers. The left joins
            // keep a rule whose key has no matching row, showing an empty name.
            grid1.DataSource = Select("select PooyaPricing.pk, brand.name as [برند], brand2.name as [برند 2], productGroupLevel.name as [گروه], PooyaPricing.type as [نوع], kaQuantity as [تعداد], kaMethod as [روش], kaPrice as [مبلغ/درصد], kaPercentStatic as [درصدی/ثابت], spPrice as [قیمت ویژه] from PooyaPricing left join brand on brand.pk = PooyaPricing.brand1PK left join brand2 on brand2.pk = PooyaPricing.brand2PK left join productGroupLevel on productGroupLevel.pk = PooyaPricing.dastehPK where PooyaPricing.fpCode = @fpCode order by PooyaPricing.pk");
            // The hidden pk column stays in the grid because delete reads the rule's key from it.
            grid1.Columns["pk"].Visible = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Public.DBManagement.MainDB.PooyaPricing rule = new Public.DBManagement.MainDB.PooyaPricing();
            rule.Reset();
            rule.fpCode = PublicVars.fpCode;
            // The combos are drop-down lists with index 0 selected on load, so the index is always
            // in range for the parallel list.
            rule.brand1PK = brand1PK[comboBrand1.SelectedIndex];
            rule.brand2PK = brand2PK[comboBrand2.SelectedIndex];
            rule.dastehPK = groupPK[comboGroup.SelectedIndex];
            // The type and the percent/static choice are stored as the combo's shown text, not as
            // an index.
            rule.type = comboType.Text;
            rule.kaQuantity = Convert.ToDouble(nTextQuantity.Text.Replace(",", "") == string.Empty ? "0" : nTextQuantity.Text.Replace(",", ""));
            rule.kaMethod = textMethod.Text.Trim();
            rule.kaPrice = Convert.ToDouble(nTextPrice.Text.Replace(",", "") == string.Empty ? "0" : nTextPrice.Text.Replace(",", ""));
            rule.kaPercentStatic = comboPercentStatic.Text;
            rule.spPrice = Convert.ToDouble(nTextSpPrice.Text.Replace(",", "") == string.Empty ? "0" : nTextSpPrice.Text.Replace(",", ""));
            rule.Insert(PublicVars.publicConString);
            Grid1_Refresh();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // With no row chosen nothing is deleted.
            if (grid1.CurrentRow == null)
            {
                return;
            }
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("delete from PooyaPricing where pk = @pk", con))
            {
                // The key comes from the hidden pk column of the bound table.
                cmd.Parameters.AddWithValue("@pk", Convert.ToInt64(grid1.CurrentRow.Cells["pk"].Value));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            Grid1_Refresh();
        }
    }
}
