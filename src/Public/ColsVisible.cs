/*
 * A dialog for the current user to choose which columns of the given source are visible.
 * colNameFarsi supplies the display text and colNameLatin the stored names, matched by list
 * position. Load adds every column unchecked, then checks those saved in colsVisible for this
 * user, source and fpCode, or checks all of them if no rows are saved. The confirm button deletes
 * the saved rows for that same key and inserts one row per checked item. The toolbar checks or
 * unchecks every item, F2 confirms and Escape closes without saving.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Data;

using System.Drawing;

using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace Public
{
    public class ColsVisible : Form
    {
        private CheckedListBox checkedListBox1;

        private ButtonX buttonX1;

        private PanelEx panelEx1;

        private PanelEx panelEx2;

        private PanelEx panelEx4;

        private PanelEx panelEx3;

        private ToolStrip toolStrip2;

        private ToolStripButton toolStripButton2;

        private ToolStripSeparator toolStripButton3;

        private ToolStripButton toolStripButton4;

        /// <summary>
        /// Part of the key for saved rows, together with userPK and fpCode.
        /// </summary>
        private string source = string.Empty;

        private List<string> colNameFarsi = new List<string>();

        /// <summary>
        /// Indexed by checked-list position in both Load and buttonX1_Click, so it needs at least
        /// as many entries as colNameFarsi.
        /// </summary>
        private List<string> colNameLatin = new List<string>();

        private IContainer components = null;

        public ColsVisible(string source, List<string> colNameFarsi, List<string> colNameLatin)
        {
            this.source = source;
            this.colNameFarsi = colNameFarsi;
            this.colNameLatin = colNameLatin;
            InitializeComponent();
        }

        private void ColsVisible_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            // The hot key is forwarded before F2 or Escape is handled here.
            if (e.KeyCode == Keys.F2)
            {
                buttonX1.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void ColsVisible_Load(object sender, EventArgs e)
        {
            int i = 0;
            for (i = 0; i < colNameFarsi.Count; i++)
            {
                checkedListBox1.Items.Add(colNameFarsi[i], false);
            }
            DataTable dt = new DataTable();
            dt = DBManagement.MainAction.PublicSelect("select * from colsVisible where userPK = " + PublicVars.userPK + " and source = '" + source.Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode.ToString());
            // Each saved colname is matched against colNameLatin, and the item at that index is
            // checked. For example, with Latin names [code, name, price] and one saved row "name",
            // only item 1 is checked. Saved names not in the list are ignored, and break stops at
            // the first match.
            if (dt.Rows.Count > 0)
            {
                for (i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < colNameLatin.Count; j++)
                    {
                        if (colNameLatin[j] == dt.Rows[i]["colname"].ToString())
                        {
                            checkedListBox1.SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
            else
            {
                // With no saved rows, the default is that every column is visible.
                for (int j = 0; j < checkedListBox1.Items.Count; j++)
                {
                    checkedListBox1.SetItemChecked(j, true);
                }
            }
        }

        private void ColsVisible_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moves the selection up one item, and falls back to one item down if that assignment
            // throws. With nothing selected, -1 - 1 = -2 throws, so the catch sets index 0.
            try
            {
                checkedListBox1.SelectedIndex = checkedListBox1.SelectedIndex - 1;
            }
            catch
            {
                checkedListBox1.SelectedIndex = checkedListBox1.SelectedIndex + 1;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting first, then inserting, replaces the whole saved set. If nothing is
                // checked, no rows remain, and the next Load shows every column checked.
                DBManagement.MainAction.PublicIUD("delete from ColsVisible where fpCode = " + PublicVars.fpCode.ToString() + " and userPK = " + PublicVars.userPK + " and source = '" + source.Replace("'", "''") + "'");
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (Convert.ToBoolean(checkedListBox1.GetItemChecked(i)) == true)
                    {
                        DBManagement.MainDB.ColsVisible sp = new DBManagement.MainDB.ColsVisible();
                        sp.Reset();
                        // Stores the Latin name, not the display text, because Load matches saved
                        // rows on colNameLatin.
                        sp.ColsVisible_colName = colNameLatin[i];
                        sp.ColsVisible_fpCode = PublicVars.fpCode;
                        sp.ColsVisible_source = source;
                        sp.ColsVisible_userPK = Convert.ToInt64(PublicVars.userPK);
                        sp.Insert(PublicVars.publicConString);
                    }
                }
                Close();
            }
            catch (Exception ex)
            {
                // On any exception the message is shown and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only changes the checkboxes; nothing is saved until buttonX1 is clicked.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ColsVisible));
            checkedListBox1 = new CheckedListBox();
            buttonX1 = new ButtonX();
            panelEx1 = new PanelEx();
            panelEx4 = new PanelEx();
            panelEx3 = new PanelEx();
            panelEx2 = new PanelEx();
            toolStrip2 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            panelEx1.SuspendLayout();
            panelEx4.SuspendLayout();
            panelEx3.SuspendLayout();
            panelEx2.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            checkedListBox1.Dock = DockStyle.Fill;
            checkedListBox1.Font = new Font("B Traffic", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
            checkedListBox1.ForeColor = Color.FromArgb(0, 0, 64);
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Location = new Point(0, 0);
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.RightToLeft = RightToLeft.Yes;
            checkedListBox1.Size = new Size(310, 507);
            checkedListBox1.TabIndex = 0;
            checkedListBox1.SelectedIndexChanged += new EventHandler(checkedListBox1_SelectedIndexChanged);
            checkedListBox1.SelectedValueChanged += new EventHandler(checkedListBox1_SelectedValueChanged);
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Dock = DockStyle.Fill;
            buttonX1.Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(24, 24);
            buttonX1.ImagePosition = eImagePosition.Right;
            buttonX1.ImageTextSpacing = 10;
            buttonX1.Location = new Point(0, 0);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(310, 41);
            buttonX1.Style = eDotNetBarStyle.VS2005;
            buttonX1.TabIndex = 2;
            buttonX1.Text = "(F2) تائید";
            buttonX1.Tooltip = "Insert";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(panelEx4);
            panelEx1.Controls.Add(panelEx3);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(310, 576);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 3;
            panelEx1.Text = "panelEx1";
            panelEx4.CanvasColor = SystemColors.Control;
            panelEx4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx4.Controls.Add(checkedListBox1);
            panelEx4.DisabledBackColor = Color.Empty;
            panelEx4.Dock = DockStyle.Fill;
            panelEx4.Location = new Point(0, 28);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new Size(310, 507);
            panelEx4.Style.Alignment = StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 11;
            panelEx4.Text = "panelEx4";
            panelEx3.CanvasColor = SystemColors.Control;
            panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(buttonX1);
            panelEx3.DisabledBackColor = Color.Empty;
            panelEx3.Dock = DockStyle.Bottom;
            panelEx3.Location = new Point(0, 535);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new Size(310, 41);
            panelEx3.Style.Alignment = StringAlignment.Center;
            panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx3.Style.Border = eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 7;
            panelEx3.Text = "panelEx3";
            panelEx2.CanvasColor = SystemColors.Control;
            panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx2.Controls.Add(toolStrip2);
            panelEx2.DisabledBackColor = Color.Empty;
            panelEx2.Dock = DockStyle.Top;
            panelEx2.Location = new Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new Size(310, 28);
            panelEx2.Style.Alignment = StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 3;
            panelEx2.Text = "panelEx2";
            toolStrip2.BackgroundImage = (Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripButton3, toolStripButton4 });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new Size(310, 28);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 25);
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(6, 28);
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(23, 25);
            toolStripButton4.Click += new EventHandler(toolStripButton4_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(192, 192, 255);
            ClientSize = new Size(310, 576);
            Controls.Add(panelEx1);
            ForeColor = Color.Navy;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ColsVisible";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "مشاهده ستونها";
            FormClosing += new FormClosingEventHandler(ColsVisible_FormClosing);
            Load += new EventHandler(ColsVisible_Load);
            KeyDown += new KeyEventHandler(ColsVisible_KeyDown);
            panelEx1.ResumeLayout(false);
            panelEx4.ResumeLayout(false);
            panelEx3.ResumeLayout(false);
            panelEx2.ResumeLayout(false);
            panelEx2.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
