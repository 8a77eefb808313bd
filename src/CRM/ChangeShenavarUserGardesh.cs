/*
 * Moves selected follow-up tasks from one active user of the current fpCode to another. Both
 * drop-down lists are filled with the same user query when the form loads. Choosing a source user
 * loads that user's active tasks whose etmamPK is 0 into the grid. Rows are ticked with the
 * toolbar buttons, the Space key or the check box, and ticked rows are shown in yellow. The
 * transfer button checks both selections and the ticks, then rewrites userPK on each ticked task
 * to the target user and reloads the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    public class ChangeShenavarUserGardesh : Form
    {
        private Label label1;
        /// <summary>
        /// Source user list; each item's Tag holds the user's pk, which becomes the userPK filter
        /// for the grid query.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private StatusStrip statusStrip1;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Target user list; its selected Tag is the new userPK written by the transfer. It has no
        /// change handler, so picking a target does not reload the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList radDropDownList2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripProgressBar progressBar1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        /// <summary>
        /// Check box column read by the transfer loop and the keyboard toggle; a true value means
        /// the row will be moved.
        /// </summary>
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn session;
        private DataGridViewTextBoxColumn customer;
        private DataGridViewTextBoxColumn startDate;
        /// <summary>
        /// Hidden column holding each task's pk, which is the key of the UPDATE.
        /// </summary>
        private DataGridViewTextBoxColumn pk;
        private System.ComponentModel.IContainer components = null;

        public ChangeShenavarUserGardesh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ticks every row and paints it yellow, keeping the colour rule that grid1_CellValidated
        /// also applies.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Clears every tick and resets each row to white.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Adds one item per active user of the current fpCode. The text is name and family, and
        /// the Tag is the pk. Each call appends items without clearing the list, so it is called
        /// only once, from Load.
        /// </summary>
        private void Rad1_Refresh()
        {
            DataTable REFRESH = new DataTable();
            REFRESH = Public.DBManagement.MainAction.PublicSelect(@"select * from users where active = 1 and fpCode =" + Public.PublicVars.fpCode);
            if (REFRESH.Rows.Count > 0)
            {
                for (int i = 0; i < REFRESH.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem items = new Telerik.WinControls.UI.RadListDataItem();
                    items.Text = REFRESH.Rows[i]["name"] + " " + REFRESH.Rows[i]["family"];
                    items.Value = REFRESH.Rows[i]["name"] + " " + REFRESH.Rows[i]["family"];
                    items.Tag = REFRESH.Rows[i]["pk"];
                    Font myfont = new Font("tahoma", 12);
                    items.Font = myfont;
                    radDropDownList1.Items.Add(items);
                }
            }
        }

        /// <summary>
        /// Same query and item layout as Rad1_Refresh, but it fills the target list.
        /// </summary>
        private void Rad2_Refresh()
        {
            DataTable REFRESH = new DataTable();
            REFRESH = Public.DBManagement.MainAction.PublicSelect(@"select * from users where active = 1 and fpCode =" + Public.PublicVars.fpCode);
            if (REFRESH.Rows.Count > 0)
            {
                for (int i = 0; i < REFRESH.Rows.Count; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem items = new Telerik.WinControls.UI.RadListDataItem();
                    items.Text = REFRESH.Rows[i]["name"] + " " + REFRESH.Rows[i]["family"];
                    items.Value = REFRESH.Rows[i]["name"] + " " + REFRESH.Rows[i]["family"];
                    items.Tag = REFRESH.Rows[i]["pk"];
                    Font myfont = new Font("tahoma", 12);
                    items.Font = myfont;
                    radDropDownList2.Items.Add(items);
                }
            }
        }

        private void ChangeShenavarUserGardesh_Load(object sender, EventArgs e)
        {

            Rad1_Refresh();
            Rad2_Refresh();

        }

        /// <summary>
        /// Rebuilds the grid for the chosen source user. The rows are cleared first so the old
        /// user's tasks do not remain.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            grid1.Rows.Clear();
            DataTable FILL = new DataTable();
            // The left join keeps tasks that have no matching contact. Their contact fields come
            // back as DBNull, and DBNull concatenates as an empty string.
            FILL = Public.DBManagement.MainAction.PublicSelect(@"select CRMTasksShenavar.session,CRMTasksShenavar.pk,CRMTasksShenavar.startDateTime,contacts.haname,contacts.haFamily,contacts.honame from CRMTasksShenavar left join contacts on contacts.pk = CRMTasksShenavar.contactPK where CRMTasksShenavar.active = 1 and CRMTasksShenavar.etmamPK = 0 and CRMTasksShenavar.userPK = " + radDropDownList1.SelectedItem.Tag);
            if (FILL.Rows.Count > 0)
            {
                // Creates all blank rows in one call, then fills them by index, so row i matches
                // data row i.
                grid1.Rows.Add(FILL.Rows.Count);
                for (int i = 0; i < FILL.Rows.Count; i++)
                {
                    grid1["session", i].Value = FILL.Rows[i]["session"];
                    grid1["pk", i].Value = FILL.Rows[i]["pk"];
                    // Joins the three name parts and trims the result. For example, an empty
                    // family and first name with an org name of "X" gives "  X", which trims to
                    // "X".
                    grid1["customer", i].Value = (FILL.Rows[i]["haFamily"] + " " + FILL.Rows[i]["haName"] + " " + FILL.Rows[i]["hoName"]).Trim();
                    grid1["startDate", i].Value = FILL.Rows[i]["startDateTime"];
                }
            }
        }

        /// <summary>
        /// Checks run in this order: both users chosen, at least one row ticked, then confirmation.
        /// Any failure returns before a database call is made.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {

            if (radDropDownList1.SelectedIndex == -1 || radDropDownList2.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا کاربر مبداء و مقصد را مشخص نماپید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                radDropDownList1.Focus(); return;
            }
            if (!Public.Class1.GridHasTik(grid1, "tik"))
            {
                MessageBox.Show("هیچ جلسه ای تیک نخورده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                grid1.Focus(); return;
            }

            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;

            // One action object is reused for every UPDATE in the loop.
            Public.DBManagement.MainAction OBJ = new Public.DBManagement.MainAction();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    // Each ticked row sends its own UPDATE keyed by the hidden pk column and fpCode,
                    // so only the task row shown moves to the target user.
                    OBJ.PublicIUDThread(@"update CRMTasksShenavar set userPK = " + radDropDownList2.SelectedItem.Tag + " where pk = " + grid1["pk", i].Value + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                }
            }
            
            Public.Class1.SuccessMessage();
            // Calls the selection handler with null arguments to re-run the source query. The
            // handler ignores both arguments.
            radDropDownList1_SelectedIndexChanged(null, null);



        }

        /// <summary>
        /// Space toggles the tick and colour of the current row, then moves the focus on. This lets
        /// the user tick rows quickly with the keyboard.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {


                try
                {
                    if (grid1.Rows.Count > 0)
                    {

                        if (!Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value))
                        {

                            grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {

                            grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                            grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                        }

                        try
                        {
                            // On the last row the focus stays on the same row, moving to column 2.
                            // On any other row it moves to column 1 of the next row. The empty
                            // catch ignores any failure during this move.
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                            {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            }
                            else
                            {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];


                            }
                        }
                        catch
                        {
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs after a cell finishes validating and recolours its row from the tik value. This way
        /// a tick made with the mouse gets the same yellow or white colour as the toolbar and Space
        /// key give.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToBoolean(grid1["tik", e.RowIndex].Value))
            {
                grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
            }
            else
            {
                grid1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Escape closes the form. KeyPreview is set in InitializeComponent, so the form sees the
        /// key even when a child control has focus.
        /// </summary>
        private void ChangeShenavarUserGardesh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and binds the handlers above: source selection, grid validation and
        /// keys, toolbar clicks, transfer, Load and form KeyDown. The pk column is hidden, and the
        /// tik column is the only editable one.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeShenavarUserGardesh));
            this.label1 = new Label();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.label2 = new Label();
            this.grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tik = new DataGridViewCheckBoxColumn();
            this.session = new DataGridViewTextBoxColumn();
            this.customer = new DataGridViewTextBoxColumn();
            this.startDate = new DataGridViewTextBoxColumn();
            this.pk = new DataGridViewTextBoxColumn();
            this.statusStrip1 = new StatusStrip();
            this.progressBar1 = new ToolStripProgressBar();
            this.label3 = new Label();
            this.label4 = new Label();
            this.radDropDownList2 = new Telerik.WinControls.UI.RadDropDownList();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Maroon;
            this.label1.Font = new Font("B Homa", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(468, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(528, 53);
            this.label1.TabIndex = 0;
            this.label1.Text = "مبداء";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList1.Location = new Point(464, 94);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(532, 34);
            this.radDropDownList1.TabIndex = 1;
            this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(950, 62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "کاربر";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] {
            this.tik,
            this.session,
            this.customer,
            this.startDate,
            this.pk});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grid1.Location = new Point(464, 163);
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.grid1.RowHeadersVisible = false;
            this.grid1.Size = new Size(532, 473);
            this.grid1.TabIndex = 3;
            this.grid1.CellValidated += new DataGridViewCellEventHandler(this.grid1_CellValidated);
            this.grid1.KeyDown += new KeyEventHandler(this.grid1_KeyDown);
            // 
            // tik
            // 
            this.tik.FillWeight = 5F;
            this.tik.HeaderText = "";
            this.tik.Name = "tik";
            // 
            // session
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.session.DefaultCellStyle = dataGridViewCellStyle3;
            this.session.FillWeight = 20F;
            this.session.HeaderText = "جلسه";
            this.session.Name = "session";
            this.session.ReadOnly = true;
            // 
            // customer
            // 
            dataGridViewCellStyle4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.customer.DefaultCellStyle = dataGridViewCellStyle4;
            this.customer.FillWeight = 55F;
            this.customer.HeaderText = "مشتری";
            this.customer.Name = "customer";
            this.customer.ReadOnly = true;
            // 
            // startDate
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.startDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.startDate.FillWeight = 30F;
            this.startDate.HeaderText = "تاریخ شروع";
            this.startDate.Name = "startDate";
            this.startDate.ReadOnly = true;
            // 
            // pk
            // 
            this.pk.HeaderText = "pk";
            this.pk.Name = "pk";
            this.pk.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.progressBar1});
            this.statusStrip1.Location = new Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1008, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(200, 17);
            this.progressBar1.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Maroon;
            this.label3.Font = new Font("B Homa", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(396, 53);
            this.label3.TabIndex = 5;
            this.label3.Text = "مقصد";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(362, 62);
            this.label4.Name = "label4";
            this.label4.Size = new Size(46, 29);
            this.label4.TabIndex = 7;
            this.label4.Text = "کاربر";
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList2.Location = new Point(12, 94);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.RightToLeft = RightToLeft.Yes;
            this.radDropDownList2.Size = new Size(396, 34);
            this.radDropDownList2.TabIndex = 6;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.toolStrip2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Location = new Point(464, 133);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(531, 30);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 8;
            this.panelEx1.Text = "panelEx1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackgroundImage = ((Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip2.Dock = DockStyle.Fill;
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = RightToLeft.Yes;
            this.toolStrip2.Size = new Size(531, 30);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 27);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(6, 30);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 27);
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(12, 588);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(221, 48);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 46;
            this.buttonX1.Text = "انتقال";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // ChangeShenavarUserGardesh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1008, 661);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radDropDownList2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeShenavarUserGardesh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتقال گردش یک کاربر به کاربر دیگر";
            this.Load += new EventHandler(this.ChangeShenavarUserGardesh_Load);
            this.KeyDown += new KeyEventHandler(this.ChangeShenavarUserGardesh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList2)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
