/*
 * Hosts the library's cartable control so that it fills a right-to-left window, and on Load sets
 * the title and asks the control to load its data.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>The user's cartable (notebook notes sent to the user) as a window of its own.</summary>
    public class CarTable : Form
    {
        private WindowsFormsControlLibrary1.CarTable carTable1;

        public CarTable()
        {
            InitializeComponent();
        }

        private void CarTable_Load(object sender, EventArgs e)
        {
            // The title becomes the designer text, then fpName and userName, each joined with a
            // dash.
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            carTable1.GetInfoLoad();
        }

        private void InitializeComponent()
        {
            this.carTable1 = new WindowsFormsControlLibrary1.CarTable();
            this.SuspendLayout();
            this.carTable1.Dock = DockStyle.Fill;
            this.carTable1.Name = "carTable1";
            this.Controls.Add(this.carTable1);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "CarTable";
            this.Text = "کارتابل";
            this.Load += new EventHandler(this.CarTable_Load);
            this.ResumeLayout(false);
        }
    }
}
