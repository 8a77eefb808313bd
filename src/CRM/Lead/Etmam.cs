/*
 * Lets the user pick a reason from the CRMEtmam rows of the current fpCode and records it against
 * a task. Etmam_Load reads a level value for tarhKarPK and then fills the dropdown. buttonX2 adds
 * reasons through EtmamDefine and reloads the list. buttonX1, or F2, asks for confirmation and
 * needs a selection. It then branches on source: "level" inserts a CRMTasks row and finishes the
 * current task, while "shenavar" updates the CRMTasksShenavar rows that share the current task's
 * session. Each branch refreshes other open views, closes its parent action form and then closes
 * this dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CRM.Lead
{
    public class Etmam : Form
    {
        /// <summary>
        /// The constructor values are kept for buttonX1_Click. If source is neither "level" nor
        /// "shenavar", confirming writes nothing and the dialog stays open.
        /// </summary>
        private long contactPK;
        private long tarhKarPK;
        private long currentTaskPK;
        private string description;
        private string source;
        private Label label1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        /// <summary>
        /// Starts at 0 and is set in Etmam_Load to the first element returned for tarhKarPK,
        /// converted to long.
        /// </summary>
        private long etmamLevelPK = 0;
        private IContainer components = null;

        /// <summary>
        /// Only stores the arguments here; no database work happens until the Load event.
        /// </summary>
        public Etmam(long tarhKarPK, long contactPK, long currentTaskPK, string description, string source)
        {
            this.tarhKarPK = tarhKarPK;
            this.contactPK = contactPK;
            this.currentTaskPK = currentTaskPK;
            this.description = description;
            this.source = source;
            InitializeComponent();
        }

        /// <summary>
        /// Each reason becomes an item whose Text and Value are the trimmed name and whose Tag is
        /// the pk as a string. buttonX1_Click converts that Tag back to long. Because Clear runs
        /// first, any previous selection is lost on every reload.
        /// </summary>
        private void Rad1_Refresh()
        {
            // Any exception thrown while clearing is swallowed, so the reload still runs.
            try
            {
                radDropDownList1.Items.Clear();
            }
            catch
            {
            }

            DataTable dt1 = new DataTable();
            dt1 =
                Public.DBManagement.MainAction.PublicSelect("select * from CRMEtmam where fpCode =" +
                                                            Public.PublicVars.fpCode + " order by name");
            // With no rows, the message is shown and the form closes. When this runs from Load,
            // the dialog closes before the user can act; after EtmamDefine, it also closes if no
            // reasons remain.
            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i <= dt1.Rows.Count - 1; i++)
                {
                    Telerik.WinControls.UI.RadListDataItem li1 = new Telerik.WinControls.UI.RadListDataItem();
                    li1.Value = dt1.Rows[i]["name"].ToString().Trim();
                    li1.Text = dt1.Rows[i]["name"].ToString().Trim();
                    li1.Tag = dt1.Rows[i]["pk"].ToString();
                    Font Font1 = new Font("b traffic", 12, FontStyle.Bold);
                    li1.Font = Font1;
                    radDropDownList1.Items.Add(li1);
                }
            }
            else
            {
                MessageBox.Show("دلایل مرحله اتمام تعریف نشده اند ، لطفا ابتدا آنها را مشخص نمائید", "توجه",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                Close();
            }
        }

        private void Etmam_Load(object sender, EventArgs e)
        {
            Public.Class1 cls1 = new Public.Class1();
            // Indexing [0] needs the call to return at least one element, and Convert.ToInt64 must
            // be able to parse it.
            etmamLevelPK = Convert.ToInt64(cls1.GetCRMLastLevelOfTarhkarInfo(tarhKarPK)[0]);
            Rad1_Refresh();
        }

        private void Etmam_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F2 reaches the form even while the
            // dropdown has focus.
            if (e.KeyCode == Keys.F2)
                buttonX1.PerformClick();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Answering No leaves everything unchanged. The selection check only runs after Yes.
            if (MessageBox.Show("آیا مطمئن هستید؟", "توجه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                Public.Class1 cls1 = new Public.Class1();
                if (radDropDownList1.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا دلیل اتمام را مشخص نمائید", "توجه",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    radDropDownList1.Focus();
                }
                else
                {
                    Public.DBManagement.MainAction action = new Public.DBManagement.MainAction();
                    // The steps run in order: insert the new task, mark currentTaskPK finished,
                    // refresh the lead views, then close LeadAction and this dialog.
                    if (source == "level")
                    {
                        Public.DBManagement.MainDB.CRMTasks dbTasks = new Public.DBManagement.MainDB.CRMTasks();
                        dbTasks.Reset();
                        dbTasks.CRMTasks_contactPK = contactPK;
                        // Tag holds the pk string stored by Rad1_Refresh.
                        dbTasks.CRMTasks_etmamPK = Convert.ToInt64(radDropDownList1.SelectedItem.Tag);
                        dbTasks.CRMTasks_createDateTime = Public.Class1.GetCurrentDate() + " " +
                                                          Public.Class1.GetCurrentTime();
                        dbTasks.CRMTasks_deadTime = "";
                        // For a reason "R" and an empty description, the text is prefix + "R" +
                        // newline, and Trim then removes the trailing newline.
                        dbTasks.CRMTasks_description =
                            ("اتمام به دلیل " + radDropDownList1.SelectedItem.Text + Environment.NewLine +
                             description).Trim();
                        dbTasks.CRMTasks_finished = 0;
                        dbTasks.CRMTasks_fori = 0;
                        dbTasks.CRMTasks_FpCode = Public.PublicVars.fpCode;
                        // This is a fresh call, like the one in the update below, rather than a
                        // read of etmamLevelPK.
                        dbTasks.CRMTasks_levelPK = Convert.ToInt64(cls1.GetCRMLastLevelOfTarhkarInfo(tarhKarPK)[0]);
                        dbTasks.CRMTasks_startDateTime = Public.Class1.GetCurrentDate() + " " +
                                                         Public.Class1.GetCurrentTime();
                        dbTasks.CRMTasks_tarhKarPK = tarhKarPK;
                        dbTasks.CRMTasks_userPK = Convert.ToInt64(Public.PublicVars.userPK);
                        dbTasks.Insert(Public.PublicVars.publicConString);
                        // Closes the current task by setting finished = 1 and recording the erja
                        // date-time, user and level.
                        action.PublicIUDThread(
                            "update crmTasks set finished = 1,erjaDateTime = '" + Public.Class1.GetCurrentDate() + " " +
                            Public.Class1.GetCurrentTime() + "',erjaUserPK = " +
                            Convert.ToInt64(Public.PublicVars.userPK) + ",erjaLevelPK = " +
                            Convert.ToInt64(cls1.GetCRMLastLevelOfTarhkarInfo(tarhKarPK)[0]) + " where pk = " +
                            currentTaskPK, Public.PublicVars.publicConString);
                        // These static _instance references must be set, otherwise the calls throw
                        // NullReferenceException.
                        WindowsFormsControlLibrary1.CRM1.Lead.LeadList._instance.GetInfo(
                            Convert.ToInt64(Public.PublicVars.userPK),
                            Public.Class1.GetCurrentDate() + " " + Public.Class1.GetCurrentTime());
                        WindowsFormsControlLibrary1.CRM1.Lead.LeadCard2._instance.GetInfo();
                        LeadAction._instance.Close();
                        Close();
                    }

                    // Only one branch can match, because source holds a single value.
                    if (source == "shenavar")
                    {
                        DataTable dt1 = new DataTable();
                        // dt1.Rows[0] requires a CRMTasksShenavar row with pk = currentTaskPK.
                        dt1 = action.PublicSelectThread(
                            "select session from CRMTasksShenavar where pk = " + currentTaskPK,
                            Public.PublicVars.publicConString);
                        // Every row sharing that session is deactivated, not only currentTaskPK.
                        // Single quotes are doubled so the text fits inside the SQL literals, and
                        // a null value becomes an empty string.
                        action.PublicIUDThread(
                            "update CRMTasksShenavar set active = 0,result = '" + (description ?? "").Replace("'", "''") + "',etmamPK = " +
                            Convert.ToInt64(radDropDownList1.SelectedItem.Tag) + ",etmamText = '" +
                            (radDropDownList1.SelectedItem.Text ?? "").Replace("'", "''") + "' where session = " + dt1.Rows[0]["session"],
                            Public.PublicVars.publicConString);
                        WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestsList._instance.GetInfo("", false, "");
                        WindowsFormsControlLibrary1.CRM1.Requests.CRMRequestManagement1._instance.GetInfo("", "");
                        RequestAction._instance.Close();
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// EtmamDefine opens modally, and Rad1_Refresh runs only after it closes, so newly defined
        /// reasons appear in the dropdown.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            EtmamDefine frm = new EtmamDefine();
            frm.ShowDialog();
            Rad1_Refresh();
        }

        /// <summary>
        /// Releases the designer components container, then lets the base Form dispose its
        /// controls.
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
        /// Besides the layout, this wires Load, KeyDown and both Click handlers, and turns on
        /// KeyPreview for the F2 shortcut.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            ((ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(297, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 29);
            this.label1.TabIndex = 17;
            this.label1.Text = "دلیل اتمام";
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radDropDownList1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radDropDownList1.Location = new Point(81, 93);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.RightToLeft = RightToLeft.Yes;
            this.radDropDownList1.Size = new Size(290, 29);
            this.radDropDownList1.TabIndex = 31;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.ImageFixedSize = new Size(30, 30);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new Point(133, 166);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(167, 57);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 32;
            this.buttonX1.Text = "(F2)  ثبت";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.Font = new Font("B Traffic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new Size(30, 30);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new Point(46, 93);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(29, 29);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 33;
            this.buttonX2.Text = "+";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // Etmam
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(427, 254);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.radDropDownList1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Etmam";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اتمام";
            this.Load += new EventHandler(this.Etmam_Load);
            this.KeyDown += new KeyEventHandler(this.Etmam_KeyDown);
            ((ISupportInitialize)(this.radDropDownList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
