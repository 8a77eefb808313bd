/*
 * Asks what to do with one returned customer cheque and passes the answer back through the static
 * BargashtChequeCustomer.chequeStatus field. The constructor clears that field and shows the
 * cheque's number, amount and due date. OK stores the choice and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Khazaneh
{
    /// <summary>
    /// Asked for each customer cheque that comes back from the bank: it either goes back to the
    /// cash box (1, the cheque returns to state 1) or is kept as bounced against the customer (2,
    /// state 7). The answer is left in BargashtChequeCustomer.chequeStatus; closing the dialog
    /// without an answer leaves 0, which changes no state.
    /// </summary>
    public class BargashtChequeCustomerStatus : Form
    {
        private Label label1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button buttonOK;

        public BargashtChequeCustomerStatus(long chequePK, string mode)
        {
            InitializeComponent();
            // The field is static and still holds the previous cheque's answer until it is reset
            // here.
            BargashtChequeCustomer.chequeStatus = 0;
            // If no cheque has this pk, label1 is left blank.
            DataTable dt = Public.DBManagement.MainAction.PublicSelect("select number, price, sarresidDate from cheque where pk = " + chequePK.ToString());
            if (dt.Rows.Count > 0)
                label1.Text = "چک شماره " + dt.Rows[0]["number"] + " به مبلغ " + Public.Class1.money(dt.Rows[0]["price"].ToString()) + " سررسید " + dt.Rows[0]["sarresidDate"];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // radioButton1 starts checked, so pressing OK without changing anything gives 1.
            BargashtChequeCustomer.chequeStatus = radioButton1.Checked ? 1 : 2;
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            buttonOK = new Button();
            SuspendLayout();
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Size = new System.Drawing.Size(360, 23);
            radioButton1.Location = new System.Drawing.Point(12, 42);
            radioButton1.Size = new System.Drawing.Size(360, 24);
            radioButton1.Text = "برگشت چک به صندوق";
            radioButton1.Checked = true;
            radioButton2.Location = new System.Drawing.Point(12, 70);
            radioButton2.Size = new System.Drawing.Size(360, 24);
            radioButton2.Text = "ثبت چک برگشتی به حساب مشتری";
            buttonOK.Location = new System.Drawing.Point(12, 104);
            buttonOK.Size = new System.Drawing.Size(100, 28);
            buttonOK.Text = "تایید";
            buttonOK.Click += buttonOK_Click;
            AcceptButton = buttonOK;
            ClientSize = new System.Drawing.Size(384, 144);
            Controls.Add(label1);
            Controls.Add(radioButton1);
            Controls.Add(radioButton2);
            Controls.Add(buttonOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "وضعیت چک برگشتی";
            ResumeLayout(false);
        }
    }
}
