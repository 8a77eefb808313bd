/*
 * Shows data for one key and date range through the embedded soorathesabAshkhas1 control, which
 * this form hosts and sizes. The constructor stores the key and both dates. Load checks access
 * unless the static permitToShow is set, then turns on size tracking and restores the saved form
 * size. Shown hands the stored values to the control. Resizing, maximizing and restoring all save
 * the size and refresh the control's grid. Escape asks before closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;



namespace Reports
{
    public partial class ContactActionHistory : Form
    {
        /// <summary>
        /// Set only by the constructor and passed unchanged to StartGetInfo in Shown.
        /// </summary>
        string contactPK;
        string firstDate;
        public static bool refresh;
        ArrayList selected = new ArrayList();
        long currentPosition = 0;
        string secondDate=string.Empty;

        DataTable tbl = new DataTable();
        DataTable tbl1 = new DataTable();
        int viewMode=1;
        /// <summary>
        /// Stays false until Load, so WndProc ignores size messages raised earlier, such as the one
        /// from setting ClientSize in InitializeComponent.
        /// </summary>
        bool doChangeColWidth = false;
        string showMode = string.Empty;
        double totalKharid = 0;
        double totalTakhfifatTotalKharid = 0;
        /// <summary>
        /// Static and set from outside; when true, Load skips the access check and Shown calls
        /// SetPermitToShow(true) on the control.
        /// </summary>
        public static bool permitToShow;
        public ContactActionHistory(string contactPK, string firstDate, string secondDate)
        {
            this.contactPK = contactPK;
            this.firstDate = firstDate;
            this.secondDate = secondDate;
            InitializeComponent();
        }
        protected override void WndProc(ref Message m)
        {
            // 0x0005 is WM_SIZE; WParam 2 means maximized and 0 means restored. Maximize and
            // restore raise no ResizeEnd, so they are handled here.
            if (m.Msg == 0x0005 && doChangeColWidth)
            {
                if ((int)m.WParam == 2)//maximized
                {
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                    soorathesabAshkhas1.RefreshGrid();
                }
                else
                    if ((int)m.WParam == 0)//restored
                    {
                        Public.Class1.SaveFormSize(this, this.Width, this.Height);
                        soorathesabAshkhas1.RefreshGrid();
                    }
            }
            base.WndProc(ref m);
        }
        private void ContactActionHistory_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;

            if (!permitToShow)
            {
                if (Public.Class1.HasAccess("SoorathesabeAshkhas") == true)
                {

                }
                else
                {

                    MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }


            doChangeColWidth = true;

            if (doChangeColWidth == true)
            {
                Public.Class1 cls = new Public.Class1();
                cls.GetFormSize(this, Convert.ToInt64(Public.PublicVars.userPK), Public.PublicVars.fpCode, this.Name);
            }




        }

        private void ContactActionHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key goes to CallHotWideKey before Escape is checked; KeyPreview lets the form
            // see keys first.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
            {
                if (MessageBox.Show("آیا مطمئن هستید که می خواهید خارج شوید", "توجه", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    this.Close();
            }
        }

        

        private void ContactActionHistory_SizeChanged(object sender, EventArgs e)
        {
           

        }

        private void ContactActionHistory_ResizeEnd(object sender, EventArgs e)
        {
            if (doChangeColWidth == true)
            {
                Public.Class1.SaveFormSize(this, this.Width, this.Height);
              
            }
            // Runs even while doChangeColWidth is false, unlike the save above it.
            soorathesabAshkhas1.RefreshGrid();

        }

        private void ContactActionHistory_Shown(object sender, EventArgs e)
        {
            if (permitToShow)
                this.soorathesabAshkhas1.SetPermitToShow(true);
            // Name is "ContactActionHistory", as set in InitializeComponent.
            this.soorathesabAshkhas1.StartGetInfo(this.contactPK, this.firstDate, this.secondDate,Name);
            

        }
        



    }
}
