/*
 * Collects a from/to date range and, when the dialog was built with destination "factorslist",
 * opens a modal FactorsList for the stored factor type over that range. The view button fills in
 * blank dates, adds day-start and day-end times, and shows the list. Each key press goes to the
 * main form's hotkey handler, and Escape closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reports.SelleTra
{
    public class GetDate : Form
    {
        private string destinationForm;
        private string factorType;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private IContainer components = null;

        #region Constructors

        public GetDate()
        {
            InitializeComponent();
        }

        public GetDate(string destinationForm, string factorType)
        {
            this.destinationForm = destinationForm;
            this.factorType = factorType;
            InitializeComponent();
        }

        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // A blank calendar gets a far-off default, so leaving a field empty leaves that end of
            // the range open.
            if (calendar1.GetDate() == string.Empty)
            {
                calendar1.SetDate("1300/01/01");
            }
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate("1450/01/01");
            }

            // Any other destination, including null from the parameterless constructor, makes the
            // click do nothing.
            if (destinationForm == "factorslist")
            {
                // For example, 1400/01/01 to 1400/12/29 becomes "1400/01/01 00:00:01" and
                // "1400/12/29 23:59:59", which includes both end days.
                Public.FactorsList factorsList = new Public.FactorsList(new System.Collections.ArrayList { factorType }, calendar1.GetDate() + " 00:00:01",
                    calendar2.GetDate() + " 23:59:59");
                factorsList.ShowDialog();
            }

        }

        private void GetDate_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            buttonX1.Focus();
            buttonX1.Select();
        }

        private void GetDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are forwarded before the Escape check, so the main form's hotkeys also work
            // while this dialog has focus.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                Close();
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
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label2 = new Label();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            label1 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            groupPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            groupPanel1.Controls.Add(label2);
            groupPanel1.Controls.Add(calendar2);
            groupPanel1.Controls.Add(label1);
            groupPanel1.Controls.Add(calendar1);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Location = new Point(4, 12);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(470, 100);
            groupPanel1.Style.BackColor = Color.White;
            groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            groupPanel1.Style.BackColorGradientAngle = 90;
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
            groupPanel1.TabIndex = 1;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new Point(167, 41);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(56, 29);
            label2.TabIndex = 3;
            label2.Text = "تا تاریخ";
            // 
            // calendar2
            // 
            calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar2.BackColor = Color.Transparent;
            calendar2.Location = new Point(5, 23);
            calendar2.Name = "calendar2";
            calendar2.Size = new Size(164, 47);
            calendar2.TabIndex = 2;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point(395, 41);
            label1.Name = "label1";
            label1.RightToLeft = RightToLeft.Yes;
            label1.Size = new Size(57, 29);
            label1.TabIndex = 1;
            label1.Text = "از تاریخ";
            // 
            // calendar1
            // 
            calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            calendar1.BackColor = Color.Transparent;
            calendar1.Location = new Point(229, 23);
            calendar1.Name = "calendar1";
            calendar1.Size = new Size(160, 47);
            calendar1.TabIndex = 0;
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            buttonX1.Location = new Point(158, 127);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(163, 35);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 46;
            buttonX1.Text = "مشاهده";
            buttonX1.Click += buttonX1_Click;
            // 
            // GetDate
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(478, 175);
            Controls.Add(buttonX1);
            Controls.Add(groupPanel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GetDate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ورود تاریخ";
            Load += GetDate_Load;
            KeyDown += GetDate_KeyDown;
            groupPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
