/*
 * Shows one numeric box under a caller-supplied title and, when the form closes, hands the entered
 * value to the screen named by sourceForm. Enter in the box or Escape anywhere closes the form,
 * and delivery happens in FormClosed, so each of those ways of closing delivers the value. Each
 * known sourceForm key either writes a static field or calls PutTakhfifPrice on a static instance;
 * an empty box is first set to "0.0", and an unrecognised key delivers nothing.
 */
#region

using Public.DBManagement;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Data;
using System.Windows.Forms;
using Hesabdari.Vam;
#endregion

namespace Public
{

	public class GetDoubleValue : Form
	{
		private string title;
		private NumericTextBox.NTextBox nTextBox1;
		private Label label5;
		/// <summary>
		/// Matched against exact, case-sensitive literals in the FormClosed handler, so callers
		/// must pass one of those spellings.
		/// </summary>
		private string sourceForm = string.Empty;
		private System.ComponentModel.IContainer components = null;
		public GetDoubleValue(string title, string sourceForm)
		{
			this.title=title;
			this.sourceForm=sourceForm;
			InitializeComponent();
		}
		#region Form Events
		private void GetValue_Load(object sender, EventArgs e)
		{
			label5.Text=title;
			nTextBox1.Focus();
			nTextBox1.Select();
		}
		private void GetDoubleValue_KeyDown(object sender, KeyEventArgs e)
		{
			// Every key is first forwarded as its integer code to the main form's hot-key handler,
			// before Escape is checked.
			MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
			if (e.KeyCode==Keys.Escape)
			{
				this.Close();
			}
		}
		private void GetDoubleValue_FormClosed(object sender, FormClosedEventArgs e)
		{

			if (sourceForm=="MainForm")
			{
				// Filling an empty box with "0.0" means an untouched box is delivered as zero
				// rather than as empty text.
				if (nTextBox1.Text==string.Empty)
				{
                    nTextBox1.Text = "0.0";
                }
                Selletra.MainFormFactor.takhfifValue = nTextBox1.SimpleText;
                this.Close();
			}
			if (sourceForm=="vam")
			{
				if (nTextBox1.Text==string.Empty)
				{
                    nTextBox1.Text = "0.0";
                }
                VamMain.priceGrid3 = nTextBox1.SimpleText;
                this.Close();
			}
			if (sourceForm=="order")
			{
				if (nTextBox1.Text==string.Empty)
				{
                    nTextBox1.Text = "0.0";
                }
                // For this key and "pishfactorquick" the text is parsed to a double here; most
                // other branches store the text and leave parsing to the receiving screen.
                WindowsFormsControlLibrary1.KF.Order._instance.PutTakhfifPrice(Convert.ToDouble(nTextBox1.SimpleText));
                Close();
            }
            if (sourceForm == "pishfactorquick")
            {
                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0.0";
                }
                WindowsFormsControlLibrary1.KF.PishFactorQuick._instance.PutTakhfifPrice(Convert.ToDouble(nTextBox1.SimpleText));
                Close();
            }
            if (sourceForm == "CylaNo")
            {
                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0.0";
                }
                Customization.CylaNo.MainFormFactor.takhfifValue = nTextBox1.SimpleText;
                this.Close();
            }
            if (sourceForm == "KhadamatFactor")
            {
                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0.0";
                }
                CyleNia.KhadamatFactor.takhfifValue = nTextBox1.SimpleText;
                this.Close();
            }
            // The value is read as a double and converted to a whole width, so the "0.0" default
            // delivers 0.
            if (sourceForm == "websetting")
            {
                if (nTextBox1.Text == string.Empty)
                {
                    nTextBox1.Text = "0.0";
                }
                Customization.Web.AddImages.newImageWidth = Convert.ToInt32(Convert.ToDouble(nTextBox1.SimpleText));
                this.Close();
            }
        }

		#endregion

	    /// <summary>
	    /// Return closes the form, which in turn delivers the value through FormClosed.
	    /// </summary>
	    private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
	    {
	        if (e.KeyCode==Keys.Return)
	        {
                Close();
	        }
	    }

	    private void nTextBox1_Enter(object sender, EventArgs e)
	    {
	        nTextBox1.BackColor = System.Drawing.Color.Yellow;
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
			this.nTextBox1 = new NumericTextBox.NTextBox();
			this.label5 = new Label();
			this.SuspendLayout();
			// 
			// nTextBox1
			// 
			this.nTextBox1.Font = new System.Drawing.Font("B Traffic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.nTextBox1.ForeColor = System.Drawing.Color.Navy;
			this.nTextBox1.Location = new System.Drawing.Point(12, 36);
			this.nTextBox1.Name = "nTextBox1";
			this.nTextBox1.Size = new System.Drawing.Size(231, 45);
			this.nTextBox1.TabIndex = 17;
			this.nTextBox1.TextAlign = HorizontalAlignment.Center;
			this.nTextBox1.Enter += new EventHandler(this.nTextBox1_Enter);
			this.nTextBox1.KeyDown += new KeyEventHandler(this.nTextBox1_KeyDown);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label5.Location = new System.Drawing.Point(12, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(231, 24);
			this.label5.TabIndex = 18;
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GetDoubleValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(255, 87);
			this.Controls.Add(this.nTextBox1);
			this.Controls.Add(this.label5);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GetDoubleValue";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "وارد کردن مقدار";
			this.FormClosed += new FormClosedEventHandler(this.GetDoubleValue_FormClosed);
			this.Load += new EventHandler(this.GetValue_Load);
			this.KeyDown += new KeyEventHandler(this.GetDoubleValue_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
