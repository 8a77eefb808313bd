/*
 * Edits the website's about-us texts in the setting table, reached through the static
 * conStringWeb, which must be assigned before LoadInfo or saving is used. LoadInfo fills the short
 * description, long description and hex text-color boxes from the first row, and tints the color
 * box with the stored color. The color button writes a picked color into that box, and the save
 * button writes all three boxes back, updating existing rows or inserting one row when the table
 * is empty.
 */
namespace WindowsFormsControlLibrary1.WebSite
{
    using DevComponents.DotNetBar;
    using Public;
    using Public.DBManagement;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class AboutUS : UserControl
    {
        /// <summary>
        /// Static, so every instance of this control reads and writes through the same connection
        /// string.
        /// </summary>
        public static string conStringWeb;
        private ButtonX buttonX13;
        private ButtonX buttonX47;
        private IContainer components = null;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx4;
        private PanelEx panelEx5;
        private PanelEx panelEx6;
        private TextBox textBox1;
        private TextBox textBox12;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private Label label25;
        private Label label27;

        public AboutUS()
        {
            this.InitializeComponent();
        }

        private void buttonX13_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.textBox12.BackColor = dialog.Color;
            // The mask drops the alpha byte and "X6" pads to six uppercase hex digits, e.g. opaque
            // red 0xFFFF0000 becomes "FF0000"; no '#' is stored, since label27 shows it.
            this.textBox12.Text = (dialog.Color.ToArgb() & 0xffffff).ToString("X6");
        }

