/*
 * Loads, previews and saves the header picture for one source in the current fiscal period
 * (PublicVars.fpCode). The load handler reads the matching row into the checkbox and the image
 * field. The picture button replaces image with a file's bytes, and save deletes the old rows and
 * writes image and the checkbox back as one new row. The image field is the state these handlers
 * share: whatever it holds when save runs is what is stored, with null becoming DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The header picture printed at the top of one print layout (source), kept per fiscal period
    /// in SettingPrintHeader; the print code shows it when active is 1.
    /// </summary>
    public partial class SettingPrintHeader : Form
    {
        /// <summary>
        /// Set by the constructor and used as the key in both the select and the delete/insert,
        /// alongside the period code.
        /// </summary>
        private string source = string.Empty;
        /// <summary>
        /// Raw picture bytes as read from the database or from the chosen file. It stays null when
        /// neither supplied any, and is then saved as NULL.
        /// </summary>
        private byte[] image;

        public SettingPrintHeader(string source)
        {
            this.source = source;
            InitializeComponent();
        }

        private void SettingPrintHeader_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select * from SettingPrintHeader where source = @source and fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@source", source);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                // The stored value is compared as text with "1", so any other value, NULL
                // included, leaves the box unchecked.
                checkBoxActive.Checked = dt.Rows[0]["active"].ToString() == "1";
                if (dt.Rows[0]["image"] != DBNull.Value)
                {
                    image = (byte[])dt.Rows[0]["image"];
                    pictureBox1.Image = Image.FromStream(new MemoryStream(image));
                }
            }
        }

        private void buttonPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The file's bytes are kept exactly as read, so the chosen format is what ends up
                // in the image column.
                image = File.ReadAllBytes(dialog.FileName);
                pictureBox1.Image = Image.FromStream(new MemoryStream(image));
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            {
                con.Open();
                // A delete followed by an insert on the same open connection works the same
                // whether a row existed or not, and leaves no second row for this source and
                // period.
                SqlCommand cmd = new SqlCommand("delete from SettingPrintHeader where source = @source and fpCode = @fpCode", con);
                cmd.Parameters.AddWithValue("@source", source);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.ExecuteNonQuery();
                cmd = new SqlCommand("insert into SettingPrintHeader(fpCode,source,active,image) values(@fpCode,@source,@active,@image)", con);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                cmd.Parameters.AddWithValue("@source", source);
                cmd.Parameters.AddWithValue("@active", checkBoxActive.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@image", (object)image ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            // Reached only after both commands ran; an exception from either leaves the form open.
            Close();
        }

        private void SettingPrintHeader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
