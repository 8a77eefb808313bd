/*
 * Shows a borderless yes/no confirmation dialog for the screen named by the source key it is built
 * with. The confirm button sets that screen's static doSave flag and then closes; the other button
 * closes without setting any flag. While the dialog is open, every key press is also passed to
 * MainForm.CallHotWideKey.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#endregion

namespace Public
{
    public class DoSave : Form
    {
        /// <summary>
        /// The key is matched by exact, case-sensitive string equality, so a null or unknown key
        /// sets no flag, but the dialog still closes.
        /// </summary>
        private readonly string source;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private System.ComponentModel.IContainer components;

        public DoSave(string source)
        {
            // This is stored before InitializeComponent, so the key is already set by the time any
            // button handler can run.
            this.source = source;
            InitializeComponent();
        }
        private void DoSave_Load(object sender, EventArgs e)
        {
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The dialog closes without setting any flag.
            Close();
        }
        private void buttonX1_Click(object sender, EventArgs e)
        {
          
                // These are independent checks, but the keys are all different, so at most one
                // flag is set. For example, "Group2" sets only Dossiers.Contacts.Group2.doSave.
                if (source == "CarAyeneh") CyleNia.CarDossiers.CarAyeneh.doSave = true;
                if (source == "CarBadaneh") CyleNia.CarDossiers.CarBadaneh.doSave = true;
                if (source == "CarBimeh") CyleNia.CarDossiers.CarBimeh.doSave = true;
                if (source == "CarBrand") CyleNia.CarDossiers.CarBrand.doSave = true;
                if (source == "CarSD") CyleNia.CarDossiers.CarSD.doSave = true;
                if (source == "CarCheragh") CyleNia.CarDossiers.CarCheragh.doSave = true;
                if (source == "CarClass") CyleNia.CarDossiers.CarClass.doSave = true;
                if (source == "CarColor") CyleNia.CarDossiers.CarColor.doSave = true;
                if (source == "CarGuarantee") CyleNia.CarDossiers.CarGuarantee.doSave = true;
                if (source == "CarLastik") CyleNia.CarDossiers.CarLastik.doSave = true;
                if (source == "CarModel") CyleNia.CarDossiers.CarModel.doSave = true;
                if (source == "CarMotori") CyleNia.CarDossiers.CarMotori.doSave = true;
                if (source == "CarRoom") CyleNia.CarDossiers.CarRoom.doSave = true;
                if (source == "CarTip") CyleNia.CarDossiers.CarTip.doSave = true;
                if (source == "CarTools") CyleNia.CarDossiers.CarTools.doSave = true;
                if (source == "CarType") CyleNia.CarDossiers.CarType.doSave = true;
                if (source == "Khadamat") CyleNia.CarDossiers.Khadamat.doSave = true;
                if (source == "Reception") CyleNia.Reception.doSave = true;
                if (source == "ContactsSimple1") Dossiers.Contacts.ContactsSimple1.doSave = true;
                if (source == "Group1") Dossiers.Contacts.Group1.doSave = true;
                if (source == "Group2") Dossiers.Contacts.Group2.doSave = true;
                if (source == "Products") Dossiers.Product.Products.doSave = true;
                if (source == "Depo") Dossiers.Depo.Depo.doSave = true;
                if (source == "Units") Dossiers.Product.Units.doSave = true;
                if (source == "ProductsScale") Dossiers.Product.ProductsScale.doSave = true;
                if (source == "KhadamatFactor") CyleNia.KhadamatFactor.doSave = true;
            
            // The dialog closes after any matching flag has been set.
            Close();
        }

        private void DoSave_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set to true in InitializeComponent, so the form gets each key before
            // the focused button does. The key is sent on as its integer Keys value.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when Dispose is called directly and the container
            // exists; the base Form then disposes its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoSave));
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX1.Image = ((System.Drawing.Image)(resources.GetObject("buttonX1.Image")));
            this.buttonX1.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX1.ImageTextSpacing = 10;
            this.buttonX1.Location = new System.Drawing.Point(47, 132);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(161, 42);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "بله ثبت کن";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.Font = new System.Drawing.Font("B Traffic", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonX2.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.buttonX2.ImageTextSpacing = 10;
            this.buttonX2.Location = new System.Drawing.Point(264, 132);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(161, 42);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX2.TabIndex = 4;
            this.buttonX2.Text = "خیــــــــر";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // DoSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(473, 200);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "DoSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DoSave";
            this.Load += new System.EventHandler(this.DoSave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DoSave_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
