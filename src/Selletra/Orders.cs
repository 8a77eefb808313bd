/*
 * Shows an Order control that fills the whole window. The control is set up on Load from the
 * values given to the constructor and from the static fpCode1. Escape closes the window, and every
 * key is also passed on to the main form's hotkey handler.
 */
using System;
using System.Windows.Forms;
using MainForm;

namespace Selletra
{
    public class Orders : System.Windows.Forms.Form
    {
        /// <summary>
        /// This static field holds the most recently constructed Orders instance.
        /// </summary>
        public static Orders _instance;
        private long contactPK;
        private long exPK;
        private string exType;
        private long orderPK;
        /// <summary>
        /// Orders_Load reads this static value, so it must be set before the form is shown.
        /// </summary>
        public static long fpCode1;
        private WindowsFormsControlLibrary1.KF.Order order1;
        private System.ComponentModel.IContainer components = null;

        public Orders(long contactPK, long exPK, string exType, long orderPK)
        {
            _instance = this;
            this.orderPK = orderPK;
            this.contactPK = contactPK;
            this.exPK = exPK;
            this.exType = exType;
            InitializeComponent();
        }

        private void Orders_Load(object sender, EventArgs e)
        {
            // The fpCode is passed first, and PutOrder runs last, after exPK and exType have been
            // assigned to the control.
            order1.SetFpCode(fpCode1);
            order1.StartGetInfo();
            order1.SetColsWidth();
            order1.ClickNew();
            order1.ShowCols();
            order1.PutCustomerPK(contactPK);
            order1.sourceForm = "order";
            order1.HideSendButton();
            order1.exPK = exPK;
            order1.exType = exType;
            order1.PutOrder(orderPK);
        }

        private void Orders_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is forwarded before the Escape check, so Escape also reaches the hotkey
            // handler before the window closes.
            MainForm.MainForm.CallHotWideKey((int)e.KeyCode);
            if (e.KeyCode == Keys.Escape)
            {
                Close();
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
            this.order1 = new WindowsFormsControlLibrary1.KF.Order();
            this.SuspendLayout();
            // 
            // order1
            // 
            this.order1.Dock = DockStyle.Fill;
            this.order1.Location = new System.Drawing.Point(0, 0);
            this.order1.Name = "order1";
            this.order1.Size = new System.Drawing.Size(1008, 661);
            this.order1.TabIndex = 0;
            // 
            // Orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.order1);
            this.KeyPreview = true;
            this.Name = "Orders";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سفارشات";
            this.Load += new EventHandler(this.Orders_Load);
            this.KeyDown += new KeyEventHandler(this.Orders_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
