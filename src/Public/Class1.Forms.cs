using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Helpers of the screens: each user's window sizes and grid column widths, grid ticks,
    /// files and images, and the names of invoice types.
    /// </summary>
    public partial class Class1
    {
        #region Window sizes and column widths

        /// <summary>
        /// Keeps the window's size (and whether it is maximized) for the user in this fiscal
        /// period, one FormSize row a window.
        /// </summary>
        public static void SaveFormSize(Form form, int width, int height)
        {
            long userPK = CurrentUserPK();
            Execute("delete from FormSize where source = @p0 and userPK = @p1 and fpCode = @p2", form.Name, userPK, PublicVars.fpCode);
            Execute("insert into FormSize(source,width,height,fpCode,userPK,maximize) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                form.Name, width, height, PublicVars.fpCode, userPK, form.WindowState == FormWindowState.Maximized ? 1 : 0);
        }

        /// <summary>
        /// Gives the window the size the user left it at; a window never saved keeps its own.
        /// </summary>
        public void GetFormSize(Form form, long userPK, long fpCode, string name)
        {
            DataTable dt = Select("select width, height, maximize from FormSize where source = @p0 and userPK = @p1 and fpCode = @p2", name, userPK, fpCode);
            if (dt.Rows.Count == 0)
                return;
            if (Long(dt.Rows[0]["maximize"]) == 1)
            {
                form.WindowState = FormWindowState.Maximized;
            }
            else
            {
                form.Width = Convert.ToInt32(dt.Rows[0]["width"]);
                form.Height = Convert.ToInt32(dt.Rows[0]["height"]);
            }
        }

        /// <summary>
        /// Keeps the width of each column of the grid for the user, under the screen's name.
        /// </summary>
        public static void SaveColsWidth(string source, DataGridView grid)
        {
            long userPK = CurrentUserPK();
            Execute("delete from ColsWidth where source = @p0 and gridName = @p1 and userPK = @p2 and fpCode = @p3", source, grid.Name, userPK, PublicVars.fpCode);
            foreach (DataGridViewColumn column in grid.Columns)
            {
                Execute("insert into ColsWidth(source,gridName,colName,size,fpCode,userPK) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                    source, grid.Name, column.Name, column.Width, PublicVars.fpCode, userPK);
            }
        }

        /// <summary>
        /// The column widths the user kept for a grid: rows of colName and size.
        /// </summary>
        public static DataTable GetColsWidth(string source, string gridName)
        {
            return Select("select colName, size from ColsWidth where source = @p0 and gridName = @p1 and userPK = @p2 and fpCode = @p3",
                source, gridName, CurrentUserPK(), PublicVars.fpCode);
        }

        /// <summary>
        /// Gives the grid's columns the widths the user kept on this screen.
        /// </summary>
        public void SetGridColsWidth(Form form, DataGridView grid)
        {
            foreach (DataRow row in GetColsWidth(form.Name, grid.Name).Rows)
            {
                if (grid.Columns.Contains(row["colName"].ToString()))
                    grid.Columns[row["colName"].ToString()].Width = Convert.ToInt32(row["size"]);
            }
        }

        #endregion Window sizes and column widths

        #region Grids

        /// <summary>
        /// Whether any row of the grid has its tick column checked.
        /// </summary>
        public static bool GridHasTik(DataGridView grid, string tikColumn)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                object value = row.Cells[tikColumn].Value;
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The index of the grid's first visible row, -1 when none is.
        /// </summary>
        public static long GetFirstVisibleRow(DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Visible)
                    return row.Index;
            }
            return -1;
        }

        /// <summary>
        /// Gives a grid the program's look: right to left, whole-row selection, alternate row
        /// colour and the program's Persian font.
        /// </summary>
        public void GridTemplate(DataGridView grid, string template)
        {
            grid.RightToLeft = RightToLeft.Yes;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.White;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 245, 255);
            grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 224, 130);
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.DefaultCellStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            grid.ColumnHeadersDefaultCellStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
        }

        #endregion Grids

        #region Files and images

        /// <summary>
        /// Asks where to save a file, offering the name given; the path chosen, or "" when the
        /// user cancels.
        /// </summary>
        public static string SaveFileDialog(string fileName = "")
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        public static byte[] ConvertFileToByte(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// Writes the bytes to the file name in the folder, making the folder when it is missing.
        /// </summary>
        public static void ConvertByteToFile(string folder, string fileName, byte[] content)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, fileName), content);
        }

        public static Image ConvertByteArrayToImage(byte[] content)
        {
            using (MemoryStream stream = new MemoryStream(content))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        /// <summary>
        /// The image drawn to the width and height given.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            Bitmap resized = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(resized))
            {
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }

        /// <summary>
        /// Saves a picture of the control as a JPEG: in the folder under the file name given, or,
        /// when no name is given, where the user chooses.
        /// </summary>
        public static void GetControlImageJPEG(Control control, string fileName, string folder)
        {
            string path = fileName != "" ? Path.Combine(folder, fileName.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) ? fileName : fileName + ".jpg") : SaveFileDialog(control.Name + ".jpg");
            if (path == "")
                return;
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                bitmap.Save(path, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Stores the document's pictures (ImageList.tbl: name and image) against the document (source
        /// and its pk) in the fiscal period; "edit" replaces those stored before.
        /// </summary>
        public static void SaveImage(DataTable images, long sourcePK, string source, long fpCode, string mode)
        {
            if (mode == "edit")
                DeleteImage(sourcePK, source, fpCode);
            if (images == null || !images.Columns.Contains("image"))
                return;
            foreach (DataRow row in images.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                Execute("insert into ImageList (fpCode, source, sourcePK, name, image) values (@p0, @p1, @p2, @p3, @p4)",
                    fpCode, source, sourcePK, images.Columns.Contains("name") ? row["name"] : "", row["image"]);
            }
        }

        /// <summary>
        /// The pictures stored against the document, as ImageList shows them (name and image).
        /// </summary>
        public static DataTable GetImage(long sourcePK, string source, long fpCode)
        {
            return Select("select name, image from ImageList where sourcePK = @p0 and source = @p1 and fpCode = @p2 order by pk", sourcePK, source, fpCode);
        }

        public static void DeleteImage(long sourcePK, string source, long fpCode)
        {
            Execute("delete from ImageList where sourcePK = @p0 and source = @p1 and fpCode = @p2", sourcePK, source, fpCode);
        }

        #endregion Files and images

        #region Invoice types and fiscal periods

        /// <summary>
        /// The Persian name of an invoice type, as the users' history shows it.
        /// </summary>
        public string GetFactorType(string factorType)
        {
            switch ((factorType ?? "").ToLower())
            {
                case "foroosh": return "فاکتور فروش";
                case "kharid": return "فاکتور خرید";
                case "bforoosh": return "فاکتور برگشت از فروش";
                case "bkharid": return "فاکتور برگشت از خرید";
                case "pamani": return "فاکتور پرداخت امانی";
                case "damani": return "فاکتور دریافت امانی";
                case "pishfactorforoosh": return "پیش فاکتور فروش";
                case "pishfactorforooshcarfix": return "پیش فاکتور تعمیرگاه";
                case "cylenia": return "فاکتور تعمیرگاه";
                case "evbera": return "فاکتور فروش صندوق";
                case "bkhadamatcarfix": return "فاکتور برگشت خدمات تعمیرگاه";
                case "residcarfix": return "رسید انبار تعمیرگاه";
                case "havalehcarfix": return "حواله انبار تعمیرگاه";
                case "resid": return "رسید انبار";
                case "havaleh": return "حواله انبار";
                case "zayeat": return "ضایعات";
                case "tolid": return "تولید";
                default: return factorType;
            }
        }

        /// <summary>
        /// The fiscal periods the reports read, as a list of codes "3,4": those stored in FpCodes,
        /// or the current period alone.
        /// </summary>
        public string GetFpCodeText()
        {
            string text = "";
            foreach (DataRow row in Select("select value from FpCodes").Rows)
            {
                foreach (string code in row["value"].ToString().Split(','))
                {
                    long fpCode;
                    if (long.TryParse(code.Trim(), out fpCode))
                        text += (text == "" ? "" : ",") + fpCode;
                }
            }
            return text == "" ? PublicVars.fpCode.ToString() : text;
        }

        /// <summary>
        /// The condition that keeps a table's rows to the fiscal periods of a code list:
        /// "(factorHeader.fpCode in (3,4))".
        /// </summary>
        public string CreateFpCodeQuery(string table, string fpCodeText)
        {
            string codes = "";
            foreach (string code in (fpCodeText ?? "").Split(','))
            {
                long fpCode;
                if (long.TryParse(code.Trim(), out fpCode))
                    codes += (codes == "" ? "" : ",") + fpCode;
            }
            if (codes == "")
                codes = PublicVars.fpCode.ToString();
            return "(" + table + ".fpCode in (" + codes + "))";
        }

        public string GetFPName(long fpCode, string conString)
        {
            return Column("select name from CompanyFP where code = @p0", fpCode);
        }

        public string GetFPStartDate(long fpCode)
        {
            return Column("select dateStart from CompanyFP where code = @p0", fpCode);
        }

        #endregion Invoice types and fiscal periods

        #region Text

        /// <summary>
        /// The words of a sentence, split on spaces.
        /// </summary>
        public static ArrayList GetWordsInSentence(string sentence)
        {
            return new ArrayList((sentence ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// The user keys of a chat's users, kept as text "1,5,7".
        /// </summary>
        public static ArrayList GetChatUsers(string users)
        {
            ArrayList list = new ArrayList();
            foreach (string user in (users ?? "").Split(new[] { ',', '-' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long pk;
                if (long.TryParse(user.Trim(), out pk))
                    list.Add(pk);
            }
            return list;
        }

        /// <summary>
        /// Text with Arabic yeh and kaf turned into their Persian letters, so searches match.
        /// </summary>
        public string NormalizePersianCharacter(string text)
        {
            return (text ?? "").Replace('ي', 'ی').Replace('ك', 'ک');
        }

        #endregion Text
    }
}
