/*
 * A settings form that keeps one SMS text per caller group for the current fpCode. On load it
 * fills the drop-down with the groups linked to that fpCode. Picking a group reads that group's
 * stored text into the rich text box. The save button replaces the stored row with the box's text,
 * and the delete button removes it. Each save or delete first writes a user-history entry, then
 * changes the smssetting1 table.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using MainForm;
using Public;
using Public.DBManagement;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

#endregion

namespace Public.PublicSMS
{
    public class SmsSetting1 : Form
    {
        private DevComponents.DotNetBar.ButtonX buttonX42;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private RadDropDownList radDropDownList1;
        private RichTextBox richTextBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton3;
        private IContainer components = null;

        public SmsSetting1()
        {
            InitializeComponent();
        }

        // methods
        #region All Methods

        #region Rad1_Refresh
        private void Rad1_Refresh()
        {
            // The empty table is replaced by the query result on the next line.
            var dtGroup = new DataTable();
            // Joins the caller-ID groups of this fpCode to their user groups, ordered by group
            // name; the joined columns add each row's number column.
            dtGroup =
                MainAction.PublicSelect(
                    "select UserGroups.name as groupName,UserGroups.pk as groupPK,* from CallerIDCentralGroups inner join UserGroups on UserGroups.pk = CallerIDCentralGroups.groupPK where CallerIDCentralGroups.fpCode =  " +
                    PublicVars.fpCode + " order by UserGroups.name");
            if (dtGroup.Rows.Count > 0)
            {
                // Items are appended without clearing the list; the only shown caller is Load,
                // which runs once per form.
                for (int k = 0; k < dtGroup.Rows.Count; k++)
                {
                    var rdli = new RadListDataItem();
                    // Tag carries the group key; save, delete and selection handlers read it back
                    // as the groupPK value in their SQL.
                    rdli.Tag = dtGroup.Rows[k]["groupPK"];
                    // Shows the group name followed by its number in brackets, e.g. name Sales and
                    // number 5 give "Sales(5)".
                    rdli.Text = dtGroup.Rows[k]["groupName"].ToString() + "(" + dtGroup.Rows[k]["number"] +
                               ")";

                    var font =
                        new Font("b traffic", 12,
                                 FontStyle.Bold);

                    rdli.Font = font;
                    radDropDownList1.Items.Add(rdli);
                }
            }
        }
        #endregion
        #region SmsSetting1_Load
        private void SmsSetting1_Load(object sender, EventArgs e)
        {
            Rad1_Refresh();
        }
        #endregion
        #region buttonX42_Click
        /// <summary>
        /// Checks the text first and the group second, so only the first missing input is reported
        /// and focused.
        /// </summary>
        private void buttonX42_Click(object sender, EventArgs e)
        {
            // An empty box, or one holding only spaces or line breaks, is rejected here.
            if (richTextBox1.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا متن ارسالی را وارد نمائید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);

                richTextBox1.Focus();
            }
            else if (radDropDownList1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه مورد نظر را انتخاب نمائید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);

                radDropDownList1.Focus();
            }
            else
            {
                #region user's history

                // Reset clears the shared history record before its fields are set, so no value
                // from an earlier entry carries over.
                MainDB.UsersHistory.Reset();
                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                // The logged description holds the group's display text and the trimmed message.
                MainDB.UsersHistory.UsersHistory_description =
                    "ثبت متن برای ارسال پیامک برای تماس آمده | گروه : " + radDropDownList1.SelectedItem.Text.Trim() +
                    " | متن : " + richTextBox1.Text.Trim();
                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "smssetting1new";
                MainDB.UsersHistory.Insert(PublicVars.publicConString);

                #endregion
                #region insert data

                // Deleting any existing row for this group and fpCode before the insert means this
                // form leaves at most one stored text per group.
                MainAction.PublicIUD("delete from smssetting1 where groupPK = " +
                                     radDropDownList1.SelectedItem.Tag + " and fpCode= " + PublicVars.fpCode);
                MainDB.SmsSetting1.Reset();
                MainDB.SmsSetting1.SmsSetting1_description = richTextBox1.Text.Trim();
                MainDB.SmsSetting1.SmsSetting1_fpCode = PublicVars.fpCode;
                // The group key comes from the item's Tag, the same value used in the delete
                // above.
                MainDB.SmsSetting1.SmsSetting1_groupPK = Convert.ToInt64(radDropDownList1.SelectedItem.Tag);
                MainDB.SmsSetting1.Insert(PublicVars.publicConString);

                #endregion

                Class1.SuccessMessage();
            }
        }
        #endregion
        #region toolStripButton3_Click
        /// <summary>
        /// Unlike save, this needs only a selected group; the text box may be empty.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (radDropDownList1.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه مورد نظر را انتخاب نمائید", "توجه", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);

                radDropDownList1.Focus();
                return;
            }

            // Nothing is logged or deleted unless the user answers Yes.
            if (MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                == DialogResult.Yes)
            {
                #region user's history

                MainDB.UsersHistory.Reset();
                MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                // Logs the text currently in the box, which may have been edited since it was
                // loaded.
                MainDB.UsersHistory.UsersHistory_description = "حذف متن برای ارسال پیامک برای تماس آمده | گروه : " + radDropDownList1.SelectedItem.Text.Trim() +
                    " | متن : " + richTextBox1.Text.Trim();
                MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                MainDB.UsersHistory.UsersHistory_source = "smssetting1delete";
                MainDB.UsersHistory.Insert(PublicVars.publicConString);

                #endregion
                #region delete data

                // Removes every stored row for this group and fpCode. The box text and selection
                // stay on screen.
                MainAction.PublicIUD("delete from smssetting1 where groupPK = " + radDropDownList1.SelectedItem.Tag +
                                     " and fpCode= " + PublicVars.fpCode);

                #endregion

                Class1.SuccessMessage();
            }
        }
        #endregion
        #region ClearItems
        /// <summary>
        /// Used when the chosen group has no stored text, so text from the previously chosen group
        /// doesn't stay in the box.
        /// </summary>
        private void ClearItems()
        {
            richTextBox1.Text = string.Empty;
        }
        #endregion
        #region radDropDownList1_SelectedIndexChanged
        /// <summary>
        /// Runs on every selection change and replaces whatever is in the text box with the stored
        /// text of the new group.
        /// </summary>
        private void radDropDownList1_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // SelectedItem is null when the selection is cleared, and there is no Tag to query
            // with.
            if (radDropDownList1.SelectedItem == null)
                return;
            var dt = new DataTable();
            dt =
                MainAction.PublicSelect("select * from smssetting1 where groupPK = " + radDropDownList1.SelectedItem.Tag +
                                        " and fpCode = " + PublicVars.fpCode);
            // Only the first row is read. If the group has no saved row, the box is cleared.
            if (dt.Rows.Count > 0)
            {
                richTextBox1.Text = dt.Rows[0]["description"].ToString();
            }
            else
            {
                ClearItems();
            }
        }
        #endregion
        #region SmsSetting1_KeyDown
        /// <summary>
        /// KeyPreview is set on the form, so key presses in any child control also reach here and
        /// are passed on as an integer key code.
        /// </summary>
        private void SmsSetting1_KeyDown(object sender, KeyEventArgs e)
        {
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer's component container when disposing from code, then lets the base
        /// form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: Load fills the list, the selection change
        /// loads text, and the two buttons save and delete.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SmsSetting1));
            this.buttonX42 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.richTextBox1 = new RichTextBox();
            this.radDropDownList1 = new RadDropDownList();
            this.panelEx1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX42
            // 
            this.buttonX42.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX42.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX42.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX42.Image = ((Image)(resources.GetObject("buttonX42.Image")));
            this.buttonX42.ImageFixedSize = new Size(24, 24);
            this.buttonX42.ImageTextSpacing = 10;
            this.buttonX42.Location = new Point(132, 471);
            this.buttonX42.Name = "buttonX42";
            this.buttonX42.Size = new Size(166, 56);
            this.buttonX42.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX42.TabIndex = 47;
            this.buttonX42.Text = "ثبت";
            this.buttonX42.Click += new EventHandler(this.buttonX42_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Controls.Add(this.richTextBox1);
            this.panelEx1.Controls.Add(this.radDropDownList1);
            this.panelEx1.Controls.Add(this.buttonX42);
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(453, 539);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 48;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton3});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = RightToLeft.Yes;
            this.toolStrip1.Size = new Size(453, 63);
            this.toolStrip1.TabIndex = 50;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.toolStripButton3.ForeColor = Color.Black;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(43, 60);
            this.toolStripButton3.Text = "حذف";
            this.toolStripButton3.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Ctrl + D";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(12, 113);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RightToLeft = RightToLeft.Yes;
            this.richTextBox1.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.richTextBox1.Size = new Size(427, 345);
            this.richTextBox1.TabIndex = 49;
            this.richTextBox1.Text = "";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList1.Location = new Point(12, 77);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(429, 29);
            this.radDropDownList1.TabIndex = 48;
            this.radDropDownList1.SelectedIndexChanged += new PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
            // 
            // SmsSetting1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 192, 255);
            this.ClientSize = new Size(453, 539);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmsSetting1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارسال پیام به تماس گیرندگان";
            this.Load += new EventHandler(this.SmsSetting1_Load);
            this.KeyDown += new KeyEventHandler(this.SmsSetting1_KeyDown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.radDropDownList1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
