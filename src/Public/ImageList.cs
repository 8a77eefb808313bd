/*
 * Holds a document's attached files in one static DataTable and lets the user add, view and remove
 * them. RefreshData gives the table its name and image columns if they are missing and rebuilds
 * the list box in row order, so a list index is also a row index. Adding, deleting and showing a
 * picture all rely on that match. Picking a list entry decodes the stored bytes into the picture
 * box.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The images attached to a document (a receipt, a payment, a voucher) while it is entered or
    /// edited: tbl is the document's own table of images, one row a picture ("name" and its bytes
    /// in "image"), that the document saves with it (Class1.SaveImage). Pictures are added from
    /// files, shown, and removed here.
    /// </summary>
    public class ImageList : Form
    {
        /// <summary>
        /// Static, so it outlives each window: every ImageList and any code reading ImageList.tbl
        /// share the same rows, and opening a new window does not empty it.
        /// </summary>
        public static DataTable tbl = new DataTable();
        private ListBox listBox1;
        private PictureBox pictureBox1;
        private Button buttonAdd;
        private Button buttonDelete;

        public ImageList(string source)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the pictures of tbl, giving it its two columns when it has none yet.
        /// </summary>
        public void RefreshData()
        {
            if (!tbl.Columns.Contains("name"))
                tbl.Columns.Add("name", typeof(string));
            if (!tbl.Columns.Contains("image"))
                tbl.Columns.Add("image", typeof(byte[]));
            listBox1.Items.Clear();
            foreach (DataRow row in tbl.Rows)
                listBox1.Items.Add(row["name"].ToString());
            pictureBox1.Image = null;
            // Selecting the first entry raises SelectedIndexChanged, which shows its picture.
            if (listBox1.Items.Count > 0)
                listBox1.SelectedIndex = 0;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                AddFile(dialog.FileName);
            }
        }

        public void AddFile(string path)
        {
            // AddFile can run before the form has shown any data, so the columns are made first.
            if (!tbl.Columns.Contains("name"))
                RefreshData();
            DataRow row = tbl.NewRow();
            row["name"] = Path.GetFileName(path);
            // File.ReadAllBytes throws on a missing or unreadable file, before any row is added.
            row["image"] = File.ReadAllBytes(path);
            tbl.Rows.Add(row);
            RefreshData();
            // Selects the new entry, which shows it.
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
                return;
            tbl.Rows.RemoveAt(listBox1.SelectedIndex);
            RefreshData();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            if (listBox1.SelectedIndex < 0 || tbl.Rows[listBox1.SelectedIndex]["image"] == DBNull.Value)
                return;
            try
            {
                pictureBox1.Image = Class1.ConvertByteArrayToImage((byte[])tbl.Rows[listBox1.SelectedIndex]["image"]);
            }
            catch (ArgumentException)
            {
                // Not a picture: the file stays attached, with nothing to show.
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            listBox1 = new ListBox { Name = "listBox1", Location = new System.Drawing.Point(520, 12), Size = new System.Drawing.Size(200, 360) };
            listBox1.SelectedIndexChanged += listBox1_SelectedIndexChanged;
            pictureBox1 = new PictureBox { Name = "pictureBox1", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(500, 400), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            buttonAdd = new Button { Name = "buttonAdd", Text = "افزودن تصویر", Location = new System.Drawing.Point(620, 380), Size = new System.Drawing.Size(100, 28) };
            buttonAdd.Click += buttonAdd_Click;
            buttonDelete = new Button { Name = "buttonDelete", Text = "حذف تصویر", Location = new System.Drawing.Point(520, 380), Size = new System.Drawing.Size(95, 28) };
            buttonDelete.Click += buttonDelete_Click;
            Controls.Add(listBox1);
            Controls.Add(pictureBox1);
            Controls.Add(buttonAdd);
            Controls.Add(buttonDelete);
            ClientSize = new System.Drawing.Size(732, 424);
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تصاویر سند";
            ResumeLayout(false);
        }
    }
}
