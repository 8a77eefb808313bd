/*
 * A date-range prompt that opens KhadamatReport2 modally when its button or F2 is pressed. Blank
 * dates get wide fixed defaults, and times are appended so each bound covers whole days.
 * KeyPreview lets the form see every key before the focused control does.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Public;

namespace CyleNia.Reports1 {
    public class KhadamatReport1 : Form {
        private ButtonX  buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label    label2;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Label    label1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private System.ComponentModel.IContainer components = null;

        public KhadamatReport1() {
            InitializeComponent();
        }

        /// <summary>
        /// Blank calendars are filled in before reading, so both empty gives "1300/01/01 00:00:00"
        /// through "1450/01/01 23:59:59".
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e) {
            if (this.calendar1.GetDate() == string.Empty)
                this.calendar1.SetDate("1300/01/01");
            if (this.calendar2.GetDate() == string.Empty)
                this.calendar2.SetDate("1450/01/01");

            // The using block disposes the report form once ShowDialog returns.
            using (KhadamatReport2 frm = new KhadamatReport2(
                this.calendar1.GetDate()+" 00:00:00" , 
                this.calendar2.GetDate()+" 23:59:59"))
                frm.ShowDialog();
        }

        private void KhadamatReport1_Load(object sender, System.EventArgs e) {
            // Appends PublicVars values to the title already set in InitializeComponent.
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        private void KhadamatReport1_Shown(object sender, System.EventArgs e) {
            this.buttonX1.Select();
            this.buttonX1.Focus();
        }

        private void KhadamatReport1_KeyDown(object sender, KeyEventArgs e) {
            // Each key is handed to MainForm's shared hotkey handler before the Escape and F2
            // checks.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.F2)
                this.buttonX1.PerformClick();
        }

        private void groupPanel1_Click(object sender, System.EventArgs e) {

        }

        private void KhadamatReport1_InputLanguageChanging(object sender, InputLanguageChangingEventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.buttonX1 = new ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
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
            this.buttonX1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Location = new Point(166, 118);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(163, 35);
            this.buttonX1.Style = eDotNetBarStyle.VS2005;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "(F2) مشاهده";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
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
            this.groupPanel1.Location = new Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(470, 100);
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
            this.groupPanel1.TabIndex = 47;
            this.groupPanel1.Click += new System.EventHandler(this.groupPanel1_Click);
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
            this.calendar2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(398, 41);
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
            this.calendar1.Location = new Point(233, 23);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new Size(159, 47);
            this.calendar1.TabIndex = 1;
            // 
            // KhadamatReport1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(495, 159);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KhadamatReport1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش خدمات";
            this.Load += new System.EventHandler(this.KhadamatReport1_Load);
            this.InputLanguageChanging += new InputLanguageChangingEventHandler(this.KhadamatReport1_InputLanguageChanging);
            this.Shown += new System.EventHandler(this.KhadamatReport1_Shown);
            this.KeyDown += new KeyEventHandler(this.KhadamatReport1_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
