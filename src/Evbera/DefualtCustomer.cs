/*
 * Lets the user pick the fiscal period's default customer. On load, the drop-down is filled from
 * the period's contacts, with each row's pk kept in combo1PK at the same index, and the stored
 * choice is preselected. On confirm, the chosen pk goes to EvberaSetting.Save, which creates the
 * period's settingEvberaMale row if none exists and then updates the column. EvberaSetting.Select
 * binds @fpCode on every query it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Evbera
{
    /// <summary>
    /// The customer a new Evbera invoice starts with: settingEvberaMale.defualtCustomer of the
    /// fiscal period (its one row is made when missing).
    /// </summary>
    public class DefualtCustomer : Form
    {
        private ComboBox comboBox1;
        private Button button1;
        /// <summary>
        /// Parallel to comboBox1.Items, since both are appended in the same loop, so a combo index
        /// maps directly to a contact pk.
        /// </summary>
        private List<long> combo1PK = new List<long>();

        public DefualtCustomer()
        {
            Text = "مشتری پیش فرض";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 400;
            Height = 130;
            comboBox1 = new ComboBox { Left = 12, Top = 12, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };
            button1 = new Button { Left = 12, Top = 45, Width = 100, Text = "ثبت" };
            Controls.Add(comboBox1);
            Controls.Add(button1);
            button1.Click += button1_Click;
            Load += DefualtCustomer_Load;
        }

        private void DefualtCustomer_Load(object sender, EventArgs e)
        {
            DataTable contacts = EvberaSetting.Select("select pk, HAFamily, HAName, HOName from contacts where fpCode = @fpCode order by HAFamily, HAName");
            foreach (DataRow row in contacts.Rows)
            {
                comboBox1.Items.Add((row["HAFamily"] + " " + row["HAName"] + " " + row["HOName"]).Trim());
                combo1PK.Add(Convert.ToInt64(row["pk"]));
            }
            DataTable setting = EvberaSetting.Select("select defualtCustomer from settingEvberaMale where fpCode = @fpCode");
            if (setting.Rows.Count > 0 && setting.Rows[0]["defualtCustomer"] != DBNull.Value)
            {
                // If the stored pk is not among the loaded contacts, IndexOf gives -1, which
                // leaves nothing selected.
                comboBox1.SelectedIndex = combo1PK.IndexOf(Convert.ToInt64(setting.Rows[0]["defualtCustomer"]));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Also reached when the stored default customer was not found on load.
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا مشتری را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // @p0 is bound to the first value, here the pk at the selected index.
            EvberaSetting.Save("defualtCustomer = @p0", combo1PK[comboBox1.SelectedIndex]);
            Close();
        }
    }

    /// <summary>
    /// The one settingEvberaMale row of the fiscal period, read and written by the Evbera
    /// settings dialogs.
    /// </summary>
    static class EvberaSetting
    {
        public static DataTable Select(string query)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // Added even when the query text does not mention @fpCode.
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Sets the given columns ("a = @p0, b = @p1") on the period's row, making the row first
        /// when there is none.
        /// </summary>
        public static void Save(string assignments, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // The check runs through Select on its own connection. The insert happens only
                // when no row matched, so the update below has a row to target.
                if (Select("select pk from settingEvberaMale where fpCode = @fpCode").Rows.Count < 1)
                {
                    using (SqlCommand insert = new SqlCommand("insert into settingEvberaMale (fpCode) values (@fpCode)", con))
                    {
                        insert.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                        insert.ExecuteNonQuery();
                    }
                }
                using (SqlCommand cmd = new SqlCommand("update settingEvberaMale set " + assignments + " where fpCode = @fpCode", con))
                {
                    cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                    // Placeholders are named by position: Save("a = @p0, b = @p1", 5, 7) binds @p0
                    // to 5 and @p1 to 7, so the assignments must use these names in this order.
                    for (int i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
