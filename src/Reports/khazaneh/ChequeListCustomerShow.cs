/*
 * Shows the uncollected cheques of the current fpCode whose due date is on or before a cutoff day,
 * with the total of their amounts. Load applies the grid template, closes the window without the
 * "chequelistcustomer" access, and adds fpName and userName to the title. Shown reads a day count
 * from SettingKhazaneh, builds the cutoff in `finalDate`, then GetInfo fills the grid and SetRowNo
 * numbers the rows. The search box hides rows that don't match. Enter, double-click or the view
 * button opens ChequeHistory for the current row. Ctrl+P prints every grid row through a
 * Stimulsoft report, and Ctrl+E exports the grid to Excel.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Public;
using Public.DBManagement;
using Stimulsoft.Report;

#endregion

namespace Reports.khazaneh
{
    /// <summary>
    /// Form whose data depends on its Load then Shown order: the cutoff must be set in Shown before
    /// GetInfo runs. The static `closeFormIfNoRecord` is shared by every instance, so setting it
    /// affects any later instance too.
    /// </summary>
    public class ChequeListCustomerShow : Form
    {
        /// <summary>
        ///     آیا اگر رکوردی یافت نشود فرم بسته شود؟
        /// </summary>
        public static bool closeFormIfNoRecord;

        /// <summary>
        /// Day count from the settings as text, passed to the report parameter "days". It stays
        /// null when no settings row exists.
        /// </summary>
        private string days;

        /// <summary>
        /// Cutoff date as Year/MM/DD, built in Shown and pasted into GetInfo's query as the upper
        /// bound for sarresidDate.
        /// </summary>
        private string finalDate = string.Empty;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton6;
        private DataGridViewX grid1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private Label totalLBL;
        private Label label5;
        private Panel panel1;
        private Panel panel2;
        private DataGridViewTextBoxColumn chequeNo;
        private DataGridViewTextBoxColumn hesabNo;
        private DataGridViewTextBoxColumn dahandeh;
        private DataGridViewTextBoxColumn sarresidDate;
        private DataGridViewTextBoxColumn bank;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn poshtNo;
        private DataGridViewTextBoxColumn description;
        /// <summary>
        /// Hidden column that holds the cheque primary key; viewCheque reads it to tell
        /// ChequeHistory which cheque to show.
        /// </summary>
        private DataGridViewTextBoxColumn chequePk;
        private IContainer components = null;

        public ChequeListCustomerShow()
        {
            // InitializeComponent wires every event handler, including Load and Shown, which drive
            // the loading.
            InitializeComponent();
        }


        /// <summary>
        ///     دریافت چکهای وصول نشده در روزهای اتی که در تنظیمات ثبت شده
        /// </summary>
        private void GetInfo()
        {
            try
            {
                long total = 0;
                // Clears the grid first, so calling GetInfo again replaces the rows instead of
                // adding to them.
                grid1.Rows.Clear();
                var dt = new DataTable();
                // The explicit aliases come before `*` because `*` also returns same-named columns
                // from the joined tables, such as pk and description. The loop reads chequePK,
                // chequeDescription and bankName to get the cheque's own values. Only rows with
                // state 1 up to `finalDate` are selected.
                dt = MainAction.PublicSelect(
                    "select cheque.description as chequeDescription,cheque.poshtNo,cheque.pk as chequePK,contacts.pk as contactPK, bank2.name as bankName,* from cheque inner join bank2 on cheque.bank = bank2.pk inner join contacts on cheque.dahandeh = contacts.pk where cheque.state =  1 and cheque.sarresidDate <= '" +
                    finalDate + "' and cheque.fpCode = " + PublicVars.fpCode);
                // With no rows and the flag off, nothing returns early, so the total label is
                // still set to 0.
                if (dt.Rows.Count < 1)
                {
                    if (closeFormIfNoRecord)
                    {
                        // The return skips the label and progress-bar updates, since the window is
                        // closing.
                        Close();
                        return;
                    }
                }
                else
                {
                    progressBar1.Visible = true;
                    // Adds all empty rows in one call, then fills each row by its index in the
                    // DataTable.
                    grid1.Rows.Add(dt.Rows.Count);
                    progressBar1.Maximum = dt.Rows.Count;
                    for (var i = 0; i < dt.Rows.Count; i++)
                    {
                        // The value runs from 0 to Count-1, so the bar never reaches Maximum; it
                        // is hidden after the loop.
                        progressBar1.Value = i;
                        // The column is named "chequepk" here but aliased chequePK in the query.
                        // The lookup still finds it because DataRow falls back to a
                        // case-insensitive name match.
                        grid1["chequePk", i].Value = dt.Rows[i]["chequepk"];
                        grid1["chequeNo", i].Value = dt.Rows[i]["number"];
                        grid1["poshtNo", i].Value = dt.Rows[i]["poshtNo"];
                        grid1["description", i].Value = dt.Rows[i]["chequeDescription"];
                        grid1["hesabNo", i].Value = dt.Rows[i]["hesab"];
                        // Joins three contact fields with spaces and trims the ends. For example,
                        // "Family", "Name" and an empty third field give "Family Name" with no
                        // trailing space.
                        grid1["dahandeh", i].Value = Convert.ToString(dt.Rows[i]["HAFamily"]?.ToString() + " " +
                                                                      dt.Rows[i]["HAName"]?.ToString() + " " +
                                                                      dt.Rows[i]["HOName"]?.ToString()).Trim();
                        grid1["sarresidDate", i].Value = dt.Rows[i]["sarresidDate"];
                        grid1["bank", i].Value = dt.Rows[i]["bankName"] + " " + dt.Rows[i]["shobe"];
                        // The raw amount stays in Tag while Value holds the formatted text. Both
                        // search and print read Tag.
                        grid1["price", i].Tag = dt.Rows[i]["price"];
                        grid1["price", i].Value = Class1.money(dt.Rows[i]["price"].ToString());
                        // An amount that can't convert throws here, and the catch only shows the
                        // message. The rows already added stay filled and the progress bar stays
                        // visible.
                        total += Convert.ToInt64(dt.Rows[i]["price"]);
                    }
                }

                // Keeps the numeric total in Tag beside the formatted text.
                totalLBL.Tag = total;
                totalLBL.Text = Class1.money(total.ToString());
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ChequeListCustomerShow_Shown(object sender, EventArgs e)
        {
            try
            {
                var dt09 = new DataTable();
                // Only the first settings row for the current fpCode is used.
                dt09 = MainAction.PublicSelect("select * from SettingKhazaneh where fpCode = " + PublicVars.fpCode);
                // When no settings row exists, nothing loads. The grid stays empty, the form stays
                // open whatever `closeFormIfNoRecord` says, and the title keeps the suffix added
                // in Load.
                if (dt09.Rows.Count < 1)
                {
                }
                else
                {
                    // A setting of 0 makes today the cutoff.
                    if (Convert.ToInt16(dt09.Rows[0]["chequeListCustomerShowDays"]) == 0)
                    {
                        days = "0";
                        finalDate = Class1.GetCurrentDate();
                        // Assigning Text here replaces the fpName/userName suffix added in Load.
                        Text = "نمایش چکهای مشتریان که سررسید آنها تا امروز است";
                    }
                    else
                    {
                        days = dt09.Rows[0]["chequeListCustomerShowDays"].ToString();
                        // Parses today's date with the current culture, adds the configured days
                        // and turns it back into a string. A setting of 7 gives a cutoff seven
                        // days after today.
                        finalDate =
                            Convert.ToString(
                                Convert.ToDateTime(Class1.GetCurrentDate())
                                    .AddDays(Convert.ToDouble(dt09.Rows[0]["chequeListCustomerShowDays"])));
                        Text = "نمایش چکهای مشتریان که سررسید آنها تا " +
                               dt09.Rows[0]["chequeListCustomerShowDays"] + " روز آینده است";
                    }

                    // Rebuilds the date with zero-padded parts, so month 3 becomes "03" and every
                    // cutoff has the same width.
                    var Days = Convert.ToDateTime(finalDate).Day.ToString();
                    var Month = Convert.ToDateTime(finalDate).Month.ToString();
                    var Year = Convert.ToDateTime(finalDate).Year.ToString();
                    if (Days.Length == 1) Days = "0" + Days;
                    if (Month.Length == 1) Month = "0" + Month;
                    finalDate = Year + "/" + Month + "/" + Days;
                    // GetInfo may close the form when nothing is found; SetRowNo still runs
                    // afterwards on the empty grid.
                    GetInfo();
                    SetRowNo();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            viewCheque();
        }

        private void viewCheque()
        {
            // Does nothing on an empty grid or when no cell is current.
            if (grid1.Rows.Count > 0 && grid1.CurrentCell != null)
            {
                var chequePks = new ArrayList();
                var chequeNumbers = new ArrayList();

                chequePks.Add(grid1["chequePk", grid1.CurrentCell.RowIndex].Value);
                chequeNumbers.Add(grid1["chequeNo", grid1.CurrentCell.RowIndex].Value);
                // Hands over one-element lists through ChequeHistory's static fields before
                // ShowDialog. The using block disposes the dialog once it closes.
                using (var ch = new ChequeHistory())
                {
                    ChequeHistory.chequesPK = chequePks;
                    ChequeHistory.chequesNumber = chequeNumbers;
                    ch.ShowDialog();
                }
            }
        }

        #region sabtha

        /// <summary>
        ///     سطرهای جدول را شماره گذاری می کند
        /// </summary>
        private void SetRowNo()
        {
            try
            {
                // Numbers every row, hidden ones included, so numbers skip while a search filter
                // is active. Row index 0 gets "1".
                var a = 0;
                while (a < grid1.Rows.Count)
                {
                    try
                    {
                        grid1.Rows[a].HeaderCell.Value = (a + 1).ToString();
                    }
                    catch (Exception)
                    {
                    }

                    a++;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Events

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid opens the current cheque, the same as double-click and the view
            // button.
            if (e.KeyCode == Keys.Return) viewCheque();
        }

        private void ChequeListCustomerShow_Load(object sender, EventArgs e)
        {
            var p = new Class1();
            p.GridTemplate( grid1,"public");
            // Without access, Close is called, but the title suffix on the next line is still
            // appended.
            if (Class1.HasAccess("chequelistcustomer"))
            {
            }
            else
            {
                Close();
            }

            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void ChequeListCustomerShow_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to MainForm's hotkey handler before the local shortcuts. KeyPreview
            // lets the form see keys before the focused control does.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // PerformClick reuses the button handlers, so the shortcut and the button behave the
            // same.
            if (e.KeyCode == Keys.P && e.Control) toolStripButton3.PerformClick(); //فراخوانی روال چاپ
            if (e.KeyCode == Keys.E && e.Control) toolStripButton6.PerformClick(); //فراخوانی روال ایجاد فایل اکسل
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // ReSharper disable once PossibleNullReferenceException
            if (textBox1.Text == string.Empty)
            {
                // An empty search shows every row again.
                for (var i = 0; i < grid1.Rows.Count; i++) grid1.Rows[i].Visible = true;
            }
            else
            {
                // When the last typed character is ی, every ی in the text becomes ي and the caret
                // moves to the end. Setting Text raises TextChanged again, but that pass finds no
                // trailing ی, so it doesn't loop.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }

                // A row stays visible if any of the seven columns or poshtNo contains the trimmed
                // text. The double negation reads as "not all seven miss". Price is matched
                // against the unformatted Tag.
                for (var Counter = 0; Counter < grid1.Rows.Count; Counter++)
                    if (!(!grid1["description", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["chequeNo", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["hesabNo", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["dahandeh", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["bank", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["sarresidDate", Counter].Value.ToString().Contains(textBox1.Text.Trim())
                          && !grid1["price", Counter].Tag.ToString().Contains(textBox1.Text.Trim()))
                        || grid1["poshtNo", Counter].Value.ToString().Contains(textBox1.Text.Trim()))
                        grid1.Rows[Counter].Visible = true;
                    else
                        grid1.Rows[Counter].Visible = false;
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e) //فایل اکسل
        {
            Class1.ExportToExcel(grid1);
        }

        private void toolStripButton3_Click(object sender, EventArgs e) //چاپ
        {
            try
            {
                var finalSource = new DataTable();
                finalSource.Columns.Add("chequeNo", typeof(string));
                finalSource.Columns.Add("hesabNo");
                finalSource.Columns.Add("dahandeh");
                finalSource.Columns.Add("sarresidDate");
                finalSource.Columns.Add("bank");
                finalSource.Columns.Add("price", typeof(double));


                // Copies every grid row, including rows hidden by the search.
                for (var i = 0; i < grid1.Rows.Count; i++)
                {
                    var dr = finalSource.NewRow();

                    dr["chequeNo"] = grid1["chequeNo", i].Value.ToString();
                    dr["hesabNo"] = grid1["hesabNo", i].Value;
                    dr["dahandeh"] = grid1["dahandeh", i].Value;
                    dr["sarresidDate"] = grid1["sarresidDate", i].Value;
                    dr["bank"] = grid1["bank", i].Value;
                    // Takes the raw amount from Tag because the column is typed double; the
                    // formatted Value would not convert.
                    dr["price"] = grid1["price", i].Tag;

                    finalSource.Rows.Add(dr);
                }

                var report = new StiReport();
                // The data is registered before the template loads from the print folder under the
                // application's startup path.
                report.RegData(finalSource);
                var viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;

                report.Load((Application.StartupPath + "\\print\\reports\\khazaneh\\ChequeListCustomerShow.mrt"));
                report.Compile();
                // Parameters are set after Compile, so they go to the compiled report that Show
                // displays.
                report["date"] = Class1.GetCurrentDate();
                report["days"] = days;
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            viewCheque();
        }

        private void grid1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting by a header reorders the rows, so the numbers are reapplied to match the new
            // order.
            SetRowNo();
        }

        #endregion

        private void textBox1_Click(object sender, EventArgs e)
        {
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // PageDown, Enter or Down in the search box moves focus to the grid, where Enter opens
            // the cheque.
            if (e.KeyCode == Keys.Next || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                grid1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every handler used above. It sets KeyPreview
        /// so the form's KeyDown handles shortcuts, and hides the chequePk column that carries the
        /// key.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ChequeListCustomerShow));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            toolStripButton3 = new ToolStripButton();
            toolStripButton1 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripButton4 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            textBox1 = new ToolStripTextBox();
            toolStripButton5 = new ToolStripSeparator();
            toolStripButton6 = new ToolStripButton();
            grid1 = new DataGridViewX();
            chequeNo = new DataGridViewTextBoxColumn();
            hesabNo = new DataGridViewTextBoxColumn();
            dahandeh = new DataGridViewTextBoxColumn();
            sarresidDate = new DataGridViewTextBoxColumn();
            bank = new DataGridViewTextBoxColumn();
            price = new DataGridViewTextBoxColumn();
            poshtNo = new DataGridViewTextBoxColumn();
            description = new DataGridViewTextBoxColumn();
            chequePk = new DataGridViewTextBoxColumn();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            totalLBL = new Label();
            label5 = new Label();
            panel1 = new Panel();
            panel2 = new Panel();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)grid1).BeginInit();
            statusStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                toolStripButton3, toolStripButton1, toolStripButton2, toolStripButton4, toolStripLabel1, textBox1,
                toolStripButton5, toolStripButton6
            });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(1018, 63);
            toolStrip1.TabIndex = 47;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(37, 60);
            toolStripButton3.Text = "چاپ";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + P";
            toolStripButton3.Click += toolStripButton3_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(6, 63);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(81, 60);
            toolStripButton2.Text = "مشاهده چک";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripButton4
            // 
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(6, 63);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripLabel1.ForeColor = Color.Black;
            toolStripLabel1.Image = (Image)resources.GetObject("toolStripLabel1.Image");
            toolStripLabel1.ImageTransparentColor = Color.Magenta;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(77, 60);
            toolStripLabel1.Text = "جستجو";
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(255, 255, 128);
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(120, 63);
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.Click += textBox1_Click;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // toolStripButton5
            // 
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(6, 63);
            // 
            // toolStripButton6
            // 
            toolStripButton6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton6.ForeColor = Color.Black;
            toolStripButton6.Image = (Image)resources.GetObject("toolStripButton6.Image");
            toolStripButton6.ImageTransparentColor = Color.Magenta;
            toolStripButton6.Name = "toolStripButton6";
            toolStripButton6.Size = new Size(43, 60);
            toolStripButton6.Text = "اکسل";
            toolStripButton6.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton6.ToolTipText = "Ctrl + E";
            toolStripButton6.Click += toolStripButton6_Click;
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[]
            {
                chequeNo, hesabNo, dahandeh, sarresidDate, bank, price, poshtNo, description, chequePk
            });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle3;
            grid1.Dock = DockStyle.Fill;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = Color.FromArgb(169, 181, 229);
            grid1.Location = new Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("B Mitra", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(1018, 614);
            grid1.TabIndex = 48;
            grid1.ColumnHeaderMouseClick += grid1_ColumnHeaderMouseClick;
            grid1.KeyDown += grid1_KeyDown;
            grid1.MouseDoubleClick += grid1_MouseDoubleClick;
            // 
            // chequeNo
            // 
            dataGridViewCellStyle5.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            chequeNo.DefaultCellStyle = dataGridViewCellStyle5;
            chequeNo.HeaderText = "شماره چک";
            chequeNo.Name = "chequeNo";
            chequeNo.ReadOnly = true;
            // 
            // hesabNo
            // 
            dataGridViewCellStyle6.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            hesabNo.DefaultCellStyle = dataGridViewCellStyle6;
            hesabNo.HeaderText = "شماره حساب";
            hesabNo.Name = "hesabNo";
            hesabNo.ReadOnly = true;
            // 
            // dahandeh
            // 
            dataGridViewCellStyle7.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dahandeh.DefaultCellStyle = dataGridViewCellStyle7;
            dahandeh.HeaderText = "دهنده";
            dahandeh.Name = "dahandeh";
            dahandeh.ReadOnly = true;
            // 
            // sarresidDate
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            sarresidDate.DefaultCellStyle = dataGridViewCellStyle8;
            sarresidDate.HeaderText = "تاریخ سررسید";
            sarresidDate.Name = "sarresidDate";
            sarresidDate.ReadOnly = true;
            // 
            // bank
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            bank.DefaultCellStyle = dataGridViewCellStyle9;
            bank.HeaderText = "بانک";
            bank.Name = "bank";
            bank.ReadOnly = true;
            // 
            // price
            // 
            dataGridViewCellStyle10.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            price.DefaultCellStyle = dataGridViewCellStyle10;
            price.HeaderText = "مبلغ";
            price.Name = "price";
            price.ReadOnly = true;
            // 
            // poshtNo
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            poshtNo.DefaultCellStyle = dataGridViewCellStyle11;
            poshtNo.HeaderText = "پشت نمره";
            poshtNo.Name = "poshtNo";
            poshtNo.ReadOnly = true;
            // 
            // description
            // 
            dataGridViewCellStyle12.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            description.DefaultCellStyle = dataGridViewCellStyle12;
            description.HeaderText = "توضیحات";
            description.Name = "description";
            description.ReadOnly = true;
            // 
            // chequePk
            // 
            chequePk.HeaderText = "Column1";
            chequePk.Name = "chequePk";
            chequePk.Visible = false;
            // 
            // statusStrip1
            // 
            statusStrip1.BackgroundImage = (Image)resources.GetObject("statusStrip1.BackgroundImage");
            statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new Point(0, 717);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1018, 23);
            statusStrip1.TabIndex = 49;
            statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(200, 17);
            // 
            // totalLBL
            // 
            totalLBL.BackColor = Color.Gainsboro;
            totalLBL.BorderStyle = BorderStyle.FixedSingle;
            totalLBL.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            totalLBL.ForeColor = Color.Black;
            totalLBL.Location = new Point(3, 6);
            totalLBL.Name = "totalLBL";
            totalLBL.Size = new Size(174, 29);
            totalLBL.TabIndex = 51;
            totalLBL.Text = "0";
            totalLBL.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label5.Location = new Point(183, 6);
            label5.Name = "label5";
            label5.Size = new Size(67, 29);
            label5.TabIndex = 50;
            label5.Text = "جمع مبلغ";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(totalLBL);
            panel1.Controls.Add(label5);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 677);
            panel1.Name = "panel1";
            panel1.Size = new Size(1018, 40);
            panel1.TabIndex = 52;
            // 
            // panel2
            // 
            panel2.Controls.Add(grid1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 63);
            panel2.Name = "panel2";
            panel2.Size = new Size(1018, 614);
            panel2.TabIndex = 53;
            // 
            // ChequeListCustomerShow
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1018, 740);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "ChequeListCustomerShow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نمایش چکهای مشتریان که سررسید آنها تا چند روز آینده است ";
            Load += ChequeListCustomerShow_Load;
            Shown += ChequeListCustomerShow_Shown;
            KeyDown += ChequeListCustomerShow_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)grid1).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
