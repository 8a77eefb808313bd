/*
 * Lets the user pick a warehouse of the current period, or all of them, for the reorder point
 * report. Load binds the depot list to the combo box, with an extra first row whose pk is 0. The
 * button opens NS with the selected pk when the form was made with "ns". Keys go to the main
 * form's hotkey handler before Escape closes the form.
 */
namespace Reports.SelleTra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// Asks for the warehouse of the reorder point report ("ns"): one depot of the period, or all
    /// of them (0), and opens NS for it.
    /// </summary>
    public class NSDepo : Form
    {
        /// <summary>
        /// Only "ns" makes the button open anything; with any other value the button does nothing.
        /// </summary>
        private string wichForm;
        private ComboBox comboBox1;
        private Button showButton;

        public NSDepo(string wichForm)
        {
            this.wichForm = wichForm;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "انبار", Location = new System.Drawing.Point(300, 18), AutoSize = true };
            this.comboBox1 = new ComboBox { Location = new System.Drawing.Point(90, 14), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            this.showButton = new Button { Text = "نمایش", Location = new System.Drawing.Point(10, 13), Width = 70 };
            this.showButton.Click += new EventHandler(this.showButton_Click);
            this.Controls.AddRange(new Control[] { l1, this.comboBox1, this.showButton });
            this.ClientSize = new System.Drawing.Size(350, 56);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.NSDepo_KeyDown);
            this.Load += new EventHandler(this.NSDepo_Load);
            this.Name = "NSDepo";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "نقطه سفارش";
        }

        private void NSDepo_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            DataTable depos = Class1.Select("select pk, name from depo where fpCode = @p0 order by name", PublicVars.fpCode);
            // The added row's pk of 0 is the value NS reads as all warehouses. Inserting it at
            // index 0 makes it the first entry in the list.
            DataRow all = depos.NewRow();
            all["pk"] = 0L;
            all["name"] = "همه انبارها";
            depos.Rows.InsertAt(all, 0);
            this.comboBox1.DataSource = depos;
            this.comboBox1.DisplayMember = "name";
            this.comboBox1.ValueMember = "pk";
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            if (this.wichForm == "ns")
                new NS(Convert.ToInt64(this.comboBox1.SelectedValue)).ShowDialog();
        }

        private void NSDepo_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwarded before the Escape check, so application-wide hotkeys work from this form
            // too.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
