/*
 * Lets the user pick a time window for a list of factors, either as two calendar dates or as the
 * last N days, then opens FactorsList modally with that window and closes itself once the list is
 * dismissed. The N-days count is kept per user through Class1's custom variables under the key
 * "factorslistdays": it is read on Load and written back whenever it changes. Focusing a calendar
 * or the number box checks the matching radio button, so the view handler only has to read which
 * radio is checked.
 */
#region

using WindowsFormsControlLibrary1;
using Public.DBManagement;
using System;
using System.Collections;
using System.Windows.Forms;
#endregion

namespace Public
{
    public class FactorsListDateRange : Form
    {
        private Calendar calendar1;
        private Calendar calendar2;
        private Label label1;
        private RadioButton radioButton1;
        private DevComponents.Editors.IntegerInput integerInput21;
        private RadioButton radioButton2;
        private Label label2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Passed unchanged, together with source, to the FactorsList constructor.
        /// </summary>
        private ArrayList factorType = new ArrayList();
        private string source = string.Empty;
        private System.ComponentModel.IContainer components = null;
        public FactorsListDateRange(ArrayList factorType, string source)
        {
            this.factorType = factorType;
            this.source = source;
            InitializeComponent();
        }

        private void integerInput21_Enter(object sender, EventArgs e)
        {
            radioButton2.Checked = true;
        }

        private void calendar1_Enter(object sender, EventArgs e)
        {
            radioButton1.Checked = true;
        }

        private void calendar2_Enter(object sender, EventArgs e)
        {
            radioButton1.Checked = true;
        }

        /// <summary>
        /// Saves the count on every change, so the next opening of the form starts from the last
        /// value used.
        /// </summary>
        private void integerInput21_ValueChanged(object sender, EventArgs e)
        {
            Class1 FC = new Class1();
            FC.SaveCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "factorslistdays", integerInput21.Value.ToString());
        }
        /// <summary>
        /// An empty stored value gives a count of 3, while a stored value that fails
        /// Class1.IsNumber leaves the designer default of 5 in place.
        /// </summary>
        private void HesabToHesabDateRange_Load(object sender, EventArgs e)
        {
            Class1 FC = new Class1();
            string xvalue = FC.GetCustomeVariable(PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK), "factorslistdays");
            if (xvalue != string.Empty)
            {
                if (Class1.IsNumber(xvalue))
                {
                    integerInput21.Value = Convert.ToInt32(xvalue);
                }
            }
            else
            {
                integerInput21.Value = 3;
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Empty calendars get far-apart fallback dates so calendar mode always yields a range;
            // the fallbacks are written into the controls and stay visible.
            if (calendar1.GetDate() == string.Empty)
            {
                calendar1.SetDate("1300/01/01");
            }
            if (calendar2.GetDate() == string.Empty)
            {
                calendar2.SetDate("1450/01/01");
            }
            if (integerInput21.Value < 0)
            {
                integerInput21.Value = 1;
            }

            Class1 FC = new Class1();
            string fromDateTime = string.Empty, toDateTime = string.Empty;
            if (radioButton1.Checked)
            {
                fromDateTime = calendar1.GetDate();
                toDateTime = calendar2.GetDate();
            }
            if (radioButton2.Checked)
            {
                // Counts back from today and widens both ends to whole days: with a count of 5 the
                // range runs from the start of the day five days ago to the last second of today.
                // Calendar mode passes its dates with no time part. If neither radio is checked,
                // both bounds stay empty strings.
                fromDateTime = FC.AddDaysToDate(Class1.GetCurrentDate(), -1 * (integerInput21.Value)) + " 00:00:00";
                toDateTime = Class1.GetCurrentDate() + " 23:59:59";
            }
                using (FactorsList FL = new FactorsList(factorType, fromDateTime, toDateTime, source, 0))
                {
                    FL.ShowDialog();
                }
                Close();
        }

        /// <summary>
        /// Opens in N-days mode with focus on the view button.
        /// </summary>
        private void FactorsListDateRange_Shown(object sender, EventArgs e)
        {
            radioButton2.Checked = true;
            ((Control)buttonX2).Focus();
        }

        /// <summary>
        /// KeyPreview is set, so F2 reaches this handler from any control and runs the same path as
        /// clicking view.
        /// </summary>
        private void FactorsListDateRange_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                buttonX2.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.radioButton1 = new RadioButton();
            this.integerInput21 = new DevComponents.Editors.IntegerInput();
            this.radioButton2 = new RadioButton();
            this.label2 = new Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.calendar2 = new Calendar();
            this.calendar1 = new Calendar();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput21)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(194, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 29);
            this.label1.TabIndex = 26;
            this.label1.Text = "تا تاریخ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton1.Location = new System.Drawing.Point(432, 114);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.RightToLeft = RightToLeft.Yes;
            this.radioButton1.Size = new System.Drawing.Size(75, 33);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "از تاریخ";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // integerInput21
            // 
            this.integerInput21.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput21.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput21.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerInput21.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput21.Location = new System.Drawing.Point(398, 53);
            this.integerInput21.Name = "integerInput21";
            this.integerInput21.RightToLeft = RightToLeft.Yes;
            this.integerInput21.ShowUpDown = true;
            this.integerInput21.Size = new System.Drawing.Size(80, 31);
            this.integerInput21.TabIndex = 1;
            this.integerInput21.Value = 5;
            this.integerInput21.ValueChanged += new EventHandler(this.integerInput21_ValueChanged);
            this.integerInput21.Enter += new EventHandler(this.integerInput21_Enter);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButton2.Location = new System.Drawing.Point(493, 63);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.RightToLeft = RightToLeft.Yes;
            this.radioButton2.Size = new System.Drawing.Size(14, 13);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(296, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 29);
            this.label2.TabIndex = 30;
            this.label2.Text = "روز گذشته";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.buttonX2.ImageTextSpacing = 5;
            this.buttonX2.Location = new System.Drawing.Point(171, 180);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(194, 43);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = " (F2) مشاهده";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // calendar2
            // 
            this.calendar2.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = System.Drawing.Color.Transparent;
            this.calendar2.Location = new System.Drawing.Point(31, 101);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new System.Drawing.Size(157, 47);
            this.calendar2.TabIndex = 4;
            this.calendar2.Enter += new EventHandler(this.calendar2_Enter);
            // 
            // calendar1
            // 
            this.calendar1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = System.Drawing.Color.Transparent;
            this.calendar1.Location = new System.Drawing.Point(269, 100);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new System.Drawing.Size(157, 47);
            this.calendar1.TabIndex = 3;
            this.calendar1.Enter += new EventHandler(this.calendar1_Enter);
            // 
            // FactorsListDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 246);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.integerInput21);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.calendar2);
            this.Controls.Add(this.calendar1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactorsListDateRange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بازه زمانی مشاهده  فاکتورها";
            this.Load += new EventHandler(this.HesabToHesabDateRange_Load);
            this.Shown += new EventHandler(this.FactorsListDateRange_Shown);
            this.KeyDown += new KeyEventHandler(this.FactorsListDateRange_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput21)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
