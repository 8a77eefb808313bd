/*
 * Builds the form for recording income entries within the current fiscal period, identified by
 * PublicVars.fpCode. grid3_Refresh fills grid3 with the cash boxes from the evbera table, followed
 * by the bank accounts from bank1. Each row carries its key, its name, an icon whose Tag names its
 * kind, and its kol, moeen and tafsili columns. Bank rows are filtered to the user's permitted
 * banks whenever Public.Class1.UserHasBankAccess_NobodyHasAccessDefault returns false. buttonX2
 * starts a new entry: it fetches a Code number for the daramad table, clears the amount and
 * description fields and sets status to "new".
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Stimulsoft.Report;
using Stimulsoft.Base;
using DevComponents.DotNetBar;
using Public;
using WindowsFormsControlLibrary1;
using NumericTextBox;

namespace Khazaneh
{
    public partial class Daramad : Form
    {
        String firstStep = String.Empty;
        int beginLevel = 0;
        int currentLevel = 0;
        long[] history = new long[6];
        long dPK;
        /// <summary>
        /// Holds the form's mode; buttonX2_Click sets it to "new" when a fresh entry is started.
        /// </summary>
        string status;
        long kol, moeen, tafsili1, tafsili2, tafsili3;
        long tafsili4 = 0;
        /// <summary>
        /// These static members belong to the Daramad type rather than to one form, so a value
        /// written here remains readable through the class after this form is closed.
        /// </summary>
        public static string fishNo;
        public static string description;
        public static double price;
        public static long customerPK;
        long oldBankPK = 0;
        long oldEvberaPK = 0;
        public static long daryaftPK;
        long daryaftPK1 = 0;
        string time;
        private ToolStripSeparator eToolStripMenuItem;
        private NTextBox nTextBox1;
        private Label label4;
        private NTextBox nTextBox5;
        private Label label3;
        private ToolStripSeparator toolStripSeparator1;
        private ButtonX buttonX1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip1;
        private Label label1;
        private TextBox textBox1;
        private Label label10;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Panel panel1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripButton1;
        private ButtonX buttonX2;
        private Label label11;
        private Calendar calendar1;
        private NTextBox nTextBox2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Panel panel2;
        private ToolStrip toolStrip1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private NTextBox nTextBox3;
        private ButtonX buttonX3;
        private Label label5;
        private NTextBox nTextBox4;
        private Label label7;
        private ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private Label label9;
        private ButtonX buttonX5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private ToolStripSeparator toolStripButton5;
        private ToolStripButton toolStripButton4;
        private TShenavar tShenavar1;
        private DataGridViewTextBoxColumn code2;
        private DataGridViewTextBoxColumn name2;
        private DataGridViewTextBoxColumn pk2;
        private DataGridViewTextBoxColumn kol2;
        private DataGridViewTextBoxColumn moeen2;
        private DataGridViewTextBoxColumn tafsili1_2;
        private DataGridViewTextBoxColumn tafsili2_2;
        private DataGridViewTextBoxColumn tafsili3_2;
        private DataGridViewTextBoxColumn tafsili4_2;
        private Label label6;
        private Label label2;
        private ToolStripSeparator toolStripButton6;
        private ToolStripLabel descriptionLbl;
        private DataGridViewCheckBoxColumn tik;
        private DataGridViewTextBoxColumn code1;
        private DataGridViewTextBoxColumn fishcode1;
        private DataGridViewTextBoxColumn date1;
        private DataGridViewTextBoxColumn description1;
        private DataGridViewTextBoxColumn price1;
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewImageColumn type3;
        private DataGridViewTextBoxColumn name3;
        private DataGridViewTextBoxColumn pk3;
        private DataGridViewTextBoxColumn kol3;
        private DataGridViewTextBoxColumn moeen3;
        private DataGridViewTextBoxColumn tafsili1_3;
        private DataGridViewTextBoxColumn tafsili2_3;
        private DataGridViewTextBoxColumn tafsili3_3;
        private DataGridViewTextBoxColumn tafsili4_3;
        private System.ComponentModel.IContainer components = null;

        public Daramad()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the given key in dPK before the controls are built; a form made with the
        /// parameterless constructor keeps dPK at 0.
        /// </summary>
        public Daramad(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Class1 cls = new Class1();
            // Shows, in nTextBox2, the value Class1.maxNumber returns for the Code column of
            // daramad, scoped to the current fpCode and read through the public connection string.
            nTextBox2.Text = cls.maxNumber("Code", "daramad", PublicVars.fpCode, PublicVars.publicConString).ToString();
            nTextBox5.Text = String.Empty;
            nTextBox4.Text = String.Empty;
            nTextBox1.Text = String.Empty;
            // Focusing and selecting calendar1 puts the cursor on the date, so the user enters the
            // date first for the new entry.
            calendar1.Focus();
            calendar1.Select();
            status = "new";




        }

        /// <summary>
        /// Rebuilds grid3 from scratch on each call, so rows from an earlier call never linger. If
        /// neither table returns a row, it shows a notice and closes the form.
        /// </summary>
        private void grid3_Refresh()
        {
            this.grid3.Rows.Clear();
            DataTable dtsandoq = new DataTable();
            // The fiscal period code is concatenated directly into the SQL text, and the cash
            // boxes come back ordered by name.
            dtsandoq = DBManagement.MainAction.PublicSelect("select * from evbera where fpcode = " + PublicVars.fpCode + " order by name");

            if (dtsandoq.Rows.Count < 1)
            {

            }
            else
            {
                // Adding all cash box rows in one call and filling them by index c works only
                // because the grid was just cleared, so these rows start at index 0.
                this.grid3.Rows.Add(dtsandoq.Rows.Count);
                for (int c = 0; c < dtsandoq.Rows.Count; c++)
                {
                    grid3["pk3", c].Value = dtsandoq.Rows[c]["pk"].ToString();
                    grid3["name3", c].Value = dtsandoq.Rows[c]["name"].ToString();
                    // Cash box and bank rows share the same columns, and this Tag ("evbera" here,
                    // "bank" below) is what tells them apart.
                    grid3["type3", c].Tag = "evbera";
                    // The icon is read from the application's startup folder once per row;
                    // Image.FromFile throws if the file is missing, which stops the refresh
                    // partway.
                    grid3["type3", c].Value = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "evbera.png"));
                    grid3["kol3", c].Value = dtsandoq.Rows[c]["kol"].ToString();
                    grid3["moeen3", c].Value = dtsandoq.Rows[c]["moeen"].ToString();
                    grid3["tafsili1_3", c].Value = dtsandoq.Rows[c]["tafsili1"].ToString();
                    grid3["tafsili2_3", c].Value = dtsandoq.Rows[c]["tafsili2"].ToString();
                    grid3["tafsili3_3", c].Value = dtsandoq.Rows[c]["tafsili3"].ToString();
                    grid3["tafsili4_3", c].Value = dtsandoq.Rows[c]["tafsili4"].ToString();
                }
            }





            // An empty radif leaves the bank query unfiltered, so every bank of the period is
            // listed when the access check returns true.
            string radif = string.Empty;
            if (!Public.Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
                System.Collections.ArrayList bankLIst = new System.Collections.ArrayList();
                bankLIst = Public.Class1.UserHasBankAccess_BankList(Convert.ToInt64(PublicVars.userPK));
                // No permitted bank lists none. One permitted bank gives a single equality.
                // Several give an OR group; for example, a list of 3 and 7 yields " and (
                // bank1.pk = 3 or bank1.pk = 7)".
                if (bankLIst.Count == 0)
                {
                    radif = " and 1 = 0";
                }
                else if (bankLIst.Count == 1)
                {
                    radif = " and bank1.pk = " + bankLIst[0]?.ToString();
                }
                else
                {
                    radif = " and (";
                    for (int q = 0; q < bankLIst.Count; q++)
                    {
                        if (q == 0)
                        {
                            radif = radif + " bank1.pk = " + bankLIst[q]?.ToString();
                        }
                        else
                        {
                            radif = radif + " or bank1.pk = " + bankLIst[q]?.ToString();
                        }
                    }
                    radif = radif + ")";
                }
            }



            DataTable dtbank = new DataTable();
            // radif is appended after the period condition. For example, fpCode 5 and a single
            // permitted bank 3 give "select * from bank1 where fpCode = 5  and bank1.pk = 3 order
            // by name".
            dtbank = DBManagement.MainAction.PublicSelect("select * from bank1 where fpCode = " + PublicVars.fpCode + " " + radif + " order by name");

            if (dtbank.Rows.Count < 1)
            {

            }
            else
            {

                // Bank rows are added one at a time after the cash box rows, so Rows.Count - 1
                // always points at the row just added. With 2 cash boxes, the first bank lands at
                // index 2.
                for (int c = 0; c < dtbank.Rows.Count; c++)
                {
                    this.grid3.Rows.Add();
                    grid3["pk3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["pk"].ToString();
                    grid3["name3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["name"].ToString();
                    grid3["type3", this.grid3.Rows.Count - 1].Tag = "bank";
                    grid3["type3", this.grid3.Rows.Count - 1].Value = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "bank.png"));
                    grid3["kol3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["kol"].ToString();
                    grid3["moeen3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["moeen"].ToString();
                    grid3["tafsili1_3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["tafsili1"].ToString();
                    grid3["tafsili2_3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["tafsili2"].ToString();
                    grid3["tafsili3_3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["tafsili3"].ToString();
                    grid3["tafsili4_3", this.grid3.Rows.Count - 1].Value = dtbank.Rows[c]["tafsili4"].ToString();
                }
            }
            // The warning appears only when both lists are empty; a user with no permitted bank
            // but at least one cash box still gets a working form.
            if (dtsandoq.Rows.Count < 1 && dtbank.Rows.Count < 1)
            {
                MessageBox.Show("هیچ صندوق و بانکی تعریف نشده است ، لطفا ابتدا آنها را تعریف کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
    }
}
