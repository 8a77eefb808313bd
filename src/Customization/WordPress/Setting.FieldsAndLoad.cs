/*
 * Setting_Load prepares the ProductImages columns and reads the settingWP row for the current
 * fpCode. When that row exists, it fills the connection boxes, builds conStringWeb and the ftp
 * fields from them, and then calls Rad10_Refresh and LoadInfo. Grid1_Refresh copies every row of
 * the shop's products table into grid1. Grid1_Select reads the product under grid1's current cell
 * into the editors and ticks its groups in grid3. Both work through conStringWeb, so they reach a
 * shop only after Setting_Load has found a setting. Select is the parameterized reader used
 * against either database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Customization.WordPress
{
    // The parts of the WordPress shop's setting screen that no file held: its fields (the same
    // controls as DalriRia.Setting's, whose code this screen shares), its constructor, the
    // loading of its settings (settingWP: the shop database's server, name, user and password),
    // the list of the shop's products and the reading of one of them into the editors.
    public partial class Setting : Form
    {
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.TextBox textBox13;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pkWeb3;
        private System.Windows.Forms.DataGridViewTextBoxColumn group1_3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox6;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox14;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk4;
        private System.Windows.Forms.DataGridViewTextBoxColumn value4;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProperty4;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.TextBox textBox8;
        private Telerik.WinControls.UI.RadListView radListView1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripTextBox productSearchBox;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn pkHesabdari;
        private System.Windows.Forms.DataGridViewTextBoxColumn pkWeb;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.ToolStripMenuItem ProductsToGroupsBtn;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.ToolStripMenuItem کالاهایانتخابشدهراغیرفعالکنToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik7;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelCode7;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList10;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList4;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList3;
        /// <summary>
        /// Stays empty until Setting_Load finds a settingWP row.
        /// </summary>
        private string conStringWeb = string.Empty;
        private long ownerPK = 0L;
        private string ftpHost = string.Empty;
        private string ftpUserName = string.Empty;
        private string ftpPassword = string.Empty;
        private string ftpFolder = string.Empty;
        /// <summary>
        /// One row per picture of the current product. Its columns are added in Setting_Load, and
        /// Grid1_Select empties it when a product is found.
        /// </summary>
        private DataTable ProductImages = new DataTable();
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private DevComponents.Editors.IpAddressInput ipAddressInput1;
        private System.Windows.Forms.DataGridViewTextBoxColumn group2_3;
        private System.ComponentModel.IContainer components = null;

        public Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the shop's database setting; the shop's connection is made from it (the SQL
        /// Server connection goes wherever the program's SQL connections go), and its host, user
        /// and password are also the FTP ones the update uses.
        /// </summary>
        private void Setting_Load(object sender, EventArgs e)
        {
            // The check keeps the columns from being added a second time if Setting_Load runs
            // again, since a duplicate column name would throw.
            if (ProductImages.Columns.Count == 0)
            {
                ProductImages.Columns.Add("index", typeof(int));
                ProductImages.Columns.Add("fileName", typeof(string));
                ProductImages.Columns.Add("status", typeof(string));
                ProductImages.Columns.Add("pkweb", typeof(long));
                ProductImages.Columns.Add("image", typeof(byte[]));
                ProductImages.Columns.Add("alttext", typeof(string));
            }
            // The setting is read from the program's own database, not from the shop's.
            DataTable dt = Select(PublicVars.publicConString, "select * from settingWP where fpCode = @fpCode", new SqlParameter("@fpCode", PublicVars.fpCode));
            // Without a row, conStringWeb stays empty and neither Rad10_Refresh nor LoadInfo runs.
            if (dt.Rows.Count > 0)
            {
                textBox4.Text = dt.Rows[0]["username"].ToString();
                textBox3.Text = dt.Rows[0]["password"].ToString();
                textBox5.Text = dt.Rows[0]["dbName"].ToString();
                ipAddressInput1.Text = dt.Rows[0]["ip"].ToString();
                // Set before the two calls below. For example, ip H, database D, user U and
                // password P give "Data Source=H;Initial Catalog=D;User ID=U;Password=P".
                conStringWeb = "Data Source=" + ipAddressInput1.Text + ";Initial Catalog=" + textBox5.Text + ";User ID=" + textBox4.Text + ";Password=" + textBox3.Text;
                ftpHost = ipAddressInput1.Text;
                ftpUserName = textBox4.Text;
                ftpPassword = textBox3.Text;
                Rad10_Refresh();
                LoadInfo();
            }
        }

        private void Grid1_Refresh()
        {
            try
            {
                // Rows are cleared first, so a failed query leaves grid1 empty and the error is
                // shown as a message.
                grid1.Rows.Clear();
                DataTable dt = MainAction.PublicSelectWithConString("select * from products order by name ", conStringWeb);
                if (dt.Rows.Count > 0)
                {
                    // Adds all rows in one call and then fills them by index, so grid row i holds
                    // table row i. The shop's pk goes into pkWeb, and pkHesabdari is copied as
                    // stored.
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pkHesabdari", i].Value = dt.Rows[i]["pkHesabdari"];
                        grid1["pkWeb", i].Value = dt.Rows[i]["pk"];
                        grid1["code", i].Value = dt.Rows[i]["code"];
                        grid1["name", i].Value = dt.Rows[i]["name"];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the current product of grid1 in the editors, with its groups ticked in grid3.
        /// </summary>
        private void Grid1_Select()
        {
            try
            {
                // grid3 is reset before anything else, so with no current cell every group shows
                // unticked on white.
                for (int i = 0; i < grid3.Rows.Count; i++)
                {
                    grid3["tik3", i].Value = false;
                    grid3.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                if (grid1.CurrentCell == null)
                    return;
                // A row with no pkWeb value falls back to 0. When no products row matches the key,
                // the editors keep what they showed before and only the group ticks are refreshed.
                object pkWeb = grid1["pkWeb", grid1.CurrentCell.RowIndex].Value ?? 0L;
                DataTable dt = Select(conStringWeb, "select * from products where pk = @pk", new SqlParameter("@pk", pkWeb));
                if (dt.Rows.Count > 0)
                {
                    // checkBox1 is ticked only when active reads as the text "1".
                    checkBox1.Checked = dt.Rows[0]["active"].ToString() == "1";
                    nTextBox1.Text = dt.Rows[0]["Price"].ToString();
                    nTextBox2.Text = dt.Rows[0]["Percent"].ToString();
                    textBox6.Text = dt.Rows[0]["shortDescription"].ToString();
                    textBox7.Text = dt.Rows[0]["longDescription"].ToString();
                    textBox13.Text = dt.Rows[0]["englishName"].ToString();
                    textBox14.Text = dt.Rows[0]["ersal"].ToString();
                    textBox15.Text = dt.Rows[0]["quarantee"].ToString();
                    // The picture list and ProductImages are emptied, so the previous product's
                    // pictures do not remain.
                    ProductImages.Rows.Clear();
                    radListView1.Items.Clear();
                }
                // Each group row of the product is compared with each grid3 row by key as text. A
                // match is ticked and painted yellow, and a link to a group not in grid3 is
                // ignored.
                DataTable groups = Select(conStringWeb, "select * from productToGroup where productPK = @pk", new SqlParameter("@pk", pkWeb));
                for (int j = 0; j < groups.Rows.Count; j++)
                {
                    for (int k = 0; k < grid3.Rows.Count; k++)
                    {
                        if (groups.Rows[j]["group2PK"].ToString() == grid3["pkWeb3", k].Value?.ToString())
                        {
                            grid3["tik3", k].Value = true;
                            grid3.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The adapter opens and closes the connection itself during Fill. The table is returned
        /// while the using blocks dispose of the command and the connection.
        /// </summary>
        private static DataTable Select(string conString, string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(conString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        public static Image resizeImage(Image imgToResize, Size size)
        {
            // The Bitmap constructor scales the picture to exactly the given width and height, so
            // a size with another aspect ratio stretches it. The source image is left as it is.
            return new Bitmap(imgToResize, size);
        }
    }
}
