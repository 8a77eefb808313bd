/*
 * Inserts a batch of child groups under one root group of productGroupLevel. Load fills comboBox1
 * with the root groups (parent 0) of the current fpCode. The button inserts one row per non-blank
 * line of textBox1 through the shared ProductGroupLevel record, then shows a success message and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Product
{
    /// <summary>
    /// Adds many second-level groups at once: the names typed one per line become children of the
    /// chosen root group (productGroupLevel), of the root's type.
    /// </summary>
    public class GroupLevel2Insert : Form
    {
        private ComboBox comboBox1;
        private TextBox textBox1;
        private Button button1;
        /// <summary>
        /// rootPK and rootType are filled in the same order as comboBox1's items, so the selected
        /// index finds the chosen root's pk and type.
        /// </summary>
        private List<long> rootPK = new List<long>();
        private List<long> rootType = new List<long>();

        public GroupLevel2Insert()
        {
            Text = "ایجاد گروه های سطح دوم";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 400;
            Height = 400;
            comboBox1 = new ComboBox { Left = 12, Top = 12, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };
            textBox1 = new TextBox { Left = 12, Top = 42, Width = 360, Height = 270, Multiline = true, ScrollBars = ScrollBars.Vertical };
            button1 = new Button { Left = 12, Top = 320, Width = 100, Text = "ثبت" };
            Controls.Add(comboBox1);
            Controls.Add(textBox1);
            Controls.Add(button1);
            button1.Click += button1_Click;
            Load += GroupLevel2Insert_Load;
        }

        private void GroupLevel2Insert_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select pk, name, type from productGroupLevel where fpCode = @fpCode and parent = 0 order by name", con))
            {
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                comboBox1.Items.Add(row["name"].ToString());
                rootPK.Add(Convert.ToInt64(row["pk"]));
                rootType.Add(Convert.ToInt64(row["type"]));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without a chosen root nothing is inserted.
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گروه اصلی را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (string line in textBox1.Lines)
            {
                // Blank lines are skipped and the rest are trimmed. For example, the lines "A", ""
                // and " B " insert two groups, named A and B.
                if (line.Trim() == string.Empty)
                {
                    continue;
                }
                // The shared ProductGroupLevel record is reset and refilled for each line.
                // maxNumberWithConString is called again after the previous line's insert to give
                // this row's pk.
                Public.DBManagement.MainDB.ProductGroupLevel.Reset();
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_pk = Class1.maxNumberWithConString("pk", "productGroupLevel", PublicVars.publicConString);
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_parent = rootPK[comboBox1.SelectedIndex];
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_name = line.Trim();
                // The child takes the root's type.
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_type = rootType[comboBox1.SelectedIndex];
                Public.DBManagement.MainDB.ProductGroupLevel.productGroupLevel_FPCode = PublicVars.fpCode;
                Public.DBManagement.MainDB.ProductGroupLevel.Insert(PublicVars.publicConString);
            }
            // This is reached even when every line was blank, so the message shows and the form
            // closes with nothing inserted.
            Class1.SuccessMessage();
            Close();
        }
    }
}
