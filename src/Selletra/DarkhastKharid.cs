/*
 * A form for entering a purchase request. Its items sit in grid1, with one numeric-named column
 * per extra key. Load checks lock levels and access, hides manager-only controls and prepares the
 * deleted-rows table. The new-document button resets every field and takes a code from maxNumber.
 * GetInfoReception fills the customer and vehicle boxes from lookups filtered by
 * Public.PublicVars.fpCode, and printA4OnTime copies grid1 into a Stimulsoft report. While
 * focusToGrid is true, ProcessCmdKey replaces the grid's own Enter and arrow-key movement with
 * moves that skip hidden columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selletra
{
    public partial class DarkhastKharid : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form.
        /// </summary>
        public static long customerPK;
        bool d;
        bool checkDataStatus;
        /// <summary>
        /// When true, ProcessCmdKey takes over Enter and the arrow keys for moving through grid1;
        /// when false, keys get the base handling.
        /// </summary>
        bool focusToGrid;
        bool goEdit;
        bool goNew;
        /// <summary>
        /// Set to "new" when the new-document button starts an empty request.
        /// </summary>
        string status = string.Empty;
        string wichFocus = string.Empty;
        string wichCol = string.Empty;
        string eqtesadiCode = string.Empty;
        string address = string.Empty;
        string nationalCode = string.Empty;
        string tel = string.Empty;
        ArrayList delPK = new ArrayList();
        long firstFactorNo;
        /// <summary>
        /// Created in Load with long columns pk, sanadpk and productpk; it stays null if Load fails
        /// before that step.
        /// </summary>
        System.Data.DataTable deletedRows;
        long firstPK = 0;
        /// <summary>
        /// Parallel to comboBox1's items: entry i holds the users.pk of the user shown at item i,
        /// filled by Combo1_Refresh.
        /// </summary>
        long[] combo1PK;
        /// <summary>
        /// Stays false until Load's try block has finished without an exception.
        /// </summary>
        bool doChangeColWidth = false;
        /// <summary>
        /// Appended after the calendar date, separated by a space, in the printed date.
        /// </summary>
        string time = string.Empty;
        long headerPK = 0;
        bool rowDeleted = false;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripSeparator toolStripButton20;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripButton8;
        private System.Windows.Forms.ToolStripLabel toolStripButton9;
        private System.Windows.Forms.ToolStripTextBox toolStripButton10;
        private System.Windows.Forms.Label label4;
        private NumericTextBox.NTextBox nTextBox3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Label label6;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label2;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label8;
        private NumericTextBox.NTextBox nTextBox7;
        private System.Windows.Forms.Label label7;
        private NumericTextBox.NTextBox nTextBox6;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton14;
        private System.Windows.Forms.ToolStripMenuItem print1Btn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private System.Windows.Forms.ToolStripMenuItem تنظیمپسزمینهToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadListView radListView1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.Label label12;
        private NumericTextBox.NTextBox nTextBox2;
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem darkhastKharidManagerBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripMenuItem دریکنگاهToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn code;
        private System.Windows.Forms.DataGridViewTextBoxColumn product;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn littleUnitQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamirkar;
        private System.Windows.Forms.DataGridViewTextBoxColumn mojoodiInSanadTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn mojoodiNow;
        private System.Windows.Forms.DataGridViewTextBoxColumn estelam;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn minPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn forooshPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn managerQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn kalaPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn vahedPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn managerCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn quan;
        private System.Windows.Forms.DataGridViewTextBoxColumn edited;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripMenuItem پیشفاکتورفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فاکتورفروشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem فاکتورخریدToolStripMenuItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.ToolStripMenuItem مشخصاتشخصToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripDropDownButton2;
        private System.ComponentModel.IContainer components = null;

        public DarkhastKharid()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Returns the first visible column after currentColIndex, or 0 when none follows; 0 is the
        /// "end of row" signal the Enter handling relies on. Example with columns 0..3 and column 2
        /// hidden: from 1 it returns 3, and from 3 it returns 0.
        /// </summary>
        public int getNextVisibleColIndex(int currentColIndex)
        {
            int result = 0;
            for (int i = currentColIndex + 1; i < grid1.Columns.Count; i++)
                if (grid1.Columns[i].Visible)
                {
                    result = i;
                    break;
                }
            return result;
        }
        /// <summary>
        /// Searches toward lower indexes but stops before column 0, so column 0 is never found by
        /// the search; 0 is returned both for "none found" and as the default. Example with column
        /// 2 hidden: from 3 it returns 1, and from 1 the loop does not run and 0 is returned.
        /// </summary>
        public int getPrevVisibleColIndex(int currentColIndex)
        {
            int result = 0;
            for (int i = currentColIndex - 1; i > 0; i--)
                if (grid1.Columns[i].Visible)
                {
                    result = i;
                    break;
                }
            return result;
        }
        /// <summary>
        /// Handles only key-down messages (0x100 WM_KEYDOWN, 0x104 WM_SYSKEYDOWN) while focusToGrid
        /// is set. Each handled key returns true, so the grid does not also act on it. A move past
        /// an edge, such as row -1 or a row after the last, throws inside the indexer; the
        /// exception is swallowed, and the key is consumed with the current cell unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (focusToGrid)
            {
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    switch (keyData)
                    {
                        case Keys.Return:
                            try
                            {
                                int nextVisibleCol = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                // A result of 0 means no visible column follows, so Enter wraps to
                                // column 0 of the next row. Otherwise it stays on this row.
                                // Example: on the last visible column of row 4, Enter goes to row
                                // 5, column 0.
                                if (nextVisibleCol == 0)
                                    grid1.CurrentCell = grid1[nextVisibleCol, grid1.CurrentCell.RowIndex + 1];
                                else
                                    grid1.CurrentCell = grid1[nextVisibleCol, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Right:
                            try
                            {
                                // Right moves to a lower column index, and Left (below) to a
                                // higher one.
                                int prevVisibleCol = getPrevVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[prevVisibleCol, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Left:
                            try
                            {
                                int nextVisibileCol = getNextVisibleColIndex(grid1.CurrentCell.ColumnIndex);
                                grid1.CurrentCell = grid1[nextVisibileCol, grid1.CurrentCell.RowIndex];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Up:
                            try
                            {
                                // On row 0 this asks for row -1, which throws and is swallowed, so
                                // Up does nothing there.
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex - 1];
                            }
                            catch
                            {
                            }
                            return true;
                        case Keys.Down:
                            try
                            {
                                grid1.CurrentCell = grid1[grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex + 1];
                            }
                            catch
                            {
                            }
                            return true;
                        default:
                            break;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The yellow background marks the focused code box; Leave sets it back to white.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.Yellow;
        }

        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = Color.White;
        }
        /// <summary>
        /// Applies the widths saved for grid1 under "darkhastKharid". Each saved row is matched to
        /// a grid column by exact name, and saved names with no matching column are ignored. A size
        /// beyond the Int16 range, or a non-numeric one, throws from Convert.ToInt16, and nothing
        /// here catches it.
        /// </summary>
        private void SetColsWidth()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.Class1.GetColsWidth("darkhastKharid", grid1.Name);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < grid1.Columns.Count; j++)
                {
                    if (grid1.Columns[j].Name == dt.Rows[i]["colName"].ToString())
                    {
                        grid1.Columns[grid1.Columns[j].Name].Width = Convert.ToInt16(dt.Rows[i]["size"]);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an in-memory table from grid1 and prints it through the darkhastKharid.mrt
        /// template, passing header fields as named report values.
        /// </summary>
        private void printA4OnTime()
        {
            try
            {
                DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("code", typeof(string));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("unit", typeof(string));
                dt.Columns.Add("bigunitquantity", typeof(double));
                dt.Columns.Add("littleunitquantity", typeof(double));
                dt.Columns.Add("description", typeof(string));

                // The last grid row is left out; it is taken to be the grid's empty new-row. A
                // null Value in any copied cell throws, and the outer catch then ends the print
                // with a message.
                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    DataRow row = dt.NewRow();

                    row["code"] = grid1["code", i].Value.ToString();
                    row["name"] = grid1["product", i].Value.ToString();
                    row["unit"] = grid1["unit", i].Value.ToString();
                    // Both quantities come from the cell Tag, not the displayed Value; a null Tag
                    // converts to 0.
                    row["bigunitquantity"] = Convert.ToDouble(grid1["bigUnitQuantity", i].Tag);
                    row["littleunitquantity"] = Convert.ToDouble(grid1["littleUnitQuantity", i].Tag);
                    row["description"] = grid1["description", i].Value.ToString();

                    dt.Rows.Add(row);

                }

                Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                // The table is registered before the template is loaded and compiled, and the
                // named values are assigned after Compile.
                sti.RegData(dt);

                Stimulsoft.Report.Viewer.StiViewerControl stiV = new Stimulsoft.Report.Viewer.StiViewerControl();

                stiV.Report = sti;

                // The template path is relative to the application's startup folder; a missing
                // file throws and ends up in the catch below.
                sti.Load(System.Windows.Forms.Application.StartupPath + "\\print\\SelleTra\\darkhastKharid.mrt");
                // Passes the report through the SetWM helpers before compiling.
                SetWM(sti);

                sti.Compile();

                sti["factorType"] = "درخواست خرید";
                // Example: a date "1402/05/10" and a time "10:30" give "1402/05/10 10:30"; if time
                // is empty, only a trailing space is added.
                sti["date"] = calendar2.GetDate() + " " + time;
                sti["sanadNo"] = nTextBox1.Text.Trim();
                sti["receptionCode"] = nTextBox3.Text.Trim();
                sti["Car"] = nTextBox5.Text.Trim();
                sti["motorNo"] = nTextBox7.Text.Trim();
                sti["shasiNo"] = nTextBox6.Text.Trim();
                sti["name"] = nTextBox4.Text.Trim();

                // false means print without showing the print dialog. Any failure anywhere in this
                // method stops the print and its message is shown.
                stiV.Report.Print(false);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Both helpers are keyed by this form's Name and "darkhastKharid". Their returned
        /// references go only into the local parameter, so the caller's report sees only changes
        /// those methods make to the object passed in.
        /// </summary>
        private void SetWM(Stimulsoft.Report.StiReport sti)
        {
            sti = Public.Class1.SetWMText(this.Name, "darkhastKharid", sti);
            sti = Public.Class1.SetWMPic(this.Name, "darkhastKharid", sti);
        }
        /// <summary>
        /// Loads the reception row for receptionPK under the current fpCode. It then fills the
        /// customer name, reception code, chassis, engine, plate and vehicle description boxes. The
        /// other boxes are cleared first, so a missing reception leaves them empty. nTextBox3 is
        /// not cleared, so in that case it keeps its earlier text.
        /// </summary>
        private void GetInfoReception()
        {
            nTextBox4.Text = string.Empty;

            nTextBox5.Text = string.Empty;
            nTextBox6.Text = string.Empty;
            nTextBox7.Text = string.Empty;
            textBox1.Text = string.Empty;

            System.Data.DataTable tbl = new System.Data.DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from CarReception where fpCode = " + Public.PublicVars.fpCode + " and pk = " + receptionPK);

            if (tbl.Rows.Count < 1)
            {
                return;
            }


            System.Data.DataTable tbl2 = new System.Data.DataTable();
            // The customer is looked up by the reception's customerPK; if no contact matches,
            // nTextBox4 stays empty and its Tag is unchanged.
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select pk,HANAme,HOName,HAFamily from contacts where fpCode = " +
            Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["customerPK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                // Joined as family, name, then HOName; Trim drops the outer spaces left by empty
                // parts at either end.
                nTextBox4.Text = (tbl2.Rows[0]["HAFamily"].ToString() + " "
          + tbl2.Rows[0]["HAName"].ToString()
          + " " + tbl2.Rows[0]["HOName"].ToString()).Trim();
                nTextBox4.Tag = tbl2.Rows[0]["pk"].ToString();
            }


            nTextBox3.Text = tbl.Rows[0]["pCode"].ToString();
            // The Tag holds the reception's own pk, while the Text shows its pCode.
            nTextBox3.Tag = tbl.Rows[0]["pk"].ToString();
            nTextBox6.Text = tbl.Rows[0]["shasiNo"].ToString();
            nTextBox7.Text = tbl.Rows[0]["motorNo"].ToString();
            // The four plate parts are joined in reverse field order (4, 3, 2, 1), separated by
            // spaces.
            textBox1.Text = (tbl.Rows[0]["PelakIran4"].ToString()
            + " " + tbl.Rows[0]["PelakIran3"].ToString()
            + " " + tbl.Rows[0]["PelakIran2"].ToString()
            + " " + tbl.Rows[0]["PelakIran1"].ToString()).Trim();

            // temp collects descriptions from five lookups (type, brand, model, class, tip), each
            // prefixed by a space and skipped when no row matches. Example: type "A", no brand,
            // model "B" gives " A B", trimmed to "A B".
            string temp = string.Empty;
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select description from cartype where fpcode = " + Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["typePK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                temp = temp + " " + tbl2.Rows[0]["description"].ToString();
            }
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select description from carBrand where fpcode = " + Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["brandPK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                temp = temp + " " + tbl2.Rows[0]["description"].ToString();
            }
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select description from carModel where fpcode = " + Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["modelPK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                temp = temp + " " + tbl2.Rows[0]["description"].ToString();
            }
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select description from carClass where fpcode = " + Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["classPK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                temp = temp + " " + tbl2.Rows[0]["description"].ToString();
            }
            tbl2 = Public.DBManagement.MainAction.PublicSelect("select description from carTip where fpcode = " + Public.PublicVars.fpCode + " and pk = " + tbl.Rows[0]["tipPK"]);

            if (tbl2.Rows.Count < 1)
            {
            }
            else
            {
                temp = temp + " " + tbl2.Rows[0]["description"].ToString();
            }

            nTextBox5.Text = temp.Trim();

        }
        /// <summary>
        /// Adds each active user of the current fpCode to comboBox1 and records the pk at the same
        /// index in combo1PK. With no active users it shows a message, closes the form and returns,
        /// leaving combo1PK unassigned. Items are appended, not replaced, so index i matches
        /// combo1PK[i] only when the combo box starts empty.
        /// </summary>
        private void Combo1_Refresh()
        {
            System.Data.DataTable tbl = new System.Data.DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select pk,name,family from users where fpCode = "
            + Public.PublicVars.fpCode + " and active = 1");




            if (tbl.Rows.Count < 1)
            {
                MessageBox.Show("هیچ کاربری ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);
                Close();
                return;
            }

            combo1PK = new long[tbl.Rows.Count];

            for (int i = 0; i < tbl.Rows.Count; i++)
            {

                // Shown as "family name"; Trim removes the extra space when either part is empty.
                comboBox1.Items.Add((tbl.Rows[i]["family"]?.ToString() + " " + tbl.Rows[i]["name"]?.ToString()).Trim());
                // A null pk converts to nothing usable and throws here, with no catch in this
                // method.
                combo1PK[i] = Convert.ToInt64(tbl.Rows[i]["pk"]);

            }

        }

        /// <summary>
        /// Returns the names of grid1's extra columns, parsed as numbers. These are every column
        /// not in the fixed list below. The fixed names are compared in lower case, except
        /// "estelam", which must match exactly. Example: extra columns "105" and "230" give [105,
        /// 230]. Any other non-numeric extra name makes Convert.ToInt64 throw.
        /// </summary>
        private List<long> GetColsinGrid()
        {
            List<long> pks = new List<long>();

            for (int i = 0; i < grid1.Columns.Count; i++)
            {
                if (grid1.Columns[i].Name.ToLower() != "code" &&
                       grid1.Columns[i].Name.ToLower() != "product" &&
                       grid1.Columns[i].Name.ToLower() != "serial" &&
                       grid1.Columns[i].Name.ToLower() != "unit" &&
                       grid1.Columns[i].Name.ToLower() != "bigunitquantity" &&
                       grid1.Columns[i].Name.ToLower() != "littleunitquantity"
                       && grid1.Columns[i].Name.ToLower() != "tamirkar"
                       && grid1.Columns[i].Name.ToLower() != "description"
                       && grid1.Columns[i].Name.ToLower() != "kalapk"
                       && grid1.Columns[i].Name.ToLower() != "vahedpk"
                       && grid1.Columns[i].Name.ToLower() != "quan"
                       && grid1.Columns[i].Name.ToLower() != "edited"
                       && grid1.Columns[i].Name.ToLower() != "pk"
                       && grid1.Columns[i].Name.ToLower() != "mojoodiinsanadtime"
                       && grid1.Columns[i].Name.ToLower() != "mojoodinow"
                       && grid1.Columns[i].Name.ToLower() != "minprice"
                       && grid1.Columns[i].Name.ToLower() != "tik"
                       && grid1.Columns[i].Name.ToLower() != "forooshprice"
                       && grid1.Columns[i].Name.ToLower() != "lastcustomer"
                       && grid1.Columns[i].Name.ToLower() != "lastkharid"
                       && grid1.Columns[i].Name.ToLower() != "managercol"
                       && grid1.Columns[i].Name.ToLower() != "managerquantity"
                       && grid1.Columns[i].Name != "estelam"
                    )
                {

                    pks.Add(Convert.ToInt64(grid1.Columns[i].Name));
                }
            }

            return pks;
        }



        /// <summary>
        /// Sets the grid template, hides the calendar captions and appends the financial-period
        /// name and user name to the title. It then applies access rules and creates deletedRows.
        /// </summary>
        private void ResidHavaleh_Load(object sender, EventArgs e)
        {
            Public.Class1 cls = new Public.Class1();
            cls.GridTemplate(grid1, "public");

            calendar2.HideCaptions();

            Text = Text + "-" + Public.PublicVars.fpName + "-" +
            Public.PublicVars.userName;

            // Without any of lock levels 5, 7 or 8, the reception code label, box and its button
            // are hidden.
            if (Public.Class1.DetermineLockLevel(5) || Public.Class1.DetermineLockLevel(7) || Public.Class1.DetermineLockLevel(8))
            {

            }
            else
            {
                label4.Visible = false;
                nTextBox3.Visible = false;
                buttonX2.Visible = false;
            }

            try
            {
                // Close does not stop this method: the manager check and table setup below still
                // run after it.
                if (Public.Class1.HasAccess("darkhastkharid") == false)
                {
                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }

                // Users without the manager right get toolStripButton11 disabled and the manager
                // menu item hidden, and the managerQuantity column becomes read-only.
                if (Public.Class1.UserHasAccessDarkhastKharidManager(Convert.ToInt64(Public.PublicVars.userPK)) == false)
                {
                    toolStripButton11.Enabled = false;
                    darkhastKharidManagerBtn.Visible = false;
                    grid1.Columns["managerQuantity"].ReadOnly = true;
                }
                deletedRows = new DataTable();
                deletedRows.Columns.Add("pk", typeof(long));
                deletedRows.Columns.Add("sanadpk", typeof(long));
                deletedRows.Columns.Add("productpk", typeof(long));

                // Reached only if nothing above threw; otherwise doChangeColWidth stays false.
                doChangeColWidth = true;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }


        /// <summary>
        /// Starts a new request. It enables toolStripButton2 and toolStripButton3, sets status to
        /// "new", clears the header boxes, and resets nTextBox3.Tag to 0. It selects the first
        /// user, calls DeleteColsFromGrid, empties both grids and sets today's date. Finally it
        /// puts in nTextBox1 the value maxNumber returns for column "code" of DKHeader in the
        /// current fpCode and gives that box focus. Any exception is shown, and the steps after it
        /// are skipped.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;

                status = "new";

                nTextBox1.Text = String.Empty;
                nTextBox3.Text = String.Empty;
                nTextBox3.Tag = 0;
                nTextBox4.Text = String.Empty;
                nTextBox5.Text = String.Empty;
                nTextBox6.Text = String.Empty;
                nTextBox7.Text = String.Empty;

                // Guarded, because setting SelectedIndex to 0 on an empty list would throw.
                if (comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;

                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;

                DeleteColsFromGrid();

                grid2.Rows.Clear();
                calendar2.SetDate(Public.Class1.GetCurrentDate());
                grid1.Rows.Clear();

                Public.Class1 cl = new Public.Class1();
                nTextBox1.Text = cl.maxNumber("code", "DKHeader", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
                nTextBox1.Focus();
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Fills the unit cells of the current grid1 row from its product code. It does nothing
        /// when the code cell is null, empty or not a whole number (for example "12a").
        /// </summary>
        private void GetUnit()
        {
            try
            {
                System.Data.DataTable tbl = new System.Data.DataTable();

                if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value != null)
                {

                    if (grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value.ToString() != string.Empty)
                    {
                        long productCode;
                        if (!long.TryParse(grid1.Rows[grid1.CurrentCell.RowIndex].Cells["code"].Value.ToString(), out productCode))
                            return;

                        // Joins products to productsScale on products.scale and
                        // productsScale.littleUnit to productsUnits. This yields the small unit's
                        // name and pk, plus the productsScale pk.
                        tbl = Public.DBManagement.MainAction.PublicSelect("select products.scale,products.fpCode,productsScale.pk,productsScale.littleUnit,productsUnits.name as unitName " +
                        ",productsUnits.pk as unitCode from products inner join productsScale on products.scale = productsScale.pk inner join productsUnits on productsScale.littleUnit " +
                        "= productsUnits.pk where products.code = "
                       + productCode
                       + " and products.fpCode = " + Public.PublicVars.fpCode);


                        // If no product matches, Rows[0] throws, and the empty catch leaves all
                        // three cells unchanged.
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Value = tbl.Rows[0]["unitName"].ToString();
                        // The unit cell shows the unit name, its Tag holds the productsUnits pk,
                        // and vahedPK receives the productsScale pk (the only column named pk,
                        // since the unit pk is aliased unitCode).
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["unit"].Tag = tbl.Rows[0]["unitCode"].ToString();
                        grid1.Rows[grid1.CurrentCell.RowIndex].Cells["vahedPK"].Value = tbl.Rows[0]["PK"].ToString();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
