/*
 * A dialog that creates a user group or renames an existing one. The constructor stores the mode
 * and key. Load shows the stored name when editing. Clicking the button, or pressing F2, checks
 * that a name was typed. It then inserts a row and stays open for the next entry, or updates the
 * row and closes. Pressing Enter in the text box moves focus to the button, and Escape closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UserManagement
{
    public class GroupsDefine : Form
    {
        /// <summary>
        /// Only "new" and "edit" lead to any action; any other value leaves Load and save with
        /// nothing to do beyond the empty-name check.
        /// </summary>
        private string mode;
        /// <summary>
        /// Used only in edit mode, to select the row and to limit the update to it.
        /// </summary>
        private long pk;
        private TextBox textBox1;
        private Label label1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private IContainer components = null;

        public GroupsDefine(string mode,long pk)
        {
            this.mode = mode;
            this.pk = pk;
            InitializeComponent();
        }
        /// <summary>
        /// The text box is highlighted yellow while focused and turns white again on leave.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                buttonX1.Focus();
        }

        private void GroupsDefine_Load(object sender, EventArgs e)
        {
            // Load runs once per form instance, so the suffix is added to the designer title only
            // once.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            Public.Class1.SetLanguageToPersian();
            if (mode == "new")
            {
                textBox1.Text = string.Empty;
                textBox1.Focus();
            }
            if(mode == "edit")
            {
                DataTable dt = new DataTable();
                // If no row matches pk, the box stays empty and saving would write that typed name
                // to no row.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from userGroups where pk = " + pk);
                if (dt.Rows.Count >= 1)
                    textBox1.Text = dt.Rows[0]["name"].ToString();
                textBox1.Focus();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is rejected here.
            if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("لطفا نام گروه را واردنمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox1.Focus();
                return;
            }
            
            if(mode == "new")
            {
                // The shared MainDB.UserGroups object is reset before its fields are filled for
                // this insert.
                Public.DBManagement.MainDB.UserGroups.Reset();
                Public.DBManagement.MainDB.UserGroups.UserGroups_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.UserGroups.UserGroups_name = textBox1.Text.Trim();
                Public.DBManagement.MainDB.UserGroups.Insert(Public.PublicVars.publicConString);
                Public.Class1.SuccessMessage();
                // Clearing the box and keeping the form open lets several groups be entered one
                // after another.
                textBox1.Text = string.Empty;
                textBox1.Focus();
                return;
            }
            if (mode == "edit")
            {
                // Single quotes are doubled so a name such as a'b is stored as the literal 'a''b'.
                // The row must match both pk and the current fpCode.
                Public.DBManagement.MainAction.PublicIUD("update userGroups set name = '" + textBox1.Text.Trim().Replace("'", "''") + "' where pk = " + pk + " and fpCode  = " + Public.PublicVars.fpCode);
                Public.Class1.SuccessMessage();
                Close();
            }
        }

        private void GroupsDefine_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, every key reaches here even when the text box has focus, and
            // each is first passed to CallHotWideKey.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));

            if (e.KeyCode == Keys.F2)
                buttonX1.PerformClick();

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.textBox1.Location = new Point(25, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(374, 32);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextAlign = HorizontalAlignment.Right;
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new EventHandler(this.textBox1_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(418, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 29);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام گروه";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(172, 74);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(153, 37);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // GroupsDefine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(496, 126);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupsDefine";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "معرفی گروه";
            this.Load += new EventHandler(this.GroupsDefine_Load);
            this.KeyDown += new KeyEventHandler(this.GroupsDefine_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
