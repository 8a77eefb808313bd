/*
 * A dialog that assigns a follow-up task about one contact to a chosen user. On load it fills a
 * phrase list from CRMErja1, a user list from active users, and a label with the customer's name.
 * Picking a phrase can append it to the message box. The send button confirms, validates, and
 * requires a CRMShenavarRequest row for the current fpCode. It then deactivates the session's
 * existing CRMTasksShenavar rows, inserts a new active one, closes the dialog and refreshes the
 * MizKar list. Enter moves focus from the user list to the phrase list to the message box, and
 * Escape closes the dialog.
 */
using Public;
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CRM
{
    public class SendToShenavar : Form
    {
        /// <summary>
        /// The contact the new task row is about; also used on load to look up the name shown in
        /// label3.
        /// </summary>
        private long contactPK = 0L;

        /// <summary>
        /// The task session key: on send, every row with this session is set inactive, and then the
        /// new row is inserted with the same value.
        /// </summary>
        private long session = 0L;

        private TextBox textBox2;

        private Label label33;

        private RadDropDownList radDropDownList2;

        private Label label1;

        private DevComponents.DotNetBar.ButtonX buttonX2;

        private ComboBox comboBox1;

        private Label label2;

        private Label label3;

        private System.ComponentModel.IContainer components = null;

        public SendToShenavar(long contactPK, long session)
        {
            this.contactPK = contactPK;
            this.session = session;
            this.InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                // An index of -1 means no user is chosen, so this must be checked before
                // SelectedItem.Tag is read further down.
                if (this.radDropDownList2.SelectedIndex == -1)
                {
                    MessageBox.Show("کاربری انتخاب نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (this.textBox2.Text == string.Empty)
                {
                    MessageBox.Show("متن پیام مشخص نشده", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    DataTable dataTable = new DataTable();
                    DBManagement.MainAction mainAction = new DBManagement.MainAction();
                    // Only the first returned row is used: its pk becomes requestPK.
                    dataTable = mainAction.PublicSelectThread("select * from CRMShenavarRequest where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
                    // With no request row for this fpCode, a warning is shown and nothing is
                    // written.
                    if (dataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("طرح کار معرفی نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // This must run before the insert: the new row has the same session, so
                        // doing it afterwards would deactivate the new row as well.
                        mainAction.PublicIUDThread("update CRMTasksShenavar set active = 0 where session = " + this.session.ToString(), PublicVars.publicConString);
                        DBManagement.MainDB.CRMTasksShenavar cRMTasksShenavar = new DBManagement.MainDB.CRMTasksShenavar();
                        cRMTasksShenavar.active = 1L;
                        cRMTasksShenavar.contactPK = this.contactPK;
                        // Both the create and the start time are today's date and the current time
                        // joined by a single space, in whatever format Class1 returns.
                        cRMTasksShenavar.createDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                        cRMTasksShenavar.etmamPK = 0L;
                        cRMTasksShenavar.etmamText = "";
                        cRMTasksShenavar.fori = 0L;
                        cRMTasksShenavar.fpCode = PublicVars.fpCode;
                        cRMTasksShenavar.requestPK = Convert.ToInt64(dataTable.Rows[0]["pk"]);
                        cRMTasksShenavar.result = this.textBox2.Text.Trim();
                        cRMTasksShenavar.session = this.session;
                        cRMTasksShenavar.startDateTime = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
                        // The Tag holds the users.pk value that Rad2_Refresh stored for each item.
                        cRMTasksShenavar.userPK = Convert.ToInt64(this.radDropDownList2.SelectedItem.Tag);
                        cRMTasksShenavar.Insert(PublicVars.publicConString);
                        // The dialog closes first, and then the static MizKar instance reloads its
                        // list so the new task can appear.
                        base.Close();
                        MizKar._instance.PishFactorList_Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Appends one item per active user of this fpCode and never clears the list, so it is
        /// called only once, from Load. The text is "family name", trimmed: family "A" with a
        /// DBNull name gives "A " and then "A".
        /// </summary>
        private void Rad2_Refresh()
        {
            DataTable dataTable = new DataTable();
            DBManagement.MainAction mainAction = new DBManagement.MainAction();
            dataTable = mainAction.PublicSelectThread("select * from users where active = 1 and fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);
            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    RadListDataItem radListDataItem = new RadListDataItem();
                    radListDataItem.Text = ((dataTable.Rows[i]["family"]?.ToString() + " " + dataTable.Rows[i]["name"]?.ToString()).Trim());
                    radListDataItem.Value = ((dataTable.Rows[i]["family"]?.ToString() + " " + dataTable.Rows[i]["name"]?.ToString()).Trim());
                    radListDataItem.Tag = dataTable.Rows[i]["pk"];
                    this.radDropDownList2.Items.Add(radListDataItem);
                }
            }
        }

        private void SendToShenavar_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            DataTable dataTable = new DataTable();
            // Phrase names come back sorted by name and are added as plain strings, in that order.
            dataTable = DBManagement.MainAction.PublicSelect("select * from CRMErja1 where fpCode = " + PublicVars.fpCode.ToString() + " order by name");
            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    this.comboBox1.Items.Add(dataTable.Rows[i]["name"].ToString());
                }
            }
            dataTable.Dispose();
            // The user list is filled after the phrases and before the customer name label is set.
            this.Rad2_Refresh();
            this.label3.Text = class1.GetCustomerName(this.contactPK, PublicVars.publicConString);
        }

        /// <summary>
        /// Runs on every selection change. On "Yes" the phrase is appended after a space and the
        /// result trimmed, so empty text plus "X" becomes "X" rather than " X".
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا متن اضافه شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                this.textBox2.Text = (this.textBox2.Text + " " + this.comboBox1.SelectedItem.ToString()).Trim();
            }
        }

        /// <summary>
        /// Because KeyPreview is set, the form sees Escape even while a child control has focus.
        /// </summary>
        private void SendToShenavar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// The text box and the combo box turn yellow while focused and white again on leaving.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            this.textBox2.BackColor = System.Drawing.Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            this.textBox2.BackColor = System.Drawing.Color.White;
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            this.comboBox1.BackColor = System.Drawing.Color.White;
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            this.comboBox1.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Focuses the user list, which is first in tab order, once the form is visible.
        /// </summary>
        private void SendToShenavar_Shown(object sender, EventArgs e)
        {
            this.radDropDownList2.Focus();
        }

        /// <summary>
        /// Enter moves on to the phrase list, and from there, in the next handler, to the message
        /// box.
        /// </summary>
        private void radDropDownList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.comboBox1.Focus();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox2.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires every event handler used above.
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox2 = new TextBox();
            this.label33 = new Label();
            this.radDropDownList2 = new RadDropDownList();
            this.label1 = new Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.comboBox1 = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.radDropDownList2).BeginInit();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Anchor = AnchorStyles.None;
            this.textBox2.Font = new System.Drawing.Font("B Traffic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.textBox2.ForeColor = System.Drawing.Color.Navy;
            this.textBox2.Location = new System.Drawing.Point(15, 128);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = RightToLeft.Yes;
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(237, 126);
            this.textBox2.TabIndex = 2;
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new EventHandler(this.textBox2_Leave);
            // 
            // label33
            // 
            this.label33.Anchor = AnchorStyles.None;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label33.Location = new System.Drawing.Point(267, 93);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(30, 24);
            this.label33.TabIndex = 91;
            this.label33.Text = "متن";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radDropDownList2
            // 
            this.radDropDownList2.Anchor = AnchorStyles.None;
            this.radDropDownList2.DropDownHeight = 141;
            this.radDropDownList2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.radDropDownList2.Location = new System.Drawing.Point(15, 56);
            this.radDropDownList2.Name = "radDropDownList2";
            this.radDropDownList2.RightToLeft = RightToLeft.Yes;
            this.radDropDownList2.Size = new System.Drawing.Size(237, 29);
            this.radDropDownList2.TabIndex = 0;
            this.radDropDownList2.KeyDown += new KeyEventHandler(this.radDropDownList2_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label1.Location = new System.Drawing.Point(258, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 24);
            this.label1.TabIndex = 93;
            this.label1.Text = "ارسال به چه کسی";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(30, 30);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(15, 260);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.RightToLeft = RightToLeft.Yes;
            this.buttonX2.Size = new System.Drawing.Size(118, 28);
            this.buttonX2.Style = (DevComponents.DotNetBar.eDotNetBarStyle)3;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "ارسال";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(15, 90);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(237, 32);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new EventHandler(this.comboBox1_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.None;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label2.Location = new System.Drawing.Point(309, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 24);
            this.label2.TabIndex = 94;
            this.label2.Text = "مشتری";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.None;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label3.Location = new System.Drawing.Point(15, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(299, 24);
            this.label3.TabIndex = 95;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SendToShenavar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(387, 300);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.radDropDownList2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SendToShenavar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ارسال به";
            this.Load += new EventHandler(this.SendToShenavar_Load);
            this.Shown += new EventHandler(this.SendToShenavar_Shown);
            this.KeyDown += new KeyEventHandler(this.SendToShenavar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.radDropDownList2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
