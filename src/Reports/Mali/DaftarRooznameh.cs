/*
 * Collects a from/to date range in two calendar controls and, on button click, opens
 * DaftarRooznamehGrid modally with both dates. Empty dates get wide default bounds first. Loading
 * appends two shared values to the title, and Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Reports.Mali
{
    public class DaftarRooznameh : Form
    {
        ButtonX buttonX1;
        GroupPanel groupPanel1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.ComponentModel.IContainer components = null;

        public DaftarRooznameh()
        {
            InitializeComponent();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Empty dates become 1300/01/01 and 1450/01/01, so the grid always receives two
            // non-empty strings.
            if (calendar1.GetDate() == string.Empty)
            {
                calendar1.SetDate("1300/01/01");
            }
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate("1450/01/01");
            }
            // ShowDialog does not dispose the form on close, so the using block releases the grid
            // once it returns.
            using (var xx = new DaftarRooznamehGrid(calendar1.GetDate(), calendar2.GetDate()))
            {
                xx.ShowDialog();
            }
        }

        private void DaftarKolRooznameh_Load(object sender, EventArgs e)
        {
            Text += "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            buttonX1.Focus();
            buttonX1.Select();
        }

        private void DaftarKolRooznameh_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to the main form's handler before the Escape check. KeyPreview lets
            // the form see keys even while a calendar has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonX1 = new ButtonX();
            this.groupPanel1 = new GroupPanel();
            this.label2 = new Label();
            this.calendar2 = new WindowsFormsControlLibrary1.Calendar();
            this.label1 = new Label();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(158, 116);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(163, 35);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 47;
            this.buttonX1.Text = "مشاهده";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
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
            this.groupPanel1.Location = new Point(1, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(470, 108);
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
            this.groupPanel1.TabIndex = 46;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(167, 41);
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
            this.calendar2.Location = new Point(3, 23);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new Size(158, 47);
            this.calendar2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(392, 41);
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
            this.calendar1.Location = new Point(229, 23);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(161, 47);
            this.calendar1.TabIndex = 0;
            // 
            // DaftarRooznameh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(473, 157);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "DaftarRooznameh";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دفتر روزنامه";
            this.Load += new EventHandler(this.DaftarKolRooznameh_Load);
            this.KeyDown += new KeyEventHandler(this.DaftarKolRooznameh_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
