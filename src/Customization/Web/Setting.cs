/*
 * Builds a label and a text box for each name in fields, loads their values from the settingweb
 * row of the current fpCode, and saves them back by update or insert in the database at
 * PublicVars.publicConString. The shop's connection string is rebuilt from the current text of the
 * four database boxes each time a tool opens, so edits are used before they are saved. The picture
 * buttons work on pictureBox1 and on the static changedImage1, which is read after the AddImages
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace Customization.Web
{
    /// <summary>
    /// The web shop's setting screen (settingweb, one row per fiscal period): the shop database's
    /// server, name, user and password, its FTP server, user, password and folder, and the
    /// contact groups and store the shop's customers and orders go to. It opens the shop's tools
    /// with them: the product properties, the fiscal period change, the update of the shop's
    /// files, the product groups and the product picture with its added pictures (AddImages
    /// hands the edited picture back in changedImage1).
    /// </summary>
    public class Setting : Form
    {
        /// <summary>
        /// Public and static, so code outside this form can set it while the AddImages dialog is
        /// open.
        /// </summary>
        public static PictureBox changedImage1;

        /// <summary>
        /// fields and titles are parallel: index i gives both the settingweb column and its label.
        /// Save treats indexes 8 and up as numbers, so adding a field means keeping both arrays and
        /// that index in step.
        /// </summary>
        private static readonly string[] fields = { "dbIP", "dbName", "dbUserName", "dbPassword", "ftpIP", "ftpFolder", "ftpUserName", "ftpPassword", "contactGroup1", "contactGroup2", "depoPK" };
        private static readonly string[] titles = { "سرور پایگاه داده", "نام پایگاه داده", "کاربر پایگاه داده", "رمز پایگاه داده", "سرور FTP", "پوشه FTP", "کاربر FTP", "رمز FTP", "گروه اشخاص 1", "گروه اشخاص 2", "انبار" };
        /// <summary>
        /// Holds one box per field at the same index, created in InitializeComponent.
        /// </summary>
        private readonly TextBox[] boxes = new TextBox[fields.Length];
        private PictureBox pictureBox1;
        private FlowLayoutPanel flow1;

        public Setting()
        {
            InitializeComponent();
            LoadInfo();
        }

        /// <summary>
        /// The tool buttons call Box and ConStringWeb when clicked, not when built, so they always
        /// see the current text. KeyPreview lets the form see key presses before its controls, and
        /// each key code is handed to MainForm.CallHotWideKey.
        /// </summary>
        private void InitializeComponent()
        {
            flow1 = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, RightToLeft = RightToLeft.Yes };
            for (int i = 0; i < fields.Length; i++)
            {
                flow1.Controls.Add(new Label { Text = titles[i], Width = 140 });
                boxes[i] = new TextBox { Name = fields[i], Width = 220 };
                flow1.Controls.Add(boxes[i]);
                flow1.SetFlowBreak(boxes[i], true);
            }
            AddButton("ذخیره", buttonSave_Click);
            AddButton("ویژگی کالاها", (s, e) => new ProductProperty(ConStringWeb()).ShowDialog());
            AddButton("انتقال به سال مالی جدید", (s, e) => new ChangeFP(ConStringWeb()).ShowDialog());
            AddButton("بروزرسانی سایت", (s, e) => new Update(Box("ftpIP"), Box("ftpFolder"), Box("ftpUserName"), Box("ftpPassword"), Box("dbIP"), Box("dbName"), Box("dbUserName"), Box("dbPassword")).ShowDialog());
            AddButton("گروه کالاها", (s, e) => new DefineGroups(new List<long>(), ConStringWeb()).ShowDialog());
            AddButton("کالاهای گروه", (s, e) => new ProductsToGroups(ConStringWeb(), "web", 0).ShowDialog());
            AddButton("انتخاب عکس", buttonImage_Click);
            AddButton("افزودن عکس به عکس", buttonAddImages_Click);
            pictureBox1 = new PictureBox { Width = 400, Height = 300, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            flow1.Controls.Add(pictureBox1);
            Controls.Add(flow1);
            ClientSize = new System.Drawing.Size(800, 600);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات فروشگاه اینترنتی";
            KeyPreview = true;
            KeyDown += (s, e) => MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void AddButton(string text, EventHandler click)
        {
            // Buttons are appended to flow1 after the field rows, in the order of the calls.
            Button b = new Button { Text = text, Width = 180 };
            b.Click += click;
            flow1.Controls.Add(b);
        }

        private string Box(string field)
        {
            // Finds the box by its field name. A name that is not in fields gives index -1 and
            // throws.
            return boxes[Array.IndexOf(fields, field)].Text.Trim();
        }

        /// <summary>
        /// The shop database's connection, made from the setting.
        /// </summary>
        private string ConStringWeb()
        {
            // Values are joined as typed. For example, server S and database D give "Data
            // Source=S;Initial Catalog=D;User ID=…".
            return "Data Source=" + Box("dbIP") + ";Initial Catalog=" + Box("dbName") + ";User ID=" + Box("dbUserName") + ";Password=" + Box("dbPassword");
        }

        private void LoadInfo()
        {
            // Only the first row for the fiscal period is read. With no row, the boxes stay empty.
            DataTable dt = Select("select * from settingweb where fpCode = @fpCode", new SqlParameter("@fpCode", PublicVars.fpCode));
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Each box takes the column named by its field, so settingweb must have a
                    // column for every name in fields.
                    boxes[i].Text = dt.Rows[0][fields[i]].ToString();
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This lookup only decides between update and insert.
                DataTable dt = Select("select pk from settingweb where fpCode = @fpCode", new SqlParameter("@fpCode", PublicVars.fpCode));
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@fpCode", PublicVars.fpCode));
                string sets = string.Empty, names = "fpCode", values = "@fpCode";
                for (int i = 0; i < fields.Length; i++)
                {
                    object value = boxes[i].Text.Trim();
                    // Indexes 8 to 10 are contactGroup1, contactGroup2 and depoPK, which are saved
                    // as long. A blank box saves 0. Text that is not a whole number makes
                    // Convert.ToInt64 throw, and the catch shows that message with nothing saved.
                    if (i >= 8)
                    {
                        value = boxes[i].Text.Trim() == string.Empty ? 0L : Convert.ToInt64(boxes[i].Text.Trim());
                    }
                    parameters.Add(new SqlParameter("@" + fields[i], value));
                    // sets feeds the update, while names and values feed the insert. For the first
                    // two fields, sets becomes "dbIP = @dbIP, dbName = @dbName" and names becomes
                    // "fpCode, dbIP, dbName".
                    sets += (sets == string.Empty ? "" : ", ") + fields[i] + " = @" + fields[i];
                    names += ", " + fields[i];
                    values += ", @" + fields[i];
                }
                // Both statements bind the same parameter list, fpCode included.
                string query = dt.Rows.Count > 0
                    ? "update settingweb set " + sets + " where fpCode = @fpCode"
                    : "insert into settingweb (" + names + ") values (" + values + ")";
                using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddRange(parameters.ToArray());
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static DataTable Select(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        private void buttonImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the file open for as long as the image is in use.
                pictureBox1.Image = System.Drawing.Image.FromFile(dialog.FileName);
            }
        }

        /// <summary>
        /// The picture is edited in AddImages; what it hands back in changedImage1 (the picture
        /// with the pictures placed on it) replaces it here.
        /// </summary>
        private void buttonAddImages_Click(object sender, EventArgs e)
        {
            // Without a picture there is nothing to edit.
            if (pictureBox1.Image == null)
                return;
            // Cleared first, so a null after the dialog means nothing was handed back this time.
            changedImage1 = null;
            AddImages addImages = new AddImages(pictureBox1.Image, ConStringWeb());
            addImages.ShowDialog();
            if (changedImage1 != null)
            {
                // The control is drawn at its own width and height, so the new picture is what
                // changedImage1 displays, not its source image.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(changedImage1.Width, changedImage1.Height);
                changedImage1.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, changedImage1.Width, changedImage1.Height));
                pictureBox1.Image = bitmap;
            }
        }
    }
}
