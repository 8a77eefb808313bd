/*
 * A form that links each heading in the drop-down to rows of account keys (kol, moeen, tafsili1 to
 * tafsili4) for the current PublicVars.fpCode. Choosing a heading reloads its stored rows from
 * TarazNamehCodesDefine into the grid. The pick button clears the public static key fields, shows
 * CodesSelect modally, then reads those fields back to append a row. Saving deletes every stored
 * row for the heading and period and inserts one row per grid row. In each grid cell, Tag holds
 * the key and Value holds the description shown.
 */
using Public;
using Public.DBManagement;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Hesabdari.TarazNameh
{
    public class TarazNamehCodeDefine : Form
    {
        /// <summary>
        /// These public static fields are shared by every instance of the form. They carry the keys
        /// of the last pick out of CodesSelect, and zero means nothing was picked.
        /// </summary>
        public static long kolPK;
        public static long moeenPK;
        public static long tafsili1PK;
        public static long tafsili2PK;
        public static long tafsili3PK;
        public static long tafsili4PK;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn kol;
        private DataGridViewTextBoxColumn moeen;
        private DataGridViewTextBoxColumn tafsili1;
        private DataGridViewTextBoxColumn tafsili2;
        private DataGridViewTextBoxColumn tafsili3;
        private DataGridViewTextBoxColumn tafsili4;
        private IContainer components = null;
        public TarazNamehCodeDefine()
        { InitializeComponent(); }
        private void buttonX1_Click(object sender, EventArgs e)
        {
            kolPK = 0;
            moeenPK = 0;
            tafsili1PK = 0;
            tafsili2PK = 0;
            tafsili3PK = 0;
            tafsili4PK = 0;
            // ShowDialog blocks until the dialog closes, so the checks below see whatever the
            // static key fields hold at that point.
            CodesSelect a = new Public.CodesSelect("taraznameh");
            a.ShowDialog();
            a.Dispose();
            // The PK fields are cleared before the dialog opens, so a dialog closed without a
            // choice leaves kolPK at zero and adds no row.
            if (kolPK != 0 && radDropDownList1.SelectedItem != null)
            {
                // With AllowUserToAddRows off, the grid has no placeholder row, so Rows.Count - 1
                // is always the row just added.
                grid1.Rows.Add();

                grid1["name", grid1.Rows.Count - 1].Value = radDropDownList1.SelectedItem.Text;
                grid1["name", grid1.Rows.Count- 1].Tag = radDropDownList1.SelectedItem.Tag;

                grid1["kol", grid1.Rows.Count - 1].Tag = kolPK;
                grid1["kol", grid1.Rows.Count - 1].Value = Class1.GetKolDescription(kolPK, PublicVars.fpCode);
                
                // The moeen description is looked up with both moeenPK and kolPK, unlike the other
                // levels, which take only their own key.
                grid1["moeen", grid1.Rows.Count - 1].Value = Class1.GetMoeenDescription(moeenPK, kolPK, PublicVars.fpCode);
                grid1["moeen", grid1.Rows.Count - 1].Tag = moeenPK;
                
                grid1["tafsili1", grid1.Rows.Count - 1].Tag = tafsili1PK;
                grid1["tafsili1", grid1.Rows.Count - 1].Value = Class1.GetTafsili1Description(tafsili1PK, PublicVars.fpCode);
                
                grid1["tafsili2", grid1.Rows.Count - 1].Tag = tafsili2PK;
                grid1["tafsili2", grid1.Rows.Count - 1].Value = Class1.GetTafsili2Description(tafsili2PK, PublicVars.fpCode);
                
                grid1["tafsili3", grid1.Rows.Count - 1].Tag = tafsili3PK;
                grid1["tafsili3", grid1.Rows.Count - 1].Value = Class1.GetTafsili3Description(tafsili3PK, PublicVars.fpCode);
                
                grid1["tafsili4", grid1.Rows.Count - 1].Tag = tafsili4PK;
                grid1["tafsili4", grid1.Rows.Count - 1].Value = Class1.GetTafsili4Description(tafsili4PK, PublicVars.fpCode);
            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid is empty, so the prompt is skipped. Only the row
            // holding the current cell is removed, even when more rows are selected.
            if (grid1.CurrentCell != null && MessageBox.Show("آیا مطمئن به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                grid1.Rows.RemoveAt(grid1.CurrentCell.RowIndex);
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                // With no heading selected, nothing is deleted or saved.
                if (radDropDownList1.SelectedIndex != -1)
                {
                    // Single quotes in the heading's Tag are doubled so the value stays inside the
                    // SQL string literal. For example, a'b becomes a''b.
                    var query = "delete from TarazNamehCodesDefine where subjectCode = '" + Convert.ToString(radDropDownList1.SelectedItem.Tag).Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode;
                    // The delete runs before the insert loop, so the heading's stored rows are
                    // replaced by the grid's rows. An empty grid leaves the heading with no rows
                    // for this period.
                    MainAction.PublicIUD(query);
                    for (int i = 0; i < grid1.Rows.Count; i++)
                    {
                        MainDB.TarazNamehCodesDefine.Reset();
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_fpCode = PublicVars.fpCode;
                        // Tags are strings on loaded rows but longs on picked rows.
                        // Convert.ToInt64 takes both, so "1203" and 1203 both save as 1203.
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_kol = Convert.ToInt64(grid1["kol", i].Tag);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_moeen = Convert.ToInt64(grid1["moeen", i].Tag);
                        // The subject code comes from each row's name cell. That is the heading's
                        // Tag when the row was picked, or the stored subjectCode when it was
                        // loaded.
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_subjectCode = Convert.ToString(grid1["name", i].Tag);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_subjectName = Convert.ToString(grid1["name", i].Value);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_tafsili1 = Convert.ToInt64(grid1["tafsili1", i].Tag);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_tafsili2 = Convert.ToInt64(grid1["tafsili2", i].Tag);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_tafsili3 = Convert.ToInt64(grid1["tafsili3", i].Tag);
                        MainDB.TarazNamehCodesDefine.TarazNamehCodesDefine_tafsili4 = Convert.ToInt64(grid1["tafsili4", i].Tag);
                        MainDB.TarazNamehCodesDefine.Insert(PublicVars.publicConString);
                    }
                    Class1.SuccessMessage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void radDropDownList1_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The grid is cleared first, so rows picked under the previous heading and not yet
            // saved are lost on a change.
            grid1.Rows.Clear();
            var dt = new System.Data.DataTable();
            // The query filters by the same heading Tag and fpCode that the save uses, so the grid
            // shows exactly what a save last wrote.
            dt = MainAction.PublicSelect("select * from TarazNamehCodesDefine where subjectCode = '" + Convert.ToString(radDropDownList1.SelectedItem.Tag).Replace("'", "''") + "' and fpCode = " + PublicVars.fpCode);
            if (dt.Rows.Count > 0)
            {
                // Rows.Add(count) creates all the empty rows in one call, and the loop then fills
                // them by index i.
                grid1.Rows.Add(dt.Rows.Count);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grid1["name", i].Tag = dt.Rows[i]["subjectCode"].ToString();
                    grid1["name", i].Value = dt.Rows[i]["subjectName"].ToString();

                    // Keys are kept as strings here, and the description lookups below convert the
                    // raw column values to long instead.
                    grid1["kol", i].Tag = dt.Rows[i]["kol"].ToString();
                    grid1["moeen", i].Tag = dt.Rows[i]["moeen"].ToString();
                    grid1["tafsili1", i].Tag = dt.Rows[i]["tafsili1"].ToString();
                    grid1["tafsili2", i].Tag = dt.Rows[i]["tafsili2"].ToString();
                    grid1["tafsili3", i].Tag = dt.Rows[i]["tafsili3"].ToString();
                    grid1["tafsili4", i].Tag = dt.Rows[i]["tafsili4"].ToString();

                    grid1["kol", i].Value = Class1.GetKolDescription(Convert.ToInt64(dt.Rows[i]["kol"]), PublicVars.fpCode);					
                    grid1["moeen", i].Value = Class1.GetMoeenDescription(Convert.ToInt64(dt.Rows[i]["moeen"]), Convert.ToInt64(dt.Rows[i]["kol"]), PublicVars.fpCode);
                    grid1["tafsili1", i].Value = Class1.GetTafsili1Description(Convert.ToInt64(dt.Rows[i]["tafsili1"]), PublicVars.fpCode);
                    grid1["tafsili2", i].Value = Class1.GetTafsili2Description(Convert.ToInt64(dt.Rows[i]["tafsili2"]), PublicVars.fpCode);
                    grid1["tafsili3", i].Value = Class1.GetTafsili3Description(Convert.ToInt64(dt.Rows[i]["tafsili3"]), PublicVars.fpCode);
                    grid1["tafsili4", i].Value = Class1.GetTafsili4Description(Convert.ToInt64(dt.Rows[i]["tafsili4"]), PublicVars.fpCode);

                }
            }
        }

        private void TarazNamehCodeDefine_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so keys reach this handler before the focused
            // control. Every key code is forwarded as an int.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        private void TarazNamehCodeDefine_Load(object sender, EventArgs e)
        {
            Class1 class1 = new Class1();
            // Grid styling is applied at load by the shared template named "public", which runs
            // after InitializeComponent's settings.
            class1.GridTemplate(grid1, "public");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Each drop-down item's Tag is the subjectCode
        /// used in the queries. Some of these Tags, such as "20-1" and "soodeanbashteh", are not
        /// numbers, which is why subjectCode is handled as a string.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle kolStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle moeenStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tafsili1Style = new DataGridViewCellStyle();
            DataGridViewCellStyle tafsili2Style = new DataGridViewCellStyle();
            DataGridViewCellStyle tafsili3Style = new DataGridViewCellStyle();
            DataGridViewCellStyle tafsili4Style = new DataGridViewCellStyle();
            Telerik.WinControls.UI.RadListDataItem listItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem22 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem23 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem listItem24 = new Telerik.WinControls.UI.RadListDataItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TarazNamehCodeDefine));
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            name = new DataGridViewTextBoxColumn();
            kol = new DataGridViewTextBoxColumn();
            moeen = new DataGridViewTextBoxColumn();
            tafsili1 = new DataGridViewTextBoxColumn();
            tafsili2 = new DataGridViewTextBoxColumn();
            tafsili3 = new DataGridViewTextBoxColumn();
            tafsili4 = new DataGridViewTextBoxColumn();
            radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            label4 = new Label();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            toolStrip2 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            ((ISupportInitialize)grid1).BeginInit();
            ((ISupportInitialize)radDropDownList1).BeginInit();
            panelEx1.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // grid1
            grid1.AllowUserToAddRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { name, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = cellStyle;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(12, 155);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new Size(984, 444);
            grid1.TabIndex = 0;
            // name
            nameStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            name.DefaultCellStyle = nameStyle;
            name.HeaderText = "عنوان";
            name.Name = "name";
            name.ReadOnly = true;
            name.Width = 250;
            // kol
            kolStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            kol.DefaultCellStyle = kolStyle;
            kol.HeaderText = "کل";
            kol.Name = "kol";
            kol.ReadOnly = true;
            kol.Width = 130;
            // moeen
            moeenStyle.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            moeen.DefaultCellStyle = moeenStyle;
            moeen.HeaderText = "معین";
            moeen.Name = "moeen";
            moeen.ReadOnly = true;
            moeen.Width = 130;
            // tafsili1
            tafsili1Style.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            tafsili1.DefaultCellStyle = tafsili1Style;
            tafsili1.HeaderText = "تفصیلی1";
            tafsili1.Name = "tafsili1";
            tafsili1.ReadOnly = true;
            tafsili1.Width = 130;
            // tafsili2
            tafsili2Style.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            tafsili2.DefaultCellStyle = tafsili2Style;
            tafsili2.HeaderText = "تفصیلی2";
            tafsili2.Name = "tafsili2";
            tafsili2.ReadOnly = true;
            tafsili2.Width = 130;
            // tafsili3
            tafsili3Style.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            tafsili3.DefaultCellStyle = tafsili3Style;
            tafsili3.HeaderText = "تفصیلی3";
            tafsili3.Name = "tafsili3";
            tafsili3.ReadOnly = true;
            tafsili3.Width = 130;
            // tafsili4
            tafsili4Style.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            tafsili4.DefaultCellStyle = tafsili4Style;
            tafsili4.HeaderText = "تفصیلی4";
            tafsili4.Name = "tafsili4";
            tafsili4.ReadOnly = true;
            tafsili4.Width = 130;
            // radDropDownList1
            radDropDownList1.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            listItem1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            listItem1.Tag = "5";
            listItem1.Text = "موجودی نقد";
            listItem2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem2.Tag = "6";
            listItem2.Text = "سرمایه گذاری های کوتاه مدت";
            listItem3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem3.Tag = "7";
            listItem3.Text = "حسابها و اسناد دریافتنی تجاری";
            listItem4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem4.Tag = "8";
            listItem4.Text = "سایر حسابها و اسناد دریافتنی";
            listItem5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem5.Tag = "9";
            listItem5.Text = "موجودی مواد و کالا";
            listItem6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem6.Tag = "10";
            listItem6.Text = "سفارشات و پیش پرداخت ها";
            listItem7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem7.Tag = "11";
            listItem7.Text = "دارائی های ثابت مشهود";
            listItem8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem8.Tag = "12";
            listItem8.Text = "دارائیهای نامشهود";
            listItem9.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem9.Tag = "13";
            listItem9.Text = "سرمایه گذاری های بلند مدت";
            listItem10.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem10.Tag = "14";
            listItem10.Text = "سایر دارائیها";
            listItem11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem11.Tag = "15";
            listItem11.Text = "حساب ها و اسناد پرداختنی تجاری";
            listItem12.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem12.Tag = "16";
            listItem12.Text = "سایر حسابها و اسناد پرداختنی";
            listItem13.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem13.Tag = "17";
            listItem13.Text = "پیش دریافتها";
            listItem14.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem14.Tag = "18";
            listItem14.Text = "ذخیره مالیات";
            listItem15.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem15.Tag = "19";
            listItem15.Text = "سود سهام پرداختنی";
            listItem16.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem16.Tag = "20";
            listItem16.Text = "تسهیلات مالی دریافتنی";
            listItem17.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem17.Tag = "21";
            listItem17.Text = "حسابها و اسناد پرداختنی بلند مدت";
            listItem18.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem18.Tag = "20-1";
            listItem18.Text = "تسهیلات مالی دریافتی بلند مدت";
            listItem19.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem19.Tag = "22";
            listItem19.Text = "ذخیره مزایای پایان خدمت کارکنان";
            listItem20.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem20.Tag = "23";
            listItem20.Text = "سرمایه";
            listItem21.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem21.Tag = "24";
            listItem21.Text = "اندوخته قانونی";
            listItem22.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem22.Tag = "25";
            listItem22.Text = "سایر اندوخته ها";
            listItem23.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem23.Tag = "11-2";
            listItem23.Text = "مازد تجدید ارزیابی دارائیهای ثابت مشهود";
            listItem24.Font = new Font("B Traffic", 9.75F, FontStyle.Bold);
            listItem24.Tag = "soodeanbashteh";
            listItem24.Text = "سود انباشته";
            radDropDownList1.Items.Add(listItem1);
            radDropDownList1.Items.Add(listItem2);
            radDropDownList1.Items.Add(listItem3);
            radDropDownList1.Items.Add(listItem4);
            radDropDownList1.Items.Add(listItem5);
            radDropDownList1.Items.Add(listItem6);
            radDropDownList1.Items.Add(listItem7);
            radDropDownList1.Items.Add(listItem8);
            radDropDownList1.Items.Add(listItem9);
            radDropDownList1.Items.Add(listItem10);
            radDropDownList1.Items.Add(listItem11);
            radDropDownList1.Items.Add(listItem12);
            radDropDownList1.Items.Add(listItem13);
            radDropDownList1.Items.Add(listItem14);
            radDropDownList1.Items.Add(listItem15);
            radDropDownList1.Items.Add(listItem16);
            radDropDownList1.Items.Add(listItem17);
            radDropDownList1.Items.Add(listItem18);
            radDropDownList1.Items.Add(listItem19);
            radDropDownList1.Items.Add(listItem20);
            radDropDownList1.Items.Add(listItem21);
            radDropDownList1.Items.Add(listItem22);
            radDropDownList1.Items.Add(listItem23);
            radDropDownList1.Items.Add(listItem24);
            radDropDownList1.Location = new Point(331, 19);
            radDropDownList1.Name = "radDropDownList1";
            radDropDownList1.RightToLeft = RightToLeft.Yes;
            radDropDownList1.Size = new Size(555, 34);
            radDropDownList1.TabIndex = 1;
            radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(radDropDownList1_SelectedIndexChanged);
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.Location = new Point(892, 24);
            label4.Name = "label4";
            label4.Size = new Size(47, 29);
            label4.TabIndex = 73;
            label4.Text = "عنوان";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // buttonX1
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.ImageFixedSize = new Size(32, 32);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 5;
            buttonX1.Location = new Point(718, 68);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(168, 43);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX1.TabIndex = 74;
            buttonX1.Text = "انتخاب کد";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // buttonX2
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX2.ImageFixedSize = new Size(32, 32);
            buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX2.ImageTextSpacing = 5;
            buttonX2.Location = new Point(12, 615);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(168, 43);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX2.TabIndex = 75;
            buttonX2.Text = "ثبت";
            buttonX2.Click += new EventHandler(buttonX2_Click);
            // panelEx1
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(toolStrip2);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Location = new Point(12, 122);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(984, 33);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 76;
            panelEx1.Text = "panelEx1";
            // toolStrip2
            toolStrip2.BackgroundImage = (Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton2 });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new Size(984, 33);
            toolStrip2.TabIndex = 2;
            toolStrip2.Text = "toolStrip2";
            // toolStripButton2
            toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(88, 30);
            toolStripButton2.Text = "حذف سطر";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // TarazNamehCodeDefine
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1008, 661);
            Controls.Add(panelEx1);
            Controls.Add(buttonX2);
            Controls.Add(buttonX1);
            Controls.Add(label4);
            Controls.Add(radDropDownList1);
            Controls.Add(grid1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TarazNamehCodeDefine";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "معرفی کدینگ ترازنامه";
            Load += new EventHandler(TarazNamehCodeDefine_Load);
            KeyDown += new KeyEventHandler(TarazNamehCodeDefine_KeyDown);
            ((ISupportInitialize)grid1).EndInit();
            ((ISupportInitialize)radDropDownList1).EndInit();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
