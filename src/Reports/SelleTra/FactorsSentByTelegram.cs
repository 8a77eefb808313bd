/*
 * Hosts a single FactorsSentBySM control that fills the form. On Load the caption gets fpName and
 * userName appended, and only on Shown is StartGetInfo called, so the window is already on screen
 * when loading begins. With KeyPreview set, every key pressed anywhere on the form goes to
 * MainForm.CallHotWideKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Reports.SelleTra
{
    public class FactorsSentByTelegram : Form
    {
        private WindowsFormsControlLibrary1.KF.Reports1.FactorsSentBySM factorsSentBySM1;
        private System.ComponentModel.IContainer components = null;

        public FactorsSentByTelegram()
        {
            InitializeComponent();
        }

        private void FactorsSentByTelegram_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
        }

        private void FactorsSentByTelegram_KeyDown(object sender, KeyEventArgs e)
        {
            // The key code is passed as its integer value, so the hot-key handler receives the
            // Keys number rather than the enum.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void FactorsSentByTelegram_Shown(object sender, EventArgs e)
        {
            this.factorsSentBySM1.StartGetInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.factorsSentBySM1 = new WindowsFormsControlLibrary1.KF.Reports1.FactorsSentBySM();
            this.SuspendLayout();
            // 
            // factorsSentBySM1
            // 
            this.factorsSentBySM1.Dock = DockStyle.Fill;
            this.factorsSentBySM1.Location = new Point(0, 0);
            this.factorsSentBySM1.Name = "factorsSentBySM1";
            this.factorsSentBySM1.Size = new Size(1008, 661);
            this.factorsSentBySM1.TabIndex = 0;
            // 
            // FactorsSentByTelegram
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(1008, 661);
            this.Controls.Add(this.factorsSentBySM1);
            this.KeyPreview = true;
            this.Name = "FactorsSentByTelegram";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فاکتورهای ارسال شده در تلگرام";
            this.Load += new EventHandler(this.FactorsSentByTelegram_Load);
            this.Shown += new EventHandler(this.FactorsSentByTelegram_Shown);
            this.KeyDown += new KeyEventHandler(this.FactorsSentByTelegram_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
