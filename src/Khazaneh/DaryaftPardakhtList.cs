/*
 * Collects a date range, preset to the fiscal period's start and end dates, and passes it with the
 * source kind to DaryaftPardakhtListGrid, which it opens before closing itself. Only a source of
 * "daryaft" gets the receipts title, and any other value shows the payments title.
 */
using System;
using System.Windows.Forms;
using Public;

namespace Khazaneh
{
    /// <summary>
    /// Asks for a date range, then lists the receipts ("daryaft") or payments ("pardakht") of the
    /// bank accounts in it (DaryaftPardakhtListGrid).
    /// </summary>
    public class DaryaftPardakhtList : Form
    {
        private readonly string source;
        private Label label1;
        private Label label2;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Calendar calendar2;
        private Button buttonX1;

        public DaryaftPardakhtList(string source)
        {
            this.source = source;
            InitializeComponent();
            Text = source == "daryaft" ? "لیست دریافتها" : "لیست پرداختها";
            calendar1.SetDate(PublicVars.fpStartDate);
            calendar2.SetDate(PublicVars.fpEndDate);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // If either date is empty, a warning is shown and nothing opens; whether the start
            // comes before the end is not checked.
            if (calendar1.GetDate() == string.Empty || calendar2.GetDate() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DaryaftPardakhtListGrid f = new DaryaftPardakhtListGrid(source, calendar1.GetDate(), calendar2.GetDate());
            // The list opens as a separate modeless window before this dialog closes.
            f.Show();
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            calendar1 = new WindowsFormsControlLibrary1.Calendar();
            calendar2 = new WindowsFormsControlLibrary1.Calendar();
            buttonX1 = new Button();
            SuspendLayout();
            label1.Location = new System.Drawing.Point(230, 15);
            label1.Size = new System.Drawing.Size(60, 23);
            label1.Text = "از تاریخ";
            calendar1.Location = new System.Drawing.Point(12, 12);
            calendar1.Size = new System.Drawing.Size(210, 28);
            label2.Location = new System.Drawing.Point(230, 51);
            label2.Size = new System.Drawing.Size(60, 23);
            label2.Text = "تا تاریخ";
            calendar2.Location = new System.Drawing.Point(12, 48);
            calendar2.Size = new System.Drawing.Size(210, 28);
            buttonX1.Location = new System.Drawing.Point(12, 88);
            buttonX1.Size = new System.Drawing.Size(100, 28);
            buttonX1.Text = "نمایش";
            buttonX1.Click += buttonX1_Click;
            AcceptButton = buttonX1;
            ClientSize = new System.Drawing.Size(300, 128);
            Controls.Add(label1);
            Controls.Add(calendar1);
            Controls.Add(label2);
            Controls.Add(calendar2);
            Controls.Add(buttonX1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
