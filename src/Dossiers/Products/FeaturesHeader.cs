/*
 * Keeps the list of feature headings (featuresHeader rows) for the current fpCode, adding new
 * names and deleting unused ones. The list box is rebuilt from the headers table after every
 * change, item for item, so a selected index always points at the row with the same index in
 * headers. Adding trims the typed name, refuses one already stored for this fpCode, and inserts
 * through the MainDB record type. Deleting is refused while any features row still points at the
 * heading's pk.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Dossiers.Products
{
    /// <summary>
    /// The headings that product features are grouped under (featuresHeader): added by name, and
    /// removed while no feature uses them.
    /// </summary>
    public class FeaturesHeader : Form
    {
        private ListBox listBox1;
        private TextBox textBox1;
        private Button button1, button2;
        /// <summary>
        /// Holds pk and name in the same order as the items of listBox1. button2_Click turns the
        /// list selection into a pk by using this index match.
        /// </summary>
        private DataTable headers = new DataTable();

        public FeaturesHeader()
        {
            Text = "سرگروه ویژگی ها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 380;
            textBox1 = new TextBox { Left = 12, Top = 12, Width = 320 };
            button1 = new Button { Left = 232, Top = 42, Width = 100, Text = "ثبت" };
            button2 = new Button { Left = 12, Top = 42, Width = 100, Text = "حذف" };
            listBox1 = new ListBox { Left = 12, Top = 75, Width = 320, Height = 250 };
            Controls.AddRange(new Control[] { textBox1, button1, button2, listBox1 });
            button1.Click += button1_Click;
            button2.Click += button2_Click;
            // The list is filled on Load, after the constructor has created and placed every
            // control.
            Load += (s, e) => List1_Refresh();
        }

        private static DataTable Run(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // Bound on every call, so a query can use @fpCode without passing it; the features
                // check in button2_Click does not use it.
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private void List1_Refresh()
        {
            // Replacing headers before the list is rebuilt keeps the two in step; both are sorted
            // by name.
            headers = Run("select pk, name from featuresHeader where fpCode = @fpCode order by name");
            listBox1.Items.Clear();
            foreach (DataRow row in headers.Rows)
            {
                listBox1.Items.Add(row["name"].ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty or all-space entry does nothing and shows no message.
            string name = textBox1.Text.Trim();
            if (name == string.Empty)
            {
                return;
            }
            // The duplicate test covers only the current fpCode, so the same name may exist under
            // another fiscal period.
            if (Run("select pk from featuresHeader where fpCode = @fpCode and name = @p0", name).Rows.Count > 0)
            {
                MessageBox.Show("این نام قبلا ثبت شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Public.DBManagement.MainDB.FeaturesHeader header = new Public.DBManagement.MainDB.FeaturesHeader();
            header.Reset();
            header.name = name;
            header.fpCode = PublicVars.fpCode;
            header.Insert(PublicVars.publicConString);
            // The box is cleared only after Insert returns, so if the insert throws, the typed
            // name is kept.
            textBox1.Text = string.Empty;
            List1_Refresh();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }
            // The pk is read from the position in headers, which holds only because List1_Refresh
            // fills both in the same pass.
            long pk = Convert.ToInt64(headers.Rows[listBox1.SelectedIndex]["pk"]);
            // This check is not limited to fpCode: a features row in any period that points at
            // this pk blocks the delete.
            if (Run("select pk from features where headerPK = @p0", pk).Rows.Count > 0)
            {
                MessageBox.Show("این سرگروه دارای ویژگی است و قابل حذف نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Run is not used here because a delete returns no rows, so the command is run with an
            // explicit Open and ExecuteNonQuery.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("delete from featuresHeader where pk = @p0", con))
            {
                cmd.Parameters.AddWithValue("@p0", pk);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            List1_Refresh();
        }
    }
}
