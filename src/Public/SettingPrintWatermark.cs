/*
 * Edits the watermark settings and previews them on a label. Load reads the stored row for source,
 * printCode and the current period into the controls and into watermarkFont and watermarkColor,
 * then draws the sample. The font, color and text handlers change that state and redraw it through
 * ShowSample. Save deletes the matching rows with SQL, then sets the static SettingPrintWaterMark
 * fields from the controls between its Reset and Insert calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Public.DBManagement.MainDB;

namespace Public
{
    /// <summary>
    /// Edits the text watermark printed on one print layout (printCode) of one screen (source) in
    /// the current fiscal period: one SettingPrintWaterMark row, replaced on save.
    /// </summary>
    public partial class SettingPrintWatermark : Form
    {
        private string source = string.Empty;
        private string printCode = string.Empty;
        /// <summary>
        /// Default used when no row is stored; a loaded row replaces it.
        /// </summary>
        private Font watermarkFont = new Font("Tahoma", 48F, FontStyle.Bold);
        /// <summary>
        /// Default colour for a new watermark; the loaded colour or the dialog's choice replaces
        /// it.
        /// </summary>
        private Color watermarkColor = Color.LightGray;

        public SettingPrintWatermark(string source, string printCode)
        {
            this.source = source;
            this.printCode = printCode;
            InitializeComponent();
        }

        private void SettingPrintWatermark_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select * from SettingPrintWaterMark where source = @source and printCode = @printCode and fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@source", source);
                cmd.Parameters.AddWithValue("@printCode", printCode);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                textBox1.Text = row["text"].ToString();
                // An empty angle reads as "0". The value is then clamped to the control's range of
                // -360 to 360, so 400 becomes 360 and -500 becomes -360, since setting Value
                // outside that range would throw.
                numericAngle.Value = Math.Max(numericAngle.Minimum, Math.Min(numericAngle.Maximum, Convert.ToDecimal(row["angle"].ToString() == string.Empty ? "0" : row["angle"].ToString())));
                // Clamped to 0..255, so a stored 300 shows as 255.
                numericBlend.Value = Math.Max(numericBlend.Minimum, Math.Min(numericBlend.Maximum, Convert.ToDecimal(row["blend"])));
                // Flags are stored as numbers; only 1 means checked.
                checkBoxRightToLeft.Checked = Convert.ToInt64(row["rightToLeft"]) == 1;
                checkBoxActive.Checked = Convert.ToInt64(row["active"]) == 1;
                // fontType must be a FontStyle member name such as "Bold". An empty value falls
                // back to Regular, and italic comes from its own column and is OR'ed in below.
                FontStyle style = (FontStyle)Enum.Parse(typeof(FontStyle), row["fontType"].ToString() == string.Empty ? "Regular" : row["fontType"].ToString());
                if (row["fontItalic"].ToString() == "1")
                {
                    style |= FontStyle.Italic;
                }
                // An empty size falls back to 48, the same size as the default font.
                watermarkFont = new Font(row["fontName"].ToString(), (float)Convert.ToDouble(row["fontSize"].ToString() == string.Empty ? "48" : row["fontSize"].ToString()), style);
                // Alpha is read along with R, G and B, so a partly transparent colour round-trips.
                watermarkColor = Color.FromArgb((int)Convert.ToInt64(row["colorA"]), (int)Convert.ToInt64(row["colorR"]), (int)Convert.ToInt64(row["colorG"]), (int)Convert.ToInt64(row["colorB"]));
            }
            // Runs even when no row was found, so the defaults are previewed.
            ShowSample();
        }

        /// <summary>
        /// The one place the preview is drawn; each handler that changes the font, colour or text
        /// calls it afterwards.
        /// </summary>
        private void ShowSample()
        {
            labelSample.Font = watermarkFont;
            labelSample.ForeColor = watermarkColor;
            labelSample.Text = textBox1.Text;
        }

        private void buttonFont_Click(object sender, EventArgs e)
        {
            FontDialog dialog = new FontDialog();
            // The dialog starts from the current font, and cancelling leaves watermarkFont
            // unchanged.
            dialog.Font = watermarkFont;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                watermarkFont = dialog.Font;
                ShowSample();
            }
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = watermarkColor;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                watermarkColor = dialog.Color;
                ShowSample();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            ShowSample();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The old rows are deleted and this connection closed before any SettingPrintWaterMark
            // field is set or Insert is called.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("delete from SettingPrintWaterMark where source = @source and printCode = @printCode and fpCode = @fpCode", con))
            {
                cmd.Parameters.AddWithValue("@source", source);
                cmd.Parameters.AddWithValue("@printCode", printCode);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            // Reset comes first, and every field is then assigned before Insert.
            SettingPrintWaterMark.Reset();
            SettingPrintWaterMark.SettingPrintWaterMark_source = source;
            SettingPrintWaterMark.SettingPrintWaterMark_printCode = printCode;
            SettingPrintWaterMark.SettingPrintWaterMark_text = textBox1.Text;
            SettingPrintWaterMark.SettingPrintWaterMark_angle = numericAngle.Value.ToString();
            SettingPrintWaterMark.SettingPrintWaterMark_fontName = watermarkFont.Name;
            // Bold and italic are stored apart. A 20 pt Bold Italic font saves as fontType "Bold",
            // fontItalic "1" and fontSize "20", and load rebuilds Bold|Italic. Underline and
            // Strikeout are not kept.
            SettingPrintWaterMark.SettingPrintWaterMark_fontItalic = watermarkFont.Italic ? "1" : "0";
            SettingPrintWaterMark.SettingPrintWaterMark_fontSize = watermarkFont.Size.ToString();
            SettingPrintWaterMark.SettingPrintWaterMark_fontType = watermarkFont.Bold ? "Bold" : "Regular";
            // ColorTranslator.ToHtml gives a colour name or #RRGGBB without alpha, so the alpha
            // survives only in colorA.
            SettingPrintWaterMark.SettingPrintWaterMark_color = ColorTranslator.ToHtml(watermarkColor);
            SettingPrintWaterMark.SettingPrintWaterMark_colorA = watermarkColor.A;
            SettingPrintWaterMark.SettingPrintWaterMark_colorR = watermarkColor.R;
            SettingPrintWaterMark.SettingPrintWaterMark_colorG = watermarkColor.G;
            SettingPrintWaterMark.SettingPrintWaterMark_colorB = watermarkColor.B;
            // The cast drops any fraction; with the control's default of zero decimal places the
            // value is already whole.
            SettingPrintWaterMark.SettingPrintWaterMark_blend = (long)numericBlend.Value;
            SettingPrintWaterMark.SettingPrintWaterMark_rightToLeft = checkBoxRightToLeft.Checked ? 1 : 0;
            SettingPrintWaterMark.SettingPrintWaterMark_fpCode = PublicVars.fpCode;
            SettingPrintWaterMark.SettingPrintWaterMark_active = checkBoxActive.Checked ? 1 : 0;
            SettingPrintWaterMark.Insert(PublicVars.publicConString);
            Close();
        }

        private void SettingPrintWatermark_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
