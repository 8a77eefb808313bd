/*
 * Builds a per-title debit and credit summary for the tags picked in the side control, within a
 * date range, and shows it in a grid. The button handler turns the picked group and key pairs into
 * SQL filters. It first reads the distinct titles tied to those tags, then sums shbody amounts per
 * title over headers of the current fpCode and the chosen dates. Each result row keeps its tag
 * filter and English title, so a double-click or Return can open ShenavarReport2Temp for that row
 * with the same dates. The toolbar text box only hides or shows rows already loaded and runs no
 * query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Reports.Mali
{
    public class ShenavarReport1Temp : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripButton1;
        private ToolStripLabel toolStripButton5;
        private ToolStripTextBox textBox1;
        private ToolStripSeparator toolStripButton8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Panel panel1;
        private Panel panel4;
        private Panel panel3;
        /// <summary>
        /// Source of the picked tags: GetData returns a table whose rows carry group and pk
        /// columns, which both filter loops in buttonX1_Click read.
        /// </summary>
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar progressBar1;
        private Panel panel2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private Telerik.WinControls.UI.RadGridView grid1;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private ToolStripButton toolStripButton3;
        private IContainer components = null;

        public ShenavarReport1Temp()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty date field gets a fixed bound written back into the calendar, so the
                // range is open on that side and the same value later reaches the detail form
                // through GetDate.
                if (calendar1.GetDate() == string.Empty)
                    calendar1.SetDate("1300/01/01");
                if (calendar2.GetDate() == string.Empty)
                    calendar2.SetDate("1450/01/01");

                // Both formatted text columns and raw double columns are kept: the grid shows the
                // text ones, while the hidden raw ones are what the search box matches against.
                var dt = new DataTable();
                dt.Columns.Add("titleFarsi", typeof(string));
                dt.Columns.Add("bedehkarText", typeof(string));
                dt.Columns.Add("bestankarText", typeof(string));
                dt.Columns.Add("bedehkar", typeof(double));
                dt.Columns.Add("bestankar", typeof(double));
                dt.Columns.Add("shenavarQuery1", typeof(string));
                dt.Columns.Add("titleEnglish", typeof(string));

                var shenavars = new DataTable();
                shenavars = tShenavar1.GetData();

                // Joins the picked tags with OR, one "(shenavarGroup = 'g' and shenavarPK = n)"
                // term each. The first term opens an extra parenthesis that the line after the
                // loop closes, so two tags give "((…) or (…))". Quotes in the group are doubled,
                // and the key goes through Convert.ToInt64, so a non-numeric pk throws and ends in
                // the message box.
                var query = string.Empty;
                for (var i = 0; i < shenavars.Rows.Count; i++)
                    query = i == 0
                        ? "((shenavarGroup = '" + shenavars.Rows[i]["group"].ToString().Replace("'", "''") + "' and shenavarPK = " +
                          Convert.ToInt64(shenavars.Rows[i]["pk"]) + ")"
                        : query + " or (shenavarGroup = '" + shenavars.Rows[i]["group"].ToString().Replace("'", "''") + "' and shenavarPK = " +
                          Convert.ToInt64(shenavars.Rows[i]["pk"]) + ")";
                query += ")";

                var shenavarsTo95 = new DataTable();
                // Returns each title linked to at least one picked tag only once, sorted by
                // Persian title, which also sets the row order in the grid.
                shenavarsTo95 = MainAction.PublicSelect(
                    "select distinct titleFarsi,titleEnglish from shenavartoSH where " + query +
                    " order by titleFarsi");

                if (shenavarsTo95.Rows.Count > 0)
                    for (var i = 0; i < shenavarsTo95.Rows.Count; i++)
                    {
                        var shenavarQuery = string.Empty;
                        // Unlike the title query, these terms are joined with AND, so a body row
                        // must carry every picked tag; each tag is matched as "Group^PK^" anywhere
                        // inside shbody.shenavar, the "^" after the key keeping key 1 from matching 12.
                        for (var j = 0; j < shenavars.Rows.Count; j++)
                            shenavarQuery = j == 0
                                ? "(shbody.shenavar like ('%" + shenavars.Rows[j]["Group"].ToString().Replace("'", "''") + "^" +
                                  shenavars.Rows[j]["PK"].ToString().Replace("'", "''") + "^%')"
                                : shenavarQuery + " and shbody.shenavar like ('%" + shenavars.Rows[j]["Group"].ToString().Replace("'", "''") + "^" +
                                  shenavars.Rows[j]["PK"].ToString().Replace("'", "''") + "^%')";
                        shenavarQuery += ")";

                        var res = new DataTable();
                        // Dates are compared as strings, which orders correctly only while both
                        // sides share one fixed-width year/month/day layout. The sum is limited to
                        // PublicVars.fpCode and to body rows whose shenavarTitle equals this
                        // title's English name.
                        res = MainAction.PublicSelect(
                            "select sum(bedehkar) as bedehkar,sum(bestankar) as bestankar from shbody inner join shheader on shbody.headerPK = shheader.pk where shheader.fpCode = " +
                            PublicVars.fpCode + " and shheader.date >= '" + calendar1.GetDate().Replace("'", "''") +
                            "' and shheader.date <= '" + calendar2.GetDate().Replace("'", "''") + "' and " + shenavarQuery +
                            " and shbody.shenavarTitle = '" + shenavarsTo95.Rows[i]["titleEnglish"].ToString().Replace("'", "''") + "'");
                        if (res.Rows.Count < 1)
                            continue;

                        // An aggregate with no matching rows still returns one row with null sums,
                        // so this null check, not the row count above, is what keeps titles
                        // without postings out of the grid.
                        if (res.Rows[0]["bedehkar"] != DBNull.Value)
                        {
                            var r = dt.NewRow();
                            r["titleFarsi"] = shenavarsTo95.Rows[i]["titleFarsi"];
                            r["bedehkarText"] = Class1.money(res.Rows[0]["bedehkar"].ToString());
                            r["bestankarText"] = Class1.money(res.Rows[0]["bestankar"].ToString());

                            r["bedehkar"] = res.Rows[0]["bedehkar"];
                            r["bestankar"] = res.Rows[0]["bestankar"];
                            // Stored per row so the detail form can reuse exactly the AND
                            // condition that produced this total.
                            r["shenavarQuery1"] = shenavarQuery;
                            r["titleEnglish"] = shenavarsTo95.Rows[i]["titleEnglish"];
                            dt.Rows.Add(r);
                        }
                    }

                // Rebinding replaces the previous result entirely, and a later search filter works
                // on this new set.
                grid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filters loaded rows: empty text shows every row; otherwise a row stays visible when its
        /// Persian title or raw debit or credit value contains the trimmed text.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text == string.Empty)
                {
                    for (var i = 0; i < grid1.Rows.Count; i++)
                        grid1.Rows[i].IsVisible = true;
                }
                else
                {
                    // When the last typed character is the Persian yeh, it and every earlier one
                    // are swapped for the Arabic yeh, so typed text matches titles stored with
                    // that form. Setting Text raises this handler again, but the last character is
                    // then no longer the Persian one, so it stops after one extra pass. Select
                    // puts the caret back at the end.
                    if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                    {
                        textBox1.Text = textBox1.Text.Replace("ی", "ي");
                        textBox1.Select(textBox1.Text.Length, 1);
                    }

                    // A null cell makes ToString throw; the catch shows the message, and rows
                    // after it keep their previous visibility.
                    for (var i = 0; i < grid1.Rows.Count; i++)
                        if (grid1.Rows[i].Cells["titleFarsi"].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1.Rows[i].Cells["bedehkar"].Value.ToString().Contains(textBox1.Text.Trim()) ||
                            grid1.Rows[i].Cells["bestankar"].Value.ToString().Contains(textBox1.Text.Trim()))
                            grid1.Rows[i].IsVisible = true;
                        else
                            grid1.Rows[i].IsVisible = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Opens the detail form modally for the current row, passing the same date strings, the
        /// saved tag filter and both titles. The using block disposes the form once it closes, and
        /// callers check first that the grid has rows.
        /// </summary>
        private void Grid1Select()
        {
            using (var f = new ShenavarReport2Temp(calendar1.GetDate(), calendar2.GetDate(),
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["shenavarQuery1"].Value.ToString(),
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["titleEnglish"].Value.ToString(),
                grid1.Rows[grid1.CurrentCell.RowIndex].Cells["titleFarsi"].Value.ToString()))
                f.ShowDialog();
        }

        private void ShenavarReport1_Load(object sender, EventArgs e)
        {
            // Appends the period name and user name to the designer-set title.
            Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void MasterTemplate_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (grid1.Rows.Count > 0)
                Grid1Select();
        }

        private void MasterTemplate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (grid1.Rows.Count > 0)
                    Grid1Select();
        }

        private void ShenavarReport1Temp_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so each key pressed anywhere on the form reaches here first and
            // its key code goes as an int to the application-wide hotkey handler. Nothing in this
            // form reacts to specific keys itself.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit Dispose. components stays null here
            // because InitializeComponent never assigns it, so the check skips it.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ShenavarReport1Temp));
            var gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            var sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            var tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            toolStrip1 = new ToolStrip();
            toolStripButton3 = new ToolStripButton();
            toolStripButton1 = new ToolStripSeparator();
            toolStripButton5 = new ToolStripLabel();
            textBox1 = new ToolStripTextBox();
            toolStripButton8 = new ToolStripSeparator();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label2 = new Label();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label1 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            panel1 = new Panel();
            panel4 = new Panel();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            panel3 = new Panel();
            tShenavar1 = new WindowsFormsControlLibrary1.TShenavar();
            statusStrip1 = new StatusStrip();
            progressBar1 = new ToolStripProgressBar();
            panel2 = new Panel();
            grid1 = new Telerik.WinControls.UI.RadGridView();
            toolStrip1.SuspendLayout();
            groupPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            statusStrip1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid1.MasterTemplate).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton3, toolStripButton1, toolStripButton5, textBox1, toolStripButton8 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new System.Drawing.Size(1018, 63);
            toolStrip1.TabIndex = 47;
            toolStrip1.Text = "toolStrip1";
            // toolStripButton3
            toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = System.Drawing.Color.White;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(37, 60);
            toolStripButton3.Text = "چاپ";
            toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton3.ToolTipText = "Ctrl + P";
            // toolStripButton1
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(6, 63);
            // toolStripButton5
            toolStripButton5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripButton5.ForeColor = System.Drawing.Color.White;
            toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new System.Drawing.Size(77, 60);
            toolStripButton5.Text = "جستجو";
            // textBox1
            textBox1.BackColor = System.Drawing.Color.White;
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(120, 63);
            textBox1.TextChanged += textBox1_TextChanged;
            // toolStripButton8
            toolStripButton8.Name = "toolStripButton8";
            toolStripButton8.Size = new System.Drawing.Size(6, 63);
            toolStripButton8.Visible = false;
            // groupPanel1
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(label2);
            groupPanel1.Controls.Add(calendar2);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(calendar1);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = DockStyle.Top;
            groupPanel1.Location = new System.Drawing.Point(0, 63);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(1018, 65);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 48;
            // label2
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(732, 27);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(56, 29);
            label2.TabIndex = 7;
            label2.Text = "تا تاریخ";
            // calendar2
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = System.Drawing.Color.Transparent;
            calendar2.Location = new System.Drawing.Point(598, 9);
            calendar2.Name = "calendar2";
            calendar2.Size = new System.Drawing.Size(128, 47);
            calendar2.TabIndex = 6;
            // label1
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(951, 27);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(57, 29);
            label1.TabIndex = 5;
            label1.Text = "از تاریخ";
            // calendar1
            calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = System.Drawing.Color.Transparent;
            calendar1.Location = new System.Drawing.Point(817, 9);
            calendar1.Name = "calendar1";
            calendar1.Size = new System.Drawing.Size(128, 47);
            calendar1.TabIndex = 4;
            // panel1
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel3);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new System.Drawing.Point(820, 128);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(198, 579);
            panel1.TabIndex = 49;
            // panel4
            panel4.Controls.Add(buttonX1);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 524);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(198, 55);
            panel4.TabIndex = 1;
            // buttonX1
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.Dock = DockStyle.Fill;
            buttonX1.Font = new System.Drawing.Font("B Traffic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX1.Location = new System.Drawing.Point(0, 0);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(198, 55);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 46;
            buttonX1.Text = "(F2)  مشاهده";
            buttonX1.Click += buttonX1_Click;
            // panel3
            panel3.Controls.Add(tShenavar1);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(198, 524);
            panel3.TabIndex = 0;
            // tShenavar1
            tShenavar1.Dock = DockStyle.Fill;
            tShenavar1.Location = new System.Drawing.Point(0, 0);
            tShenavar1.Name = "tShenavar1";
            tShenavar1.Size = new System.Drawing.Size(198, 524);
            tShenavar1.TabIndex = 0;
            // statusStrip1
            statusStrip1.Items.AddRange(new ToolStripItem[] { progressBar1 });
            statusStrip1.Location = new System.Drawing.Point(0, 685);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(820, 22);
            statusStrip1.TabIndex = 50;
            statusStrip1.Text = "statusStrip1";
            // progressBar1
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(200, 17);
            progressBar1.Visible = false;
            // panel2
            panel2.Controls.Add(grid1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 128);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(820, 557);
            panel2.TabIndex = 51;
            // grid1
            grid1.AllowDrop = true;
            grid1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grid1.Cursor = Cursors.Default;
            grid1.Dock = DockStyle.Fill;
            grid1.EnableKeyMap = true;
            grid1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold);
            grid1.ForeColor = System.Drawing.SystemColors.ControlText;
            grid1.ImeMode = ImeMode.NoControl;
            grid1.Location = new System.Drawing.Point(0, 0);
            // grid1
            grid1.MasterTemplate.AllowAddNewRow = false;
            grid1.MasterTemplate.AllowDeleteRow = false;
            grid1.MasterTemplate.AllowDragToGroup = false;
            grid1.MasterTemplate.AllowEditRow = false;
            grid1.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "titleFarsi";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.Name = "titleFarsi";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 400;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "pk";
            gridViewTextBoxColumn2.HeaderText = "pk";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "pk";
            gridViewTextBoxColumn2.Width = 20;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "bedehkar";
            gridViewTextBoxColumn3.HeaderText = "بدهکار";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "bedehkar";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "bestankar";
            gridViewTextBoxColumn4.HeaderText = "بستانکار";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "bestankar";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 200;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "bedehkarText";
            gridViewTextBoxColumn5.HeaderText = "بدهکار";
            gridViewTextBoxColumn5.Name = "bedehkarText";
            gridViewTextBoxColumn5.Width = 200;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "bestankarText";
            gridViewTextBoxColumn6.HeaderText = "بستانکار";
            gridViewTextBoxColumn6.Name = "bestankarText";
            gridViewTextBoxColumn6.Width = 200;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "ShenavarQuery1";
            gridViewTextBoxColumn7.HeaderText = "ShenavarQuery1";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ShenavarQuery1";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "titleEnglish";
            gridViewTextBoxColumn8.HeaderText = "titleEnglish";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "titleEnglish";
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            grid1.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            grid1.MasterTemplate.EnableAlternatingRowColor = true;
            grid1.MasterTemplate.EnableGrouping = false;
            grid1.MasterTemplate.EnableSorting = false;
            grid1.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor1.PropertyName = "code";
            grid1.MasterTemplate.SortDescriptors.AddRange(sortDescriptor1);
            grid1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            grid1.Name = "grid1";
            grid1.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.None;
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.Size = new System.Drawing.Size(820, 557);
            grid1.TabIndex = 11;
            grid1.KeyDown += MasterTemplate_KeyDown;
            grid1.MouseDoubleClick += MasterTemplate_MouseDoubleClick;
            // ShenavarReport1Temp
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            ClientSize = new System.Drawing.Size(1018, 707);
            Controls.Add(panel2);
            Controls.Add(statusStrip1);
            Controls.Add(panel1);
            Controls.Add(groupPanel1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShenavarReport1Temp";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تفصیلی شناور";
            Load += ShenavarReport1_Load;
            KeyDown += ShenavarReport1Temp_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            groupPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
