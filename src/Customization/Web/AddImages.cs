/*
 * Lets the user place extra pictures over a main product image shown in pictureBox3. Each picture
 * opened from the toolbar becomes a child PictureBox that can be dragged, resized or deleted from
 * its own context menu. The resize path reads newImageWidth1, which AddImages_Activated fills from
 * the static newImageWidth. The apply button hands pictureBox3, with its child boxes, to
 * Setting.changedImage1 and closes the form.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public;

namespace Customization.Web
{
    public partial class AddImages : Form
    {
        /// <summary>
        /// Cursor position relative to the dragged box at the last left-button press; one value is
        /// shared by every overlay box.
        /// </summary>
        private Point MouseDownLocation;

        PictureBox pBox = new PictureBox();
        Image mainPB;
        string conStringWeb = "";
        int newImageWidth1 = 0;
        /// <summary>
        /// Static hand-off slot; AddImages_Activated moves a value above 0 into newImageWidth1 and
        /// clears the slot, so each value is used once.
        /// </summary>
        public static int newImageWidth;

        #region ProductImagePanel

        public AddImages(Image mainPB,string conStringWeb)
        {
            this.mainPB = mainPB;
            this.conStringWeb = conStringWeb;
            InitializeComponent();
        }

        /// <summary>
        /// Scales pb by the requested width as an integer percent of the main image's pixel width,
        /// applied to pictureBox3's size. For example, width 300, an image 600 wide and a 500x500
        /// box give newW 50, so pb becomes 250x250. Nothing changes when no positive width is set
        /// or no main image is shown.
        /// </summary>
        void cmsChangeSizeClick(object sender, EventArgs e, PictureBox pb)
        {
            pBox = pb;
            Public.GetDoubleValue fgd = new Public.GetDoubleValue("لطفا عرض عکس را مشخص نمائید", "websetting");
            fgd.ShowDialog();
            if (Convert.ToInt32(newImageWidth1) > 0 && pictureBox3.Image != null)
            {
                int newW = ((newImageWidth1 * 100) / pictureBox3.Image.Width);
                int insW = (newW * pictureBox3.Width) / 100;
                int insH = (newW * pictureBox3.Height) / 100;

                Image oldImage = pBox.Image;
                pBox.Image = Class1.ResizeImage(pBox.Image, insW, insH);
                // The old bitmap is disposed only when ResizeImage returned a different object, so
                // the image now shown is never freed.
                if (oldImage != null && !ReferenceEquals(oldImage, pBox.Image))
                    oldImage.Dispose();
                pBox.Width = insW;
                pBox.Height = insH;
            }
            newImageWidth1 = 0;
        }

        private void productImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
            }
        }

        void productImage_MouseMove(object sender, MouseEventArgs e, PictureBox pb)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // e.X is relative to pb, so adding the offset from the press point moves the
                    // box by the mouse's travel: pressed at x 10 and now at 25, Left grows by 15.
                    pb.Left = e.X + pb.Left - MouseDownLocation.X;
                    pb.Top = e.Y + pb.Top - MouseDownLocation.Y;
                }
            }
            catch { }
        }

        #endregion

        private void AddImages_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelectWithConString("select * from Setting", conStringWeb);
            if (dt.Rows.Count > 0)
            {
                // Both sides use productImageScale, so the box is square; with no Setting row the
                // box keeps its designer size and shows no main image.
                pictureBox3.Width = Convert.ToInt16(dt.Rows[0]["productImageScale"]);
                pictureBox3.Height = Convert.ToInt16(dt.Rows[0]["productImageScale"]);
                pictureBox3.Image = mainPB;
            }
        }

        void CmsDelete(object sender, EventArgs e, PictureBox pb)
        {
            // The image is taken before the control is disposed and freed afterwards, because
            // disposing a PictureBox does not dispose its Image.
            Image img = pb.Image;
            pb.Dispose();
            if (img != null)
                img.Dispose();
        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd2 = new OpenFileDialog();
                if (ofd2.ShowDialog() != DialogResult.OK)
                    return;

                PictureBox pb = new PictureBox();
                // Copying into a new Bitmap lets the file-backed image be disposed at once, which
                // releases the file lock that Image.FromFile holds.
                using (Image fileImage = Image.FromFile(ofd2.FileName))
                    pb.Image = new Bitmap(fileImage);
                pb.Location = new Point(1, 1);
                pictureBox3.Controls.Add(pb);

                pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                pb.Parent = pictureBox3;
                pb.Width = pb.Image.Width;
                pb.Height = pb.Image.Height;

                pb.MouseDown += new MouseEventHandler(productImage_MouseDown);
                pb.MouseMove += delegate(object sender1, MouseEventArgs ee)
                {
                    productImage_MouseMove(sender, ee, pb);
                };


                // Each overlay gets its own menu whose handlers capture this pb, so delete and
                // resize act on the box that was right-clicked.
                ContextMenuStrip cms2 = new ContextMenuStrip();
                ToolStripMenuItem cmsDelete2 = new ToolStripMenuItem();
                Font f1 = new System.Drawing.Font("b traffic", (float)10, System.Drawing.FontStyle.Bold);
                cmsDelete2.Font = f1;
                cmsDelete2.Text = "حذف";
                cmsDelete2.Click += delegate(object sender1, EventArgs ee)
                {
                    CmsDelete(sender, ee, pb);
                };
                cms2.Items.Add(cmsDelete2);

                ToolStripMenuItem cmschangeSize = new ToolStripMenuItem();
                cmschangeSize.Font = f1;
                cmschangeSize.Text = "تغییر اندازه";
                cmschangeSize.Click += delegate(object sender1, EventArgs ee)
                {
                    cmsChangeSizeClick(sender, ee, pb);
                };
                cms2.Items.Add(cmschangeSize);

                pb.ContextMenuStrip = cms2;

                pictureBox3.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX30_Click(object sender, EventArgs e)
        {
            Setting.changedImage1 = pictureBox3;
            this.Close();
        }

        private void AddImages_Activated(object sender, EventArgs e)
        {
            if (newImageWidth > 0)
            {
                newImageWidth1 = newImageWidth;
                newImageWidth = 0;
            }
        }
    }
}
