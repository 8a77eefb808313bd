/*
 * Window that asks for a date range and opens AsnadList with a SQL query that sums bedehkar and
 * bestankar for each shheader row joined to its shbody rows. The query is limited to the chosen
 * dates, the current Public.PublicVars.fpCode and account codes given to the constructor. The
 * constructor stores those codes, sath and reportType. The button handler reads them back to build
 * the filter. Escape closes the window, and F9 runs the same handler as the button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;

namespace Hesabdari.CytaRo
{
    public class AsnadListDate : Form
    {
        /// <summary>
        /// Account codes for each level. In the "makoos" report, 0 means that level adds no filter.
        /// In the "" report, sath picks which of these codes are used, zero or not.
        /// </summary>
        private long kol;

        private long moeen;

        private long tafsili1;

        private long tafsili2;

        private long tafsili3;

        private long tafsili4;

        /// <summary>
        /// Level name from "kol" to "tafsili4". Only read when reportType is "".
        /// </summary>
        private string sath = string.Empty;

        /// <summary>
        /// Picks the filter mode in buttonX2_Click. Any value other than "makoos" or "" leaves the
        /// query text empty.
        /// </summary>
        private string reportType = string.Empty;

        private WindowsFormsControlLibrary1.Calendar calendar1;

        private WindowsFormsControlLibrary1.Calendar calendar2;

        private Label label5;

        private Label label1;

        private DevComponents.DotNetBar.ButtonX buttonX2;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private IContainer components = null;

        public AsnadListDate(string sath, long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string reportType)
        {
            this.reportType = reportType;
            this.sath = sath;
            this.kol = kol;
            this.moeen = moeen;
            this.tafsili1 = tafsili1;
            this.tafsili2 = tafsili2;
            this.tafsili3 = tafsili3;
            this.tafsili4 = tafsili4;
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the extra " and ..." conditions in text first, then wraps them in the full
        /// SELECT. The same text variable is then passed to AsnadList as the query.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string text = string.Empty;
            // Each nonzero code adds its own condition on its own. Example: kol=3, moeen=7,
            // tafsili1=0 gives " and kol = 3 and moeen = 7".
            if (this.reportType == "makoos")
            {
                if (kol != 0)
                {
                    text = text + " and kol = " + kol.ToString();
                }
                if (moeen != 0)
                {
                    text = text + " and moeen = " + moeen.ToString();
                }
                if (tafsili1 != 0)
                {
                    text = text + " and tafsili1 = " + tafsili1.ToString();
                }
                if (tafsili2 != 0)
                {
                    text = text + " and tafsili2 = " + tafsili2.ToString();
                }
                if (tafsili3 != 0)
                {
                    text = text + " and tafsili3 = " + tafsili3.ToString();
                }
                if (tafsili4 != 0)
                {
                    text = text + " and tafsili4 = " + tafsili4.ToString();
                }
                // The fallback bounds are written into the calendars, not only into the query. The
                // GetDate calls below therefore return them, and so does the AsnadList
                // constructor.
                if (calendar1.GetDate() == string.Empty)
                {
                    calendar1.SetDate("1300/01/01");
                }
                if (calendar2.GetDate() == string.Empty)
                {
                    calendar2.SetDate("1450/01/01");
                }
                // The date bounds go in as quoted literals. fpCode and the conditions are appended
                // directly, so the conditions must keep their leading " and ".
                text = "select sum(bedehkar) as bedehkarSum,sum(bestankar) as bestankarSum,SHHeader.pk as headerPK, SHHeader.code, SHHeader.date, SHHeader.description  from shheader " + "inner join shbody on shheader.pk = shbody.headerPK where shheader.date >='" + calendar1.GetDate() + "' and shheader.date <= '" + calendar2.GetDate() + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + text + " GROUP BY SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description ORDER BY SHHeader.date, SHHeader.pk";
            }
            if (this.reportType == "")
            {
                // Every level from kol down to sath is added, even when a code is 0. Example: sath
                // "moeen", kol=1, moeen=5 gives " and kol = 1 and moeen = 5". An unknown sath adds
                // nothing, so only the date and fpCode filters apply.
                if (sath == "kol")
                {
                    text = " and kol = " + kol.ToString();
                }
                else
                {
                        if (sath == "moeen")
                    {
                        text = " and kol = " + kol.ToString() + " and moeen = " + moeen.ToString();
                                }
                    else
                    {
                        if (sath == "tafsili1")
                                        {
                            text = " and kol = " + kol.ToString() + " and moeen = " + moeen.ToString() + " and tafsili1 = " + tafsili1.ToString();
                                        }
                        else
                        {
                            if (sath == "tafsili2")
                                                {
                                text = " and kol = " + kol.ToString() + " and moeen = " + moeen.ToString() + " and tafsili1 = " + tafsili1.ToString() + " and tafsili2 = " + tafsili2.ToString();
                                                }
                            else
                            {
                                if (sath == "tafsili3")
                                                        {
                                    text = " and kol = " + kol.ToString() + " and moeen = " + moeen.ToString() + " and tafsili1 = " + tafsili1.ToString() + " and tafsili2 = " + tafsili2.ToString() + " and tafsili3 = " + tafsili3.ToString();
                                                        }
                                else if (sath == "tafsili4")
                                {
                                    text = " and kol = " + kol.ToString() + " and moeen = " + moeen.ToString() + " and tafsili1 = " + tafsili1.ToString() + " and tafsili2 = " + tafsili2.ToString() + " and tafsili3 = " + tafsili3.ToString() + " and tafsili4 = " + tafsili4.ToString();
                                }
                            }
                    }
                }
                        }
                if (calendar1.GetDate() == string.Empty)
                {
                    calendar1.SetDate("1300/01/01");
                }
                        if (calendar2.GetDate() == string.Empty)
                {
                    calendar2.SetDate("1450/01/01");
                }
                text = "select sum(bedehkar) as bedehkarSum,sum(bestankar) as bestankarSum,SHHeader.pk as headerPK, SHHeader.code, SHHeader.date, SHHeader.description  from shheader " + "inner join shbody on shheader.pk = shbody.headerPK where shheader.date >='" + calendar1.GetDate() + "' and shheader.date <= '" + calendar2.GetDate() + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + text + " GROUP BY SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description ORDER BY SHHeader.date, SHHeader.pk";
            }
            // The dates are read again after any fallback was set. The using block disposes the
            // list window once its modal ShowDialog returns.
            using (AsnadList asnadList = new AsnadList(calendar1.GetDate(), calendar2.GetDate(), text))
            {
                asnadList.ShowDialog();
            }
        }

        private void TarazMain_Load(object sender, EventArgs e)
        {
            // Appends the fiscal period name and user name to the designer title, separated by
            // dashes.
            this.Text = ((this.Text + "-") + Public.PublicVars.fpName + "-") + Public.PublicVars.userName;
            // Puts focus on the view button, so Enter runs the report right away.
            this.buttonX2.Focus();
            this.buttonX2.Select();
        }

        private void TarazMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is first passed to the app-wide hotkey handler, and only then to the local
            // keys. The form sees keys before its child controls because KeyPreview is set in
            // InitializeComponent.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F9)
            {
                // PerformClick goes through buttonX2_Click, so F9 and the mouse share one path.
                this.buttonX2.PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label5 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.buttonX2 = new global::DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new global::DevComponents.DotNetBar.Controls.GroupPanel();
            this.calendar2 = new global::WindowsFormsControlLibrary1.Calendar();
            this.calendar1 = new global::WindowsFormsControlLibrary1.Calendar();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            this.label5.AutoSize = true;
            this.label5.BackColor = global::System.Drawing.Color.Transparent;
            this.label5.Font = new global::System.Drawing.Font("B Traffic", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 178);
            this.label5.Location = new global::System.Drawing.Point(395, 41);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(57, 29);
            this.label5.TabIndex = 16;
            this.label5.Text = "از تاریخ";
            this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.AutoSize = true;
            this.label1.BackColor = global::System.Drawing.Color.Transparent;
            this.label1.Font = new global::System.Drawing.Font("B Traffic", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 178);
            this.label1.Location = new global::System.Drawing.Point(166, 41);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(56, 29);
            this.label1.TabIndex = 17;
            this.label1.Text = "تا تاریخ";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonX2.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Font = new global::System.Drawing.Font("B Traffic", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX2.Location = new global::System.Drawing.Point(187, 130);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new global::System.Drawing.Size(106, 34);
            this.buttonX2.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 18;
            this.buttonX2.Text = "(F2) مشاهده";
            this.buttonX2.Tooltip = "Insert";
            this.buttonX2.Click += new global::System.EventHandler(buttonX2_Click);
            this.groupPanel1.CanvasColor = global::System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = global::DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.calendar2);
            this.groupPanel1.Controls.Add(this.calendar1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.DisabledBackColor = global::System.Drawing.Color.Empty;
            this.groupPanel1.Location = new global::System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new global::System.Drawing.Size(460, 104);
            this.groupPanel1.Style.BackColor = global::System.Drawing.Color.White;
            this.groupPanel1.Style.BackColor2 = global::System.Drawing.Color.FromArgb(222, 234, 255);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BorderBottom = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = global::DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = global::DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = global::DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = global::DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 19;
            this.calendar2.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar2.BackColor = global::System.Drawing.Color.Transparent;
            this.calendar2.Location = new global::System.Drawing.Point(3, 23);
            this.calendar2.Name = "calendar2";
            this.calendar2.Size = new global::System.Drawing.Size(160, 47);
            this.calendar2.TabIndex = 1;
            this.calendar1.AutoValidate = global::System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.calendar1.BackColor = global::System.Drawing.Color.Transparent;
            this.calendar1.Location = new global::System.Drawing.Point(228, 23);
            this.calendar1.Name = "calendar1";
            this.calendar1.Size = new global::System.Drawing.Size(161, 47);
            this.calendar1.TabIndex = 0;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new global::System.Drawing.Size(483, 176);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "AsnadListDate";
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مرور حسابها";
            base.Load += new global::System.EventHandler(TarazMain_Load);
            base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(TarazMain_KeyDown);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