        private void buttonX47_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = MainAction.PublicSelectWithConString("select * from setting", conStringWeb);
                if (table.Rows.Count > 0)
                {
                    // The update has no WHERE clause, so every row in setting receives these
                    // values; single quotes are doubled so the text stays inside its SQL literal.
                    MainAction.PublicIUDWithConString("update setting set aboutusShortDescription = '" + this.textBox1.Text.Trim().Replace("'", "''") + "',aboutUSLongDescription = '" + this.textBox2.Text.Trim().Replace("'", "''") + "',aboutUSShortDescriptionTextColor = '" + this.textBox12.Text.Trim().Replace("'", "''") + "'", conStringWeb);
                }
                else
                {
                    MainDB.Web.Setting.Reset();
                    MainDB.Web.Setting.Setting_aboutUSShortDescription = this.textBox1.Text.Trim();
                    MainDB.Web.Setting.Setting_aboutUSLongDescription = this.textBox2.Text.Trim();
                    MainDB.Web.Setting.Setting_aboutUSShortDescriptionTextColor = this.textBox12.Text.Trim();
                    MainDB.Web.Setting.Insert(conStringWeb);
                }
                Class1.SuccessMessage();
            }
            catch (Exception exception)
            {
                // Any failure, in the select, update or insert, only shows the exception text, and
                // no success message follows.
                MessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WindowsFormsControlLibrary1.WebSite.AboutUS));
            this.panelEx1 = new PanelEx();
            this.panelEx6 = new PanelEx();
            this.textBox2 = new TextBox();
            this.panelEx5 = new PanelEx();
            this.buttonX47 = new ButtonX();
            this.panelEx4 = new PanelEx();
            this.label2 = new Label();
            this.panelEx3 = new PanelEx();
            this.textBox1 = new TextBox();
            this.panelEx2 = new PanelEx();
            this.label25 = new Label();
            this.label27 = new Label();
            this.textBox12 = new TextBox();
            this.buttonX13 = new ButtonX();
            this.label1 = new Label();
            this.panelEx1.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx6);
            this.panelEx1.Controls.Add(this.panelEx5);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x22b, 0x227);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            this.panelEx6.CanvasColor = SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.textBox2);
            this.panelEx6.DisabledBackColor = Color.Empty;
            this.panelEx6.Dock = DockStyle.Fill;
            this.panelEx6.Location = new Point(0, 0x100);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new Size(0x22b, 0xee);
            this.panelEx6.Style.Alignment = StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 0x10;
            this.panelEx6.Text = "panelEx6";
            this.textBox2.Dock = DockStyle.Fill;
            this.textBox2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox2.Location = new Point(0, 0);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = RightToLeft.Yes;
            this.textBox2.Size = new Size(0x22b, 0xee);
            this.textBox2.TabIndex = 1;
            this.panelEx5.CanvasColor = SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.buttonX47);
            this.panelEx5.DisabledBackColor = Color.Empty;
            this.panelEx5.Dock = DockStyle.Bottom;
            this.panelEx5.Location = new Point(0, 0x1ee);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new Size(0x22b, 0x39);
            this.panelEx5.Style.Alignment = StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 12;
            this.buttonX47.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX47.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX47.Font = new Font("B Traffic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.buttonX47.ImageFixedSize = new Size(0x20, 0x20);
            this.buttonX47.ImageTextSpacing = 10;
            this.buttonX47.Location = new Point(15, 9);
            this.buttonX47.Name = "buttonX47";
            this.buttonX47.Size = new Size(0x7f, 0x25);
            this.buttonX47.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX47.TabIndex = 0x4b;
            this.buttonX47.Text = "ثبت";
            this.buttonX47.Click += new EventHandler(this.buttonX47_Click);
            this.panelEx4.CanvasColor = SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.label2);
            this.panelEx4.DisabledBackColor = Color.Empty;
            this.panelEx4.Dock = DockStyle.Top;
            this.panelEx4.Location = new Point(0, 0xd3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new Size(0x22b, 0x2d);
            this.panelEx4.Style.Alignment = StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 8;
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label2.Location = new Point(210, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x151, 0x18);
            this.label2.TabIndex = 1;
            this.label2.Text = "متن کامل درباره ما (در صفحه درباره ما نمایش داده خواهد شد)";
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.textBox1);
            this.panelEx3.DisabledBackColor = Color.Empty;
            this.panelEx3.Dock = DockStyle.Top;
            this.panelEx3.Location = new Point(0, 0x2d);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x22b, 0xa6);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Text = "panelEx3";
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox1.Location = new Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = RightToLeft.Yes;
            this.textBox1.Size = new Size(0x22b, 0xa6);
            this.textBox1.TabIndex = 0;
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.label25);
            this.panelEx2.Controls.Add(this.label27);
            this.panelEx2.Controls.Add(this.textBox12);
            this.panelEx2.Controls.Add(this.buttonX13);
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x22b, 0x2d);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label25.Location = new Point(0xa7, 11);
            this.label25.Name = "label25";
            this.label25.Size = new Size(70, 0x1d);
            this.label25.TabIndex = 120;
            this.label25.Text = "رنگ متن";
            this.label25.TextAlign = ContentAlignment.MiddleRight;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label27.Location = new Point(0x31, 8);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x1a, 0x1d);
            this.label27.TabIndex = 0x77;
            this.label27.Text = "#";
            this.label27.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox12.Font = new Font("B Mitra", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.textBox12.ForeColor = Color.Navy;
            this.textBox12.Location = new Point(0x51, 4);
            this.textBox12.Name = "textBox12";
            this.textBox12.RightToLeft = RightToLeft.Yes;
            this.textBox12.Size = new Size(80, 0x24);
            this.textBox12.TabIndex = 0x76;
            this.buttonX13.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX13.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX13.Font = new Font("B Traffic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.buttonX13.Image = (Image) resources.GetObject("buttonX13.Image");
            this.buttonX13.ImageFixedSize = new Size(20, 20);
            this.buttonX13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX13.ImageTextSpacing = 10;
            this.buttonX13.Location = new Point(7, 4);
            this.buttonX13.Name = "buttonX13";
            this.buttonX13.Size = new Size(0x24, 0x24);
            this.buttonX13.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX13.TabIndex = 0x75;
            this.buttonX13.Tooltip = "اضافه کردن عکس";
            this.buttonX13.Click += new EventHandler(this.buttonX13_Click);
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x124, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(250, 0x18);
            this.label1.TabIndex = 0;
            this.label1.Text = "چکیده (در پائین سایت نمایش داده خواهد شد)";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelEx1);
            base.Name = "AboutUS";
            base.Size = new Size(0x22b, 0x227);
            this.panelEx1.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            base.ResumeLayout(false);
        }

        public void LoadInfo()
        {
            DataTable table = new DataTable();
            table = MainAction.PublicSelectWithConString("select aboutUSShortDescription,aboutUSLongDescription,aboutUSShortDescriptionTextColor from setting ", conStringWeb);
            if (table.Rows.Count > 0)
            {
                this.textBox1.Text = table.Rows[0]["aboutUSShortDescription"].ToString();
                this.textBox2.Text = table.Rows[0]["aboutUSLongDescription"].ToString();
                this.textBox12.Text = table.Rows[0]["aboutUSShortDescriptionTextColor"].ToString();
                // An empty stored color skips parsing and leaves the box's back color unchanged.
                if (!(table.Rows[0]["aboutUSShortDescriptionTextColor"].ToString() == string.Empty))
                {
                    try
                    {
                        // Parsed as base 16, "FF0000" gives 16711680, whose alpha byte is 0, so
                        // the next line rebuilds an opaque color from R, G and B; an unparsable
                        // value is silently ignored.
                        Color color = Color.FromArgb(Convert.ToInt32(table.Rows[0]["aboutUSShortDescriptionTextColor"].ToString(), 0x10));
                        this.textBox12.BackColor = Color.FromArgb(color.R, color.G, color.B);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
