using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Khazaneh
{
    public partial class Hazineh : System.Windows.Forms.Form
    {
        private long dPK = 0;
        private string status;
        private long kol;
        private long moeen;
        private long tafsili1;
        private long tafsili2;
        private long tafsili3;
        private long tafsili4 = 0;
        public static string fishNo;
        public static string description;
        public static double price;
        public static long customerPK = 0;
        public static long pardakhtPK = 0;
        private long pardakhPK1;
        private string time;
        private string firstStep = String.Empty;
        private int beginLevel = 0;
        private int currentLevel = 0;
        private long[] history = new long[6];

        private System.Windows.Forms.ToolStripSeparator eToolStripMenuItem;
        private NumericTextBox.NTextBox nTextBox1;
        private System.Windows.Forms.Label label4;
        private NumericTextBox.NTextBox nTextBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Label label11;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private NumericTextBox.NTextBox nTextBox2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn code2;
        private System.Windows.Forms.DataGridViewTextBoxColumn name2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol2;
        private System.Windows.Forms.DataGridViewTextBoxColumn moeen2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili1_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili2_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili3_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili4_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private NumericTextBox.NTextBox nTextBox3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.Label label5;
        private NumericTextBox.NTextBox nTextBox4;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private WindowsFormsControlLibrary1.TShenavar tShenavar1;
        private bool firstLine = false;
        private bool firstLine2 = false;
        private System.Windows.Forms.ToolStripSeparator toolStripButton6;
        private System.Windows.Forms.ToolStripLabel descriptionLbl;
        private bool gotoGrid2 = false;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn code1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fishcode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn description1;
        private System.Windows.Forms.DataGridViewTextBoxColumn price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk1;
        private System.Windows.Forms.DataGridViewImageColumn type3;
        private System.Windows.Forms.DataGridViewTextBoxColumn name3;
        private System.Windows.Forms.DataGridViewTextBoxColumn pk3;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol3;
        private System.Windows.Forms.DataGridViewTextBoxColumn moeen3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili1_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili2_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili3_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tafsili4_3;

        // مبالغ بانکهای قدیمی منهای بانک جاری کاربر 
        // به صندوق اصلی واریز می شود
        private long oldBankPK = 0;

        // مبالغ صندوقهای قدیمی منهای صندوق جاری کاربر 
        // به صندوق اصلی واریز می شود
        private long oldEvberaPK = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Hazineh()
        {
            InitializeComponent();
        }
        public Hazineh(long dPK)
        {
            this.dPK = dPK;
            InitializeComponent();
        }

        #region retreive size of this form

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x05)
            {
                if (m.WParam == (System.IntPtr)2)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
                else if (m.WParam == (System.IntPtr)0)
                    Public.Class1.SaveFormSize(this, this.Width, this.Height);
            }
            base.WndProc(ref m);
        }
        #endregion
        private void buttonX2_Click(object sender, EventArgs e)
        {
            Public.Class1 c = new Public.Class1();
            nTextBox2.Text = c.maxNumber("Code", "hazineh", Public.PublicVars.fpCode, Public.PublicVars.publicConString).ToString();
            nTextBox5.Text = String.Empty;
            nTextBox4.Text = String.Empty;
            nTextBox1.Text = String.Empty;
            calendar1.Focus();
            calendar1.Select();
            status = "new";
        }

        private void grid3_Refresh()
        {
            grid3.Rows.Clear();
            System.Data.DataTable dt = new System.Data.DataTable();
            // صندوق
            dt = Public.DBManagement.MainAction.PublicSelect(@"select * from evbera where fpcode = " + Public.PublicVars.fpCode.ToString() + " order by name");
            if (dt.Rows.Count < 1)
            {
            }
            else
            {
                grid3.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid3["pk3", i].Value = dt.Rows[i]["pk"].ToString();
                    grid3["name3", i].Value = dt.Rows[i]["name"].ToString();
                    grid3["type3", i].Tag = "evbera";
                    grid3["type3", i].Value = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "evbera.png"));
                    // -------------
                    grid3["kol3", i].Value = dt.Rows[i]["kol"].ToString();
                    grid3["moeen3", i].Value = dt.Rows[i]["moeen"].ToString();
                    grid3["tafsili1_3", i].Value = dt.Rows[i]["tafsili1"].ToString();
                    grid3["tafsili2_3", i].Value = dt.Rows[i]["tafsili2"].ToString();
                    grid3["tafsili3_3", i].Value = dt.Rows[i]["tafsili3"].ToString();
                    grid3["tafsili4_3", i].Value = dt.Rows[i]["tafsili4"].ToString();
                }
            }
            // بانک
            string strWhereBank = String.Empty;
            if (!Public.Class1.UserHasBankAccess_NobodyHasAccessDefault())
            {
                System.Collections.ArrayList myBank = new System.Collections.ArrayList();
                // دسترسی بانکی های کاربر جاری 
                myBank = Public.Class1.UserHasBankAccess_BankList(Convert.ToInt64(Public.PublicVars.userPK));
                // ------------
                if (myBank.Count == 0)
                    strWhereBank = " and 1 = 0";
                else if (myBank.Count == 1)
                    strWhereBank = " and bank1.pk = " + myBank[0]?.ToString();
                else
                {
                    strWhereBank = " and (";
                    for (int i = 0; i < myBank.Count; i++)
                    {
                        if (i == 0)
                            strWhereBank = strWhereBank + " bank1.pk = " + myBank[i]?.ToString();
                        else
                            strWhereBank = strWhereBank + " or bank1.pk = " + myBank[i]?.ToString();
                    }
                    strWhereBank += ")";
                }
            }
            // --------
            System.Data.DataTable dt2 = new System.Data.DataTable();
            dt2 = Public.DBManagement.MainAction.PublicSelect(@"
                select * from bank1 
                where fpCode = " + Public.PublicVars.fpCode.ToString() + @" " + strWhereBank + @" 
                order by name");
            if (dt2.Rows.Count < 1)
            {
            }
            else
            {
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    grid3.Rows.Add();
                    grid3["pk3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["pk"].ToString();
                    grid3["name3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["name"].ToString();
                    grid3["type3", grid3.Rows.Count - 1].Tag = "bank";
                    grid3["type3", grid3.Rows.Count - 1].Value = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "bank.png"));
                    // -------------
                    grid3["kol3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["kol"].ToString();
                    grid3["moeen3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["moeen"].ToString();
                    grid3["tafsili1_3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["tafsili1"].ToString();
                    grid3["tafsili2_3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["tafsili2"].ToString();
                    grid3["tafsili3_3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["tafsili3"].ToString();
                    grid3["tafsili4_3", grid3.Rows.Count - 1].Value = dt2.Rows[i]["tafsili4"].ToString();
                }
            }
            if (dt.Rows.Count < 1 && dt2.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("هیچ صندوق و بانکی تعریف نشده است ، لطفا ابتدا آنها را تعریف کنید", "توجه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
        private static string[] GetHesabLastLevel(long kolPK, long moeenPK, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK)
        {
            string h_Level = String.Empty;
            string h_pk = String.Empty;
            if (tafsili4PK > 0)
            {
                h_Level = "tafsili4"; h_pk = tafsili4PK.ToString();
            }
            else if (tafsili3PK > 0)
            {
                h_Level = "tafsili3"; h_pk = tafsili3PK.ToString();
            }
            else if (tafsili2PK > 0)
            {
                h_Level = "tafsili2"; h_pk = tafsili2PK.ToString();
            }
            else if (tafsili1PK > 0)
            {
                h_Level = "tafsili1"; h_pk = tafsili1PK.ToString();
            }
            else if (moeenPK > 0)
            {
                h_Level = "moeen"; h_pk = moeenPK.ToString();
            }
            else
            {
                h_Level = "kol"; h_pk = kolPK.ToString();
            }
            string[] outPuts = new string[2];
            outPuts[0] = h_Level;
            outPuts[1] = h_pk;
            return outPuts;
        }
        private void SetShenavarElements()
        {
            Public.Class1 c = new Public.Class1();
            // رفع تیک همه شناور هایی که مربوط به صندوق و بانک می شوند
            this.tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.bank);
            this.tShenavar1.UnTikaShenavarGroupItems(Public.Class1.ShenavarGroups.evbera);
            // --------------------------------
            List<string[]> tikaEdShenavars = new List<string[]>();
            if (this.grid3.Rows.Count > 0)
            { // حتما باید کاربر یک صندوق یا بانک را انتخاب کرده باشد
                // بانک
                if (this.grid3["type3", this.grid3.CurrentCell.RowIndex].Tag.ToString() == "bank")
                {
                    string[] st = new string[2];
                    st[0] = "bank";
                    st[1] = this.grid3["pk3", this.grid3.CurrentCell.RowIndex].Value.ToString();
                    tikaEdShenavars.Add(st);
                }
                // صندوق
                if (this.grid3["type3", this.grid3.CurrentCell.RowIndex].Tag.ToString() == "evbera")
                {
                    string[] st = new string[2];
                    st[0] = "evbera";
                    st[1] = this.grid3["pk3", this.grid3.CurrentCell.RowIndex].Value.ToString();
                    tikaEdShenavars.Add(st);
                }
            }
            tShenavar1.SetManual(tikaEdShenavars);
            // --------------------------------
        }


    }
}
