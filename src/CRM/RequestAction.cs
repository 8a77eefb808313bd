/*
 * Shows a docked CRMRequestAction control for one task: Load restores this user's saved window
 * size from the formSize table, Shown has the control load the task, and each resize hands the
 * size to SaveFormSize. Key presses go to the main form's hotkey handler.
 */
using System;
using System.Windows.Forms;
using Public;
namespace CRM
{
    public partial class RequestAction : Form
    {

        /// <summary>
        /// Holds the most recently constructed form.
        /// </summary>
        public static RequestAction _instance;
        private long taskPK;
        private long contactPK;
        private bool doChangeColWidth = false;

        public RequestAction(long taskPK, long contactPK)
        {
            _instance = this;
            this.contactPK = contactPK;
            this.taskPK = taskPK;


            InitializeComponent();

        }

        #region- Form Events


        private void RequestAction_Load(object sender, EventArgs e)
        {
            // Set before restoring, so the Width and Height assignments below already trigger
            // SaveFormSize through SizeChanged.
            doChangeColWidth = true;
            if (doChangeColWidth)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select * from formSize where userPK = " + PublicVars.userPK + " and fpCode = " + PublicVars.fpCode + " and source = 'crmtaskshenavar'");
                if (dt.Rows.Count > 0)
                {
                    // Uses the first matching row only; Convert.ToInt16 throws above 32767.
                    this.Width = Convert.ToInt16(dt.Rows[0]["WIDTH"]);
                    this.Height = Convert.ToInt16(dt.Rows[0]["height"]);
                    CenterToScreen();
                }


            }



        }

        private void RequestAction_Shown(object sender, EventArgs e)
        {
            // Runs after Load, so the task loads into an already sized window.
            crmRequestAction1.StartGetInfo(taskPK);
        }

        private void RequestAction_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }

        private void RequestAction_SizeChanged(object sender, EventArgs e)
        {
            if (doChangeColWidth)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
        }
        #endregion

        private void RequestAction_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the docked control does.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }
    }
}
