/*
 * Collects a from/to date range and opens a report for a given list of users. The constructor
 * stores the report name and the user list. Clicking the view button, or pressing F2, fills any
 * empty date with a fixed default. When the source is "UsersReport1", it then opens that report
 * modally. Enter in the first calendar moves to the second, and Escape closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace UserManagement
{
	public class SelectDate : Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private Label label1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private ButtonX buttonX1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator eToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Selects which report the button opens; only "UsersReport1" is handled.
        /// </summary>
        private string source = string.Empty;
        /// <summary>
        /// Replaced by the caller's list in the constructor and handed to the report unchanged.
        /// </summary>
        private ArrayList users = new ArrayList();
        private IContainer components = null;

        public SelectDate(string source, ArrayList users)
		{
            this.source = source;
            this.users = users;
			InitializeComponent();
		}

		private void Bedehkaran_Load(object sender, EventArgs e)
		{
			// The view button starts focused, so F2 or a click shows the report without touching
			// the calendars.
			buttonX1.Focus();
			buttonX1.Select();
		}

		private void buttonX1_Click(object sender, EventArgs e)
		{
            // Each empty calendar is set to a fixed default and shown to the user. The report then
            // always gets two date strings, with calendar1 taking the smaller default as the range
            // start.
            if (calendar1.GetDate() == string.Empty)
                calendar1.SetDate("1300/01/01");
            if (calendar2.GetDate() == string.Empty)
                calendar2.SetDate("1450/01/01");
            if (source == "UsersReport1")
            {
                // ShowDialog blocks until the report closes. This form stays open so another range
                // can be chosen.
                UsersReport1 u = new UsersReport1(users, calendar1.GetDate(), calendar2.GetDate());
                u.ShowDialog();
            }            
		}

        private void Bedehkaran_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, keys typed in the calendars also reach here and go to
            // CallHotWideKey first.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.F2)
                buttonX1.PerformClick();
        }
        private void calendar1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the from-date moves focus straight to the to-date.
            if (e.KeyCode == Keys.Return)
                calendar2.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label2 = new Label();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.buttonX1 = new ButtonX();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.eToolStripMenuItem = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.groupPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.calendar1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(470, 81);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(161, 32);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(56, 29);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = Color.Transparent;
            this.calendar2.Location = new Point(3, 14);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(157, 47);
            this.calendar2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(391, 32);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(57, 29);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاریخ";
            // 
            // calendar1
            // 
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = Color.Transparent;
            this.calendar1.Location = new Point(228, 14);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(162, 47);
            this.calendar1.TabIndex = 0;
            this.calendar1.KeyDown += new KeyEventHandler(this.calendar1_KeyDown);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(145, 87);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(163, 35);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 45;
            this.buttonX1.Text = "(F2)  مشاهده";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.eToolStripMenuItem,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(184, 92);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(180, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(183, 38);
            this.toolStripMenuItem1.Text = "تیک گذاشتن";
            // 
            // eToolStripMenuItem
            // 
            this.eToolStripMenuItem.Name = "eToolStripMenuItem";
            this.eToolStripMenuItem.Size = new Size(180, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(183, 38);
            this.toolStripMenuItem2.Text = "برداشتن تیک";
            // 
            // SelectDate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(471, 132);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "SelectDate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کاردکس یک تاریخ خاص";
            this.Load += new EventHandler(this.Bedehkaran_Load);
            this.KeyDown += new KeyEventHandler(this.Bedehkaran_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
