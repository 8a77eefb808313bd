/*
 * A Windows Forms dialog that copies or moves chosen accounting articles (rows of shbody) from one
 * voucher header to another within the current fpCode. The left panel (grid3, grid4) is the
 * destination and the right panel (grid2, grid1) is the source. Each side lists headers in its top
 * grid, and selecting a header loads that header's body rows into the grid below it. Ticked source
 * rows are re-read from the database and inserted under the destination header's pk, and transfer
 * mode also deletes them from the source. Both panels share PublicVars.fpCode and the
 * MainAction/MainDB data helpers. Every query is built as a concatenated string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Public.DBManagement;
using Public;

namespace Hesabdari {
    /// <summary>
    /// The form keeps no state of its own outside its controls. The current row of grid2 and grid3
    /// chooses the source and destination headers, and the tik1 cells of grid1 choose which
    /// articles are processed.
    /// </summary>
    public class CopyArticle : Form {
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private CheckBox checkBox1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private TextBox textBox2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid2;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid1;
        private Panel panel1;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripButton7;
        private Label LTafsili4;
        private Label LTafsili1;
        private Label LTafsili3;
        private Label label3;
        private Label LTafsili2;
        private Label label4;
        private Label label6;
        private Label LMoeen;
        private Label label7;
        private Label LKol;
        private Label label8;
        private Label label9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private Label LTafsili4_1;
        private Label LTafsili1_1;
        private Label LTafsili3_1;
        private Label label10;
        private Label LTafsili2_1;
        private Label label12;
        private Label label13;
        private Label LMoeen1;
        private Label label15;
        private Label LKol1;
        private Label label17;
        private Label label18;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid4;
        private DevComponents.DotNetBar.Controls.DataGridViewX grid3;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private TextBox textBox1;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Label label19;
        private Label label20;
        /// <summary>
        /// The check box column at index 0 of grid1. It is the only column the user can edit, and
        /// buttonX1_Click processes only the rows whose tik1 value converts to true.
        /// </summary>
        private DataGridViewCheckBoxColumn tik1;
        private DataGridViewTextBoxColumn kol1;
        private DataGridViewTextBoxColumn moeen1;
        private DataGridViewTextBoxColumn tafsili1_1;
        private DataGridViewTextBoxColumn tafsili2_1;
        private DataGridViewTextBoxColumn tafsili3_1;
        private DataGridViewTextBoxColumn tafsili4_1;
        private DataGridViewTextBoxColumn description1;
        private DataGridViewTextBoxColumn atf1;
        private DataGridViewTextBoxColumn bedehkar1;
        private DataGridViewTextBoxColumn bestankar1;
        /// <summary>
        /// Hidden column holding the shbody pk of each source article. buttonX1_Click uses it to
        /// re-read the article and, in transfer mode, to delete it.
        /// </summary>
        private DataGridViewTextBoxColumn pk1;
        private DataGridViewTextBoxColumn kol4;
        private DataGridViewTextBoxColumn moeen4;
        private DataGridViewTextBoxColumn tafsili1_4;
        private DataGridViewTextBoxColumn tafsili2_4;
        private DataGridViewTextBoxColumn tafsili3_4;
        private DataGridViewTextBoxColumn tafsili4_4;
        private DataGridViewTextBoxColumn description4;
        private DataGridViewTextBoxColumn atf4;
        private DataGridViewTextBoxColumn bedehkar4;
        private DataGridViewTextBoxColumn bestankar4;
        private DataGridViewTextBoxColumn pk4;
        /// <summary>
        /// code2 holds an Int64 so that the N0 format set in InitializeComponent applies to it. The
        /// date, description and mabna columns hold strings.
        /// </summary>
        private DataGridViewTextBoxColumn code2;
        private DataGridViewTextBoxColumn date2;
        /// <summary>
        /// Value shows the type name, while Tag keeps the raw type code read from the header row.
        /// </summary>
        private DataGridViewTextBoxColumn type2;
        private DataGridViewTextBoxColumn des2;
        private DataGridViewTextBoxColumn mabna2;
        /// <summary>
        /// Hidden column with the source header pk. Grid2_Select uses it to load that header's body
        /// rows into grid1.
        /// </summary>
        private DataGridViewTextBoxColumn pk2;
        private DataGridViewTextBoxColumn code3;
        private DataGridViewTextBoxColumn date3;
        private DataGridViewTextBoxColumn type3;
        private DataGridViewTextBoxColumn des3;
        private DataGridViewTextBoxColumn mabna3;
        /// <summary>
        /// Hidden column with the destination header pk. buttonX1_Click writes it into
        /// SHBody_headerPK for every inserted article, and Grid3_Select uses it to load grid4.
        /// </summary>
        private DataGridViewTextBoxColumn pk3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All layout and event wiring comes from InitializeComponent. Data is loaded later, in the
        /// Shown event, not in the constructor.
        /// </summary>
        public CopyArticle() {
            InitializeComponent();
        }

        /// <summary>
        /// The search text boxes turn yellow while focused and return to white on Leave, so the
        /// active search field stands out.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e) {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox1_Enter(object sender, EventArgs e) {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e) {
            textBox1.BackColor = Color.White;
        }

        private void textBox2_Leave(object sender, EventArgs e) {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// The Enter key handlers form a keyboard path on each side: a search-mode radio button
        /// moves to its text box, and the text box moves to its search button (buttonX4 for the
        /// source, buttonX2 for the destination). The text boxes and buttons have TabStop set to
        /// false, so this path is the intended keyboard route.
        /// </summary>
        private void radioButton4_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                textBox2.Focus();
            }
        }

        private void radioButton3_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                textBox2.Focus();
            }
        }

        private void radioButton6_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                textBox1.Focus();
            }
        }

        private void radioButton5_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                textBox1.Focus();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                buttonX2.Focus();
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                buttonX4.Focus();
            }
        }

        /// <summary>
        /// Clears grid2 and refills it from the given query. The result must expose pk, code, date,
        /// description, type, typeName and mabna columns, and both the default query and the
        /// buttonX4 search queries alias their columns to match. A non-numeric or DBNull code makes
        /// Convert.ToInt64 throw, and the catch shows the message and leaves grid2 partly filled.
        /// </summary>
        private void grid2_Refresh(string query) {
            try {
                grid2.Rows.Clear();
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect(query);
                // On an empty result everything that depends on the source side is reset: the
                // article grid, the six description labels and the search text. When rows are
                // found, grid1 and the labels keep their old contents until Grid2_Select runs.
                if (dt.Rows.Count < 1) {
                    grid1.Rows.Clear();
                    LKol.Text = "";
                    LMoeen.Text = "";
                    LTafsili1.Text = "";
                    LTafsili2.Text = "";
                    LTafsili3.Text = "";
                    LTafsili4.Text = "";
                    textBox2.Text = "";
                    return;
                } else {
                    // Adds all blank rows in one call, then fills them by index. For example, 3
                    // result rows give grid2 rows 0 to 2, and row i of the table goes into row i
                    // of the grid.
                    grid2.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        grid2["pk2", i].Value = dt.Rows[i]["pk"].ToString();
                        grid2["code2", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                        grid2["date2", i].Value = dt.Rows[i]["date"].ToString();
                        grid2["des2", i].Value = dt.Rows[i]["description"].ToString();
                        grid2["type2", i].Tag = dt.Rows[i]["type"].ToString();
                        grid2["type2", i].Value = dt.Rows[i]["typeName"].ToString();
                        grid2["mabna2", i].Value = dt.Rows[i]["mabna"].ToString();
                    }
                    return;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The destination-side twin of grid2_Refresh, filling grid3 and, on an empty result,
        /// clearing grid4, its labels and textBox1.
        /// </summary>
        private void grid3_Refresh(string query) {
            try {
                grid3.Rows.Clear();
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect(query);
                if (dt.Rows.Count < 1) {
                    grid3.Rows.Clear();
                    grid4.Rows.Clear();
                    LKol1.Text = "";
                    LMoeen1.Text = "";
                    LTafsili1_1.Text = "";
                    LTafsili2_1.Text = "";
                    LTafsili3_1.Text = "";
                    LTafsili4_1.Text = "";
                    textBox1.Text = "";
                    return;
                } else {
                    grid3.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        grid3["pk3", i].Value = dt.Rows[i]["pk"].ToString();
                        grid3["code3", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                        grid3["date3", i].Value = dt.Rows[i]["date"].ToString();
                        grid3["des3", i].Value = dt.Rows[i]["description"].ToString();
                        grid3["type3", i].Tag = dt.Rows[i]["type"].ToString();
                        grid3["type3", i].Value = dt.Rows[i]["typeName"].ToString();
                        grid3["mabna3", i].Value = dt.Rows[i]["mabna"].ToString();
                    }
                    return;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reloads grid1 with the body rows of the header selected in grid2. grid1 is cleared
        /// before the null check, so with no current row the article grid is left empty. Every
        /// account level is stored twice: the looked-up code is the visible Value, and the raw pk
        /// is the Tag that later description lookups read. On any exception grid1 is cleared again,
        /// so a partial load is not left on screen.
        /// </summary>
        private void Grid2_Select() {
            try {
                grid1.Rows.Clear();
                if (grid2.CurrentCell == null) return;
                DataTable dt = new DataTable();
                // Filters by headerpk and by fpCode together, so only articles of the current
                // fpCode that belong to the selected header appear.
                dt = MainAction.PublicSelect("select * from shbody where headerpk = " + grid2["pk2", grid2.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1) {
                    return;
                } else {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        DataTable dt2 = new DataTable();
                        // A level stored as 0 is not looked up; the cell shows "0" and its Tag is
                        // "0". Otherwise one extra query per level reads the code. For example, a
                        // row with kol=12, moeen=40 and all tafsili levels 0 costs two lookups,
                        // and its four tafsili cells show "0". If a lookup returns no row, Rows[0]
                        // throws and the catch clears grid1.
                        if (dt.Rows[i]["kol"].ToString() == "0") {
                            grid1["kol1", i].Value = "0";
                            grid1["kol1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from kol where pk = " + dt.Rows[i]["kol"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["kol1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["kol1", i].Tag = dt.Rows[i]["kol"];
                        }
                        if (dt.Rows[i]["moeen"].ToString() == "0") {
                            grid1["moeen1", i].Value = "0";
                            grid1["moeen1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from moeen where pk = " + dt.Rows[i]["moeen"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["moeen1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["moeen1", i].Tag = dt.Rows[i]["moeen"];
                        }
                        if (dt.Rows[i]["tafsili1"].ToString() == "0") {
                            grid1["tafsili1_1", i].Value = "0";
                            grid1["tafsili1_1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili1 where pk = " + dt.Rows[i]["tafsili1"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["tafsili1_1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["tafsili1_1", i].Tag = dt.Rows[i]["tafsili1"];
                        }
                        if (dt.Rows[i]["tafsili2"].ToString() == "0") {
                            grid1["tafsili2_1", i].Value = "0";
                            grid1["tafsili2_1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili2 where pk = " + dt.Rows[i]["tafsili2"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["tafsili2_1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["tafsili2_1", i].Tag = dt.Rows[i]["tafsili2"];
                        }
                        if (dt.Rows[i]["tafsili3"].ToString() == "0") {
                            grid1["tafsili3_1", i].Value = "0";
                            grid1["tafsili3_1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili3 where pk = " + dt.Rows[i]["tafsili3"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["tafsili3_1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["tafsili3_1", i].Tag = dt.Rows[i]["tafsili3"];
                        }
                        if (dt.Rows[i]["tafsili4"].ToString() == "0") {
                            grid1["tafsili4_1", i].Value = "0";
                            grid1["tafsili4_1", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili4 where pk = " + dt.Rows[i]["tafsili4"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid1["tafsili4_1", i].Value = dt2.Rows[0]["code"].ToString();
                            grid1["tafsili4_1", i].Tag = dt.Rows[i]["tafsili4"];
                        }
                        // The amounts pass through Public.Class1.money for display only.
                        // buttonX1_Click never reads bedehkar1 or bestankar1 back; it re-reads the
                        // amounts from the database.
                        grid1["pk1", i].Value = dt.Rows[i]["pk"].ToString();
                        grid1["description1", i].Value = dt.Rows[i]["description"].ToString();
                        grid1["atf1", i].Value = dt.Rows[i]["atf"].ToString();
                        grid1["bedehkar1", i].Value = Public.Class1.money(dt.Rows[i]["bedehkar"].ToString());
                        grid1["bestankar1", i].Value = Public.Class1.money(dt.Rows[i]["bestankar"].ToString());
                    }
                }
            } catch (Exception ex) {
                grid1.Rows.Clear();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The destination-side twin of Grid2_Select, loading grid4 from the header selected in
        /// grid3. Its Tags are stored as strings rather than raw objects, and Convert.ToInt64 in
        /// Grid4_Select accepts both. Unlike Grid2_Select, its catch does not clear grid4, so rows
        /// filled before a failing lookup stay visible.
        /// </summary>
        private void Grid3_Select() {
            try {
                grid4.Rows.Clear();
                if (grid3.CurrentCell == null) return;
                DataTable dt = new DataTable();
                dt = MainAction.PublicSelect("select * from shbody where headerpk = " + grid3["pk3", grid3.CurrentCell.RowIndex].Value?.ToString() + " and fpCode = " + PublicVars.fpCode);
                if (dt.Rows.Count < 1) {
                    return;
                } else {
                    grid4.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        DataTable dt2 = new DataTable();
                        if (dt.Rows[i]["kol"].ToString() == "0") {
                            grid4["kol4", i].Value = "0";
                            grid4["kol4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from kol where pk = " + dt.Rows[i]["kol"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["kol4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["kol4", i].Tag = dt.Rows[i]["kol"].ToString();
                        }
                        if (dt.Rows[i]["moeen"].ToString() == "0") {
                            grid4["moeen4", i].Value = "0";
                            grid4["moeen4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from moeen where pk = " + dt.Rows[i]["moeen"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["moeen4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["moeen4", i].Tag = dt.Rows[i]["moeen"].ToString();
                        }
                        if (dt.Rows[i]["tafsili1"].ToString() == "0") {
                            grid4["tafsili1_4", i].Value = "0";
                            grid4["tafsili1_4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili1 where pk = " + dt.Rows[i]["tafsili1"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["tafsili1_4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["tafsili1_4", i].Tag = dt.Rows[i]["tafsili1"].ToString();
                        }
                        if (dt.Rows[i]["tafsili2"].ToString() == "0") {
                            grid4["tafsili2_4", i].Value = "0";
                            grid4["tafsili2_4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili2 where pk = " + dt.Rows[i]["tafsili2"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["tafsili2_4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["tafsili2_4", i].Tag = dt.Rows[i]["tafsili2"].ToString();
                        }
                        if (dt.Rows[i]["tafsili3"].ToString() == "0") {
                            grid4["tafsili3_4", i].Value = "0";
                            grid4["tafsili3_4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili3 where pk = " + dt.Rows[i]["tafsili3"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["tafsili3_4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["tafsili3_4", i].Tag = dt.Rows[i]["tafsili3"].ToString();
                        }
                        if (dt.Rows[i]["tafsili4"].ToString() == "0") {
                            grid4["tafsili4_4", i].Value = "0";
                            grid4["tafsili4_4", i].Tag = "0";
                        } else {
                            dt2 = MainAction.PublicSelect("select code from tafsili4 where pk = " + dt.Rows[i]["tafsili4"]?.ToString() + " and fpCode = " + PublicVars.fpCode);
                            grid4["tafsili4_4", i].Value = dt2.Rows[0]["code"].ToString();
                            grid4["tafsili4_4", i].Tag = dt.Rows[i]["tafsili4"].ToString();
                        }
                        grid4["pk4", i].Value = dt.Rows[i]["pk"].ToString();
                        grid4["description4", i].Value = dt.Rows[i]["description"].ToString();
                        grid4["atf4", i].Value = dt.Rows[i]["atf"].ToString();
                        grid4["bedehkar4", i].Value = Public.Class1.money(dt.Rows[i]["bedehkar"].ToString());
                        grid4["bestankar4", i].Value = Public.Class1.money(dt.Rows[i]["bestankar"].ToString());
                    }
                }
            } catch (Exception e4) {
                MessageBox.Show(e4.Message);
            }
        }

        /// <summary>
        /// Fills the six source description labels from the Tags of the current grid1 row. The
        /// moeen lookup also receives the kol pk. It has no null check of its own and is called
        /// only from grid1_MouseClick, which checks CurrentCell first.
        /// </summary>
        private void Grid1_Select() {
            LKol.Text = Class1.GetKolDescription(Convert.ToInt64(grid1["kol1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LMoeen.Text = Class1.GetMoeenDescription(Convert.ToInt64(grid1["moeen1", grid1.CurrentCell.RowIndex].Tag), Convert.ToInt64(grid1["kol1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili1.Text = Class1.GetTafsili1Description(Convert.ToInt64(grid1["tafsili1_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili2.Text = Class1.GetTafsili2Description(Convert.ToInt64(grid1["tafsili2_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili3.Text = Class1.GetTafsili3Description(Convert.ToInt64(grid1["tafsili3_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili4.Text = Class1.GetTafsili4Description(Convert.ToInt64(grid1["tafsili4_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
        }

        /// <summary>
        /// The destination twin of Grid1_Select. Both of its callers, grid4_MouseClick and
        /// grid4_KeyUp, check CurrentCell before calling it.
        /// </summary>
        private void Grid4_Select() {
            LKol1.Text = Class1.GetKolDescription(Convert.ToInt64(grid4["kol4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LMoeen1.Text = Class1.GetMoeenDescription(Convert.ToInt64(grid4["moeen4", grid4.CurrentCell.RowIndex].Tag), Convert.ToInt64(grid4["kol4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili1_1.Text = Class1.GetTafsili1Description(Convert.ToInt64(grid4["tafsili1_4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili2_1.Text = Class1.GetTafsili2Description(Convert.ToInt64(grid4["tafsili2_4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili3_1.Text = Class1.GetTafsili3Description(Convert.ToInt64(grid4["tafsili3_4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            LTafsili4_1.Text = Class1.GetTafsili4Description(Convert.ToInt64(grid4["tafsili4_4", grid4.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
        }

        /// <summary>
        /// Load runs before Shown, so all four grids get their common template from
        /// Class1.GridTemplate before CopyArticle_Shown fills them. The title is extended with the
        /// fiscal period name and the user name.
        /// </summary>
        private void CopyArticle_Load(object sender, EventArgs e) {
            Class1 class2 = new Class1();
            class2.GridTemplate(grid1, "public");
            class2.GridTemplate(grid2, "public");
            class2.GridTemplate(grid3, "public");
            class2.GridTemplate(grid4, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
        }

        /// <summary>
        /// Both panels start from the same list: the headers of the current fpCode whose type is 1.
        /// The source and destination can therefore point to the same header, and nothing in the
        /// shown code prevents that.
        /// </summary>
        private void CopyArticle_Shown(object sender, EventArgs e) {
            grid2_Refresh("select shheader.pk,shheader.code,date,shheader.type,sanadtype.Name as typeName ,description,mabna from shheader inner join sanadtype on sanadtype.pk = shheader.type where shheader.fpCode = " + PublicVars.fpCode + " and shheader.type = 1");
            grid3_Refresh("select shheader.pk,shheader.code,date,shheader.type,sanadtype.Name as typeName ,description,mabna from shheader inner join sanadtype on sanadtype.pk = shheader.type where shheader.fpCode = " + PublicVars.fpCode + " and shheader.type = 1");
        }

        /// <summary>
        /// Clicking anywhere in grid2, including the header row, reloads grid1 for the current row.
        /// </summary>
        private void grid2_MouseClick(object sender, MouseEventArgs e) {
            Grid2_Select();
        }

        /// <summary>
        /// Left empty. Reloading on keyboard moves is done in grid2_KeyUp, after the grid has moved
        /// its current cell.
        /// </summary>
        private void grid2_KeyDown(object sender, KeyEventArgs e) {
        }

        private void grid3_MouseClick(object sender, MouseEventArgs e) {
            Grid3_Select();
        }

        private void grid3_KeyDown(object sender, KeyEventArgs e) {
        }

        /// <summary>
        /// Handled on key-up rather than key-down because DataGridView moves CurrentCell while
        /// processing the arrow key, so CurrentCell already points to the new row here. Other keys
        /// do not reload grid1.
        /// </summary>
        private void grid2_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                Grid2_Select();
            }
        }

        private void grid3_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                Grid3_Select();
            }
        }

        /// <summary>
        /// Space toggles the tick of the current grid1 row and then advances. On the last row the
        /// current cell moves to column 2 (moeen1) of the same row; otherwise it moves to column 1
        /// (kol1) of the next row. Column 0 is tik1, so the cursor never lands on the check box
        /// column. Failures while moving are swallowed by the inner catch, while a failure while
        /// toggling is reported by the outer catch.
        /// </summary>
        private void grid1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space) {
                try {
                    if (grid1.Rows.Count > 0) {
                        if (!Convert.ToBoolean(grid1["tik1", grid1.CurrentCell.RowIndex].Value)) {
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = true;
                        } else {
                            grid1["tik1", grid1.CurrentCell.RowIndex].Value = false;
                        }
                        try {
                            if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex) {
                                grid1.CurrentCell = grid1[2, grid1.CurrentCell.RowIndex];
                            } else {
                                grid1.CurrentCell = grid1[1, grid1.CurrentCell.RowIndex + 1];
                            }
                        } catch {
                        }
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Refreshes the source description labels after any key release in grid1, including the
        /// Space handled in grid1_KeyDown, so the labels follow the row that is current after the
        /// move. Its empty catch covers the cases where no cell is current or a Tag is not numeric.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e) {
            try {
                LKol.Text = Class1.GetKolDescription(Convert.ToInt64(grid1["kol1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                LMoeen.Text = Class1.GetMoeenDescription(Convert.ToInt64(grid1["moeen1", grid1.CurrentCell.RowIndex].Tag), Convert.ToInt64(grid1["kol1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                LTafsili1.Text = Class1.GetTafsili1Description(Convert.ToInt64(grid1["tafsili1_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                LTafsili2.Text = Class1.GetTafsili2Description(Convert.ToInt64(grid1["tafsili2_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                LTafsili3.Text = Class1.GetTafsili3Description(Convert.ToInt64(grid1["tafsili3_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
                LTafsili4.Text = Class1.GetTafsili4Description(Convert.ToInt64(grid1["tafsili4_1", grid1.CurrentCell.RowIndex].Tag), PublicVars.fpCode);
            } catch {
            }
        }

        private void grid1_MouseClick(object sender, MouseEventArgs e) {
            if (grid1.CurrentCell != null) Grid1_Select();
        }

        /// <summary>
        /// Clicks and key releases in grid4 only refresh the destination labels. grid4 has no tick
        /// column and plays no part in the copy itself.
        /// </summary>
        private void grid4_MouseClick(object sender, MouseEventArgs e) {
            if (grid4.CurrentCell != null) Grid4_Select();
        }

        private void grid4_KeyUp(object sender, KeyEventArgs e) {
            if (grid4.CurrentCell != null) Grid4_Select();
        }

        /// <summary>
        /// Searches source headers. With an empty text box it reloads the default list (type 1
        /// headers) and returns without selecting a row. Otherwise radioButton4 matches
        /// shheader.code and radioButton3 matches shheader.mabna. Note that these queries join
        /// SanadType on its code, not on its pk as the default query does. A non-numeric entry
        /// makes Convert.ToInt64 throw a FormatException, which the catch displays.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e) {
            try {
                string q = string.Empty;
                if (textBox2.Text == string.Empty) {
                    grid2_Refresh("select shheader.pk,shheader.code,date,shheader.type,sanadtype.Name as typeName ,description,mabna from shheader inner join sanadtype on sanadtype.pk = shheader.type where shheader.fpCode = " + PublicVars.fpCode + " and shheader.type = 1");
                    return;
                } else {
                    if (radioButton4.Checked) {
                        q = string.Concat("SELECT SanadType.name AS typeName,shheader.mabna,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = ", PublicVars.fpCode, ") and shheader.code = ", Convert.ToInt64(textBox2.Text.Trim()), " ORDER BY SHHeader.code, SHHeader.date");
                    }
                    if (radioButton3.Checked) {
                        q = string.Concat("SELECT SanadType.name AS typeName,shheader.mabna,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = ", PublicVars.fpCode, ") and shheader.mabna = ", Convert.ToInt64(textBox2.Text.Trim()), " ORDER BY SHHeader.code, SHHeader.date");
                    }
                    grid2_Refresh(q);
                    // When results exist, the current cell is set to row 0, column 1 (date2).
                    // Setting CurrentCell in code does not call Grid2_Select, so grid1 is refilled
                    // only after the next click or Up/Down key-up. An empty result shows a
                    // not-found message, after grid2_Refresh has already cleared the source side.
                    if (grid2.Rows.Count > 0) {
                        grid2.CurrentCell = grid2[1, 0];
                    } else {
                        MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    return;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The destination twin of buttonX4_Click, where radioButton6 searches by code and
        /// radioButton5 by mabna, filling grid3.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e) {
            try {
                string q = string.Empty;
                if (textBox1.Text == string.Empty) {
                    grid3_Refresh("select shheader.pk,shheader.code,date,shheader.type,sanadtype.Name as typeName ,description,mabna from shheader inner join sanadtype on sanadtype.pk = shheader.type where shheader.fpCode = " + PublicVars.fpCode + " and shheader.type = 1");
                    return;
                } else {
                    if (radioButton6.Checked) {
                        q = string.Concat("SELECT SanadType.name AS typeName,shheader.mabna,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = ", PublicVars.fpCode, ") and shheader.code = ", Convert.ToInt64(textBox1.Text.Trim()), " ORDER BY SHHeader.code, SHHeader.date");
                    }
                    if (radioButton5.Checked) {
                        q = string.Concat("SELECT SanadType.name AS typeName,shheader.mabna,shheader.code as sanadCode, SHHeader.pk, SHHeader.code, SHHeader.date, SHHeader.description, SHHeader.status, SHHeader.type, SHHeader.fpCode,SanadType.pk AS Expr1, SanadType.code AS Expr2, SanadType.name FROM SHHeader INNER JOIN SanadType ON SanadType.code = SHHeader.type WHERE (SHHeader.fpCode = ", PublicVars.fpCode, ") and shheader.mabna = ", Convert.ToInt64(textBox1.Text.Trim()), " ORDER BY SHHeader.code, SHHeader.date");
                    }
                    grid3_Refresh(q);
                    if (grid3.Rows.Count > 0) {
                        grid3.CurrentCell = grid3[1, 0];
                    } else {
                        MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    return;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the copy or transfer. It requires at least one ticked grid1 row (checked through
        /// Class1.GridHasTik) and a current row in both header grids, and then a Yes answer. The
        /// method has no try/catch of its own, so an exception in the middle of the loop leaves the
        /// rows processed so far already written, and in transfer mode already deleted.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e) {
            if (!Class1.GridHasTik(grid1, "tik1")) {
                MessageBox.Show("هیچ آرتیکلی تیک ندارد ، لطفا آرتیک های مورد نظر را تیک بزنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                grid1.Focus();
                return;
            } else if (grid2.CurrentCell == null || grid3.CurrentCell == null) {
                MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            } else {
                if (MessageBox.Show("آیا مطمئن به انجام این عمل هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes) {
                    // The UsersHistory record is reset, filled and inserted before any article is
                    // touched, so the log entry exists even if no article is actually copied. Its
                    // description records the source and destination header code, date, mabna and
                    // description taken from the current rows of grid2 and grid3.
                    MainDB.UsersHistory.Reset();
                    MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    MainDB.UsersHistory.UsersHistory_description = "کپی یا انتقال یک یا چند آرتیکل سند حسابداری . مبداء : شماره سند " + grid2["code2", grid2.CurrentCell.RowIndex].Value.ToString() + " تاریخ " + grid2["date2", grid2.CurrentCell.RowIndex].Value.ToString() + " مبنا " + grid2["mabna2", grid2.CurrentCell.RowIndex].Value.ToString() + " شرح " + grid2["des2", grid2.CurrentCell.RowIndex].Value.ToString() + " مقصد : شماره سند " + grid3["code3", grid3.CurrentCell.RowIndex].Value.ToString() + " تاریخ " + grid3["date3", grid3.CurrentCell.RowIndex].Value.ToString() + " مبنا " + grid3["mabna3", grid3.CurrentCell.RowIndex].Value.ToString() + " شرح " + grid3["des3", grid3.CurrentCell.RowIndex].Value.ToString();
                    MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    MainDB.UsersHistory.UsersHistory_source = "copyArticle";
                    MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    // radioButton1 and radioButton2 sit directly on the form and are mutually
                    // exclusive, so only one of the two blocks below runs. radioButton1 is checked
                    // by default.
                    if (radioButton1.Checked) {
                        for (int i = 0; i < grid1.Rows.Count; i++) {
                            if (Convert.ToBoolean(grid1["tik1", i].Value)) {
                                DataTable dt = new DataTable();
                                // Each ticked article is re-read from shbody by pk instead of
                                // being taken from grid1, so current database values are copied. A
                                // pk that no longer exists is skipped silently.
                                dt = MainAction.PublicSelect("select * from shbody where pk = " + grid1["pk1", i].Value?.ToString());
                                if (dt.Rows.Count < 1) {
                                    continue;
                                } else {
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["atf"].ToString();
                                    // When checkBox1 is ticked, the debit and credit amounts are
                                    // swapped. For example, a source row with bedehkar 500 and
                                    // bestankar 0 becomes bedehkar 0 and bestankar 500. bedBes is
                                    // then set to 1 if the new bedehkar is greater than 0, and to
                                    // 2 otherwise, so the swapped example gets 2. A row with both
                                    // amounts 0 also gets 2.
                                    if (checkBox1.Checked) {
                                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(dt.Rows[0]["bestankar"]);
                                    } else {
                                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(dt.Rows[0]["bedehkar"]);
                                    }
                                    if (checkBox1.Checked) {
                                        MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(dt.Rows[0]["bedehkar"]);
                                    } else {
                                        MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(dt.Rows[0]["bestankar"]);
                                    }
                                    if (MainDB.SHBody.SHBody_bedehkar > 0) {
                                        MainDB.SHBody.SHBody_bedBes = 1;
                                    } else {
                                        MainDB.SHBody.SHBody_bedBes = 2;
                                    }
                                    MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                                    // FPCode comes from the source row, while headerPK is the pk
                                    // of the destination header selected in grid3. That header pk
                                    // is the only field that differs from the original article
                                    // apart from a possible amount swap.
                                    MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["sourcePK"]);
                                    MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(dt.Rows[0]["sourceState"]);
                                    MainDB.SHBody.SHBody_status = Convert.ToInt64(dt.Rows[0]["status"]);
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = Convert.ToInt64(dt.Rows[0]["type"]);
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                }
                            }
                        }
                        // Clicking toolStripButton4 in code runs toolStripButton4_Click, which
                        // unticks every grid1 row so a second click of buttonX1 does not repeat
                        // the copy. Grid3_Select then reloads grid4 to show the new articles.
                        // grid1 itself is not reloaded, because the copy leaves the source
                        // unchanged.
                        toolStripButton4.PerformClick();
                        Grid3_Select();
                        Class1.SuccessMessage();
                    }
                    // The transfer path uses the same field mapping as the copy path. Each source
                    // row is deleted right after its copy is inserted, so at any point every
                    // processed row exists in exactly one header.
                    if (radioButton2.Checked) {
                        for (int i = 0; i < grid1.Rows.Count; i++) {
                            if (Convert.ToBoolean(grid1["tik1", i].Value)) {
                                DataTable dt = new DataTable();
                                dt = MainAction.PublicSelect("select * from shbody where pk = " + grid1["pk1", i].Value?.ToString());
                                if (dt.Rows.Count < 1) {
                                    continue;
                                } else {
                                    MainDB.SHBody.Reset();
                                    MainDB.SHBody.SHBody_atf = dt.Rows[0]["atf"].ToString();
                                    if (checkBox1.Checked) {
                                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(dt.Rows[0]["bestankar"]);
                                    } else {
                                        MainDB.SHBody.SHBody_bedehkar = Convert.ToInt64(dt.Rows[0]["bedehkar"]);
                                    }
                                    if (checkBox1.Checked) {
                                        MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(dt.Rows[0]["bedehkar"]);
                                    } else {
                                        MainDB.SHBody.SHBody_bestankar = Convert.ToInt64(dt.Rows[0]["bestankar"]);
                                    }
                                    if (MainDB.SHBody.SHBody_bedehkar > 0) {
                                        MainDB.SHBody.SHBody_bedBes = 1;
                                    } else {
                                        MainDB.SHBody.SHBody_bedBes = 2;
                                    }
                                    MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                                    MainDB.SHBody.SHBody_FPCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
                                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(grid3["pk3", grid3.CurrentCell.RowIndex].Value);
                                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["kol"]);
                                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["moeen"]);
                                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["sourcePK"]);
                                    MainDB.SHBody.SHBody_sourceState = Convert.ToInt64(dt.Rows[0]["sourceState"]);
                                    MainDB.SHBody.SHBody_status = Convert.ToInt64(dt.Rows[0]["status"]);
                                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["tafsili1"]);
                                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["tafsili2"]);
                                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["tafsili3"]);
                                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["tafsili4"]);
                                    MainDB.SHBody.SHBody_type = Convert.ToInt64(dt.Rows[0]["type"]);
                                    MainDB.SHBody.Insert(PublicVars.publicConString);
                                    // The delete uses the pk from grid1. If source and destination
                                    // are the same header, the net effect is that each ticked
                                    // article is replaced by an identical one with a new pk.
                                    MainAction.PublicIUD("delete from shbody where pk = " + grid1["pk1", i].Value?.ToString());
                                }
                            }
                        }
                        // After a transfer both article grids are reloaded: Grid2_Select rebuilds
                        // grid1 without the deleted rows, and Grid3_Select shows them under the
                        // destination header.
                        toolStripButton4.PerformClick();
                        Grid2_Select();
                        Grid3_Select();
                        Class1.SuccessMessage();
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Unticks every row of grid1. It runs from its toolbar button and from buttonX1_Click
        /// through PerformClick.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e) {
            for (int i = 0; i < grid1.Rows.Count; i++) {
                grid1["tik1", i].Value = false;
            }
        }

        /// <summary>
        /// Ticks every row of grid1, including rows whose articles may have been removed by another
        /// user since loading. buttonX1_Click skips those when the re-read finds nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e) {
            for (int i = 0; i < grid1.Rows.Count; i++) {
                grid1["tik1", i].Value = true;
            }
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape reaches this handler before
        /// the focused control and closes the form from anywhere.
        /// </summary>
        private void CopyArticle_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// Form release the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires every event handler used above. It sets radioButton1,
        /// radioButton4 and radioButton6 as the default choices, makes every grid column except
        /// tik1 read-only, and hides the pk columns. The layout places the destination panel
        /// (groupPanel2) on the left and the source panel (groupPanel1) on the right, with layout
        /// suspended until all controls are added.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyArticle));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label19 = new Label();
            LTafsili4 = new Label();
            LTafsili1 = new Label();
            LTafsili3 = new Label();
            label3 = new Label();
            LTafsili2 = new Label();
            label4 = new Label();
            label6 = new Label();
            LMoeen = new Label();
            label7 = new Label();
            LKol = new Label();
            label8 = new Label();
            label9 = new Label();
            panel1 = new Panel();
            toolStrip2 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripSeparator();
            toolStripButton4 = new ToolStripButton();
            toolStripButton7 = new ToolStripSeparator();
            grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            tik1 = new DataGridViewCheckBoxColumn();
            kol1 = new DataGridViewTextBoxColumn();
            moeen1 = new DataGridViewTextBoxColumn();
            tafsili1_1 = new DataGridViewTextBoxColumn();
            tafsili2_1 = new DataGridViewTextBoxColumn();
            tafsili3_1 = new DataGridViewTextBoxColumn();
            tafsili4_1 = new DataGridViewTextBoxColumn();
            description1 = new DataGridViewTextBoxColumn();
            atf1 = new DataGridViewTextBoxColumn();
            bedehkar1 = new DataGridViewTextBoxColumn();
            bestankar1 = new DataGridViewTextBoxColumn();
            pk1 = new DataGridViewTextBoxColumn();
            grid2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            code2 = new DataGridViewTextBoxColumn();
            date2 = new DataGridViewTextBoxColumn();
            type2 = new DataGridViewTextBoxColumn();
            des2 = new DataGridViewTextBoxColumn();
            mabna2 = new DataGridViewTextBoxColumn();
            pk2 = new DataGridViewTextBoxColumn();
            buttonX4 = new DevComponents.DotNetBar.ButtonX();
            textBox2 = new TextBox();
            radioButton3 = new RadioButton();
            radioButton4 = new RadioButton();
            line1 = new DevComponents.DotNetBar.Controls.Line();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            checkBox1 = new CheckBox();
            line2 = new DevComponents.DotNetBar.Controls.Line();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            label20 = new Label();
            LTafsili4_1 = new Label();
            LTafsili1_1 = new Label();
            LTafsili3_1 = new Label();
            label10 = new Label();
            LTafsili2_1 = new Label();
            label12 = new Label();
            label13 = new Label();
            LMoeen1 = new Label();
            label15 = new Label();
            LKol1 = new Label();
            label17 = new Label();
            label18 = new Label();
            grid4 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            kol4 = new DataGridViewTextBoxColumn();
            moeen4 = new DataGridViewTextBoxColumn();
            tafsili1_4 = new DataGridViewTextBoxColumn();
            tafsili2_4 = new DataGridViewTextBoxColumn();
            tafsili3_4 = new DataGridViewTextBoxColumn();
            tafsili4_4 = new DataGridViewTextBoxColumn();
            description4 = new DataGridViewTextBoxColumn();
            atf4 = new DataGridViewTextBoxColumn();
            bedehkar4 = new DataGridViewTextBoxColumn();
            bestankar4 = new DataGridViewTextBoxColumn();
            pk4 = new DataGridViewTextBoxColumn();
            grid3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            code3 = new DataGridViewTextBoxColumn();
            date3 = new DataGridViewTextBoxColumn();
            type3 = new DataGridViewTextBoxColumn();
            des3 = new DataGridViewTextBoxColumn();
            mabna3 = new DataGridViewTextBoxColumn();
            pk3 = new DataGridViewTextBoxColumn();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            textBox1 = new TextBox();
            radioButton5 = new RadioButton();
            radioButton6 = new RadioButton();
            groupPanel1.SuspendLayout();
            panel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid3).BeginInit();
            SuspendLayout();
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            radioButton1.Location = new System.Drawing.Point(917, 12);
            radioButton1.Name = "radioButton1";
            radioButton1.RightToLeft = RightToLeft.Yes;
            radioButton1.Size = new System.Drawing.Size(61, 38);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "کپی";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            radioButton2.Location = new System.Drawing.Point(684, 43);
            radioButton2.Name = "radioButton2";
            radioButton2.RightToLeft = RightToLeft.Yes;
            radioButton2.Size = new System.Drawing.Size(294, 38);
            radioButton2.TabIndex = 1;
            radioButton2.Text = "انتقال (از سند مبدا حذف می شوند)";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(label19);
            groupPanel1.Controls.Add(LTafsili4);
            groupPanel1.Controls.Add(LTafsili1);
            groupPanel1.Controls.Add(LTafsili3);
            groupPanel1.Controls.Add(label3);
            groupPanel1.Controls.Add(LTafsili2);
            groupPanel1.Controls.Add(label4);
            groupPanel1.Controls.Add(label6);
            groupPanel1.Controls.Add(LMoeen);
            groupPanel1.Controls.Add(label7);
            groupPanel1.Controls.Add(LKol);
            groupPanel1.Controls.Add(label8);
            groupPanel1.Controls.Add(label9);
            groupPanel1.Controls.Add(panel1);
            groupPanel1.Controls.Add(grid1);
            groupPanel1.Controls.Add(grid2);
            groupPanel1.Controls.Add(buttonX4);
            groupPanel1.Controls.Add(textBox2);
            groupPanel1.Controls.Add(radioButton3);
            groupPanel1.Controls.Add(radioButton4);
            groupPanel1.DisabledBackColor = Color.Empty;
            groupPanel1.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            groupPanel1.Location = new System.Drawing.Point(512, 87);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(505, 550);
            groupPanel1.Style.BackColor = Color.White;
            groupPanel1.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 2;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label19.ForeColor = Color.FromArgb(192, 0, 0);
            label19.Location = new System.Drawing.Point(3, -4);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(71, 47);
            label19.TabIndex = 83;
            label19.Text = "مبداء";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili4
            // 
            LTafsili4.BackColor = Color.Gainsboro;
            LTafsili4.BorderStyle = BorderStyle.FixedSingle;
            LTafsili4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili4.ForeColor = Color.Black;
            LTafsili4.Location = new System.Drawing.Point(1, 520);
            LTafsili4.Name = "LTafsili4";
            LTafsili4.Size = new System.Drawing.Size(432, 24);
            LTafsili4.TabIndex = 82;
            LTafsili4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili1
            // 
            LTafsili1.BackColor = Color.Gainsboro;
            LTafsili1.BorderStyle = BorderStyle.FixedSingle;
            LTafsili1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili1.ForeColor = Color.Black;
            LTafsili1.Location = new System.Drawing.Point(1, 448);
            LTafsili1.Name = "LTafsili1";
            LTafsili1.Size = new System.Drawing.Size(432, 24);
            LTafsili1.TabIndex = 79;
            LTafsili1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili3
            // 
            LTafsili3.BackColor = Color.Gainsboro;
            LTafsili3.BorderStyle = BorderStyle.FixedSingle;
            LTafsili3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili3.ForeColor = Color.Black;
            LTafsili3.Location = new System.Drawing.Point(1, 496);
            LTafsili3.Name = "LTafsili3";
            LTafsili3.Size = new System.Drawing.Size(432, 24);
            LTafsili3.TabIndex = 81;
            LTafsili3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(439, 405);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 14);
            label3.TabIndex = 71;
            label3.Text = "کل";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili2
            // 
            LTafsili2.BackColor = Color.Gainsboro;
            LTafsili2.BorderStyle = BorderStyle.FixedSingle;
            LTafsili2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili2.ForeColor = Color.Black;
            LTafsili2.Location = new System.Drawing.Point(1, 472);
            LTafsili2.Name = "LTafsili2";
            LTafsili2.Size = new System.Drawing.Size(432, 24);
            LTafsili2.TabIndex = 80;
            LTafsili2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(437, 429);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 14);
            label4.TabIndex = 72;
            label4.Text = "معین";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label6.Location = new System.Drawing.Point(437, 453);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 14);
            label6.TabIndex = 73;
            label6.Text = "تفصیلی 1";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LMoeen
            // 
            LMoeen.BackColor = Color.Gainsboro;
            LMoeen.BorderStyle = BorderStyle.FixedSingle;
            LMoeen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LMoeen.ForeColor = Color.Black;
            LMoeen.Location = new System.Drawing.Point(1, 424);
            LMoeen.Name = "LMoeen";
            LMoeen.Size = new System.Drawing.Size(432, 24);
            LMoeen.TabIndex = 78;
            LMoeen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label7.Location = new System.Drawing.Point(437, 477);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 14);
            label7.TabIndex = 74;
            label7.Text = "تفصیلی 2";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LKol
            // 
            LKol.BackColor = Color.Gainsboro;
            LKol.BorderStyle = BorderStyle.FixedSingle;
            LKol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LKol.ForeColor = Color.Black;
            LKol.Location = new System.Drawing.Point(1, 400);
            LKol.Name = "LKol";
            LKol.Size = new System.Drawing.Size(432, 24);
            LKol.TabIndex = 77;
            LKol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label8.Location = new System.Drawing.Point(436, 501);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(56, 14);
            label8.TabIndex = 75;
            label8.Text = "تفصیلی 3";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label9.Location = new System.Drawing.Point(437, 525);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(56, 14);
            label9.TabIndex = 76;
            label9.Text = "تفصیلی 4";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(toolStrip2);
            panel1.Location = new System.Drawing.Point(1, 173);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(495, 27);
            panel1.TabIndex = 70;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = (System.Drawing.Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripButton3, toolStripButton4, toolStripButton7 });
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new System.Drawing.Size(495, 27);
            toolStrip2.TabIndex = 1;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 24);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.ToolTipText = "تیک زدن گزینه ها";
            toolStripButton2.Click += toolStripButton2_Click;
            // 
            // toolStripButton3
            // 
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.ImageTransparentColor = Color.Magenta;
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new System.Drawing.Size(23, 24);
            toolStripButton4.Text = "toolStripButton4";
            toolStripButton4.ToolTipText = "برداشتن تیک ها";
            toolStripButton4.Click += toolStripButton4_Click;
            // 
            // toolStripButton7
            // 
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(6, 27);
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid1.Columns.AddRange(new DataGridViewColumn[] { tik1, kol1, moeen1, tafsili1_1, tafsili2_1, tafsili3_1, tafsili4_1, description1, atf1, bedehkar1, bestankar1, pk1 });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle3;
            grid1.EnableHeadersVisualStyles = false;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new System.Drawing.Point(2, 206);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            grid1.RowHeadersWidth = 5;
            grid1.RowTemplate.Height = 24;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.Size = new System.Drawing.Size(494, 191);
            grid1.TabIndex = 69;
            grid1.KeyDown += grid1_KeyDown;
            grid1.KeyUp += grid1_KeyUp;
            grid1.MouseClick += grid1_MouseClick;
            // 
            // tik1
            // 
            tik1.HeaderText = "";
            tik1.Name = "tik1";
            tik1.Width = 20;
            // 
            // kol1
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            kol1.DefaultCellStyle = dataGridViewCellStyle5;
            kol1.HeaderText = "کل";
            kol1.Name = "kol1";
            kol1.ReadOnly = true;
            kol1.Width = 55;
            // 
            // moeen1
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            moeen1.DefaultCellStyle = dataGridViewCellStyle6;
            moeen1.HeaderText = "معین";
            moeen1.Name = "moeen1";
            moeen1.ReadOnly = true;
            moeen1.Width = 65;
            // 
            // tafsili1_1
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili1_1.DefaultCellStyle = dataGridViewCellStyle7;
            tafsili1_1.HeaderText = "تفص1";
            tafsili1_1.Name = "tafsili1_1";
            tafsili1_1.ReadOnly = true;
            tafsili1_1.Width = 70;
            // 
            // tafsili2_1
            // 
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili2_1.DefaultCellStyle = dataGridViewCellStyle8;
            tafsili2_1.HeaderText = "تفص2";
            tafsili2_1.Name = "tafsili2_1";
            tafsili2_1.ReadOnly = true;
            tafsili2_1.Width = 70;
            // 
            // tafsili3_1
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili3_1.DefaultCellStyle = dataGridViewCellStyle9;
            tafsili3_1.HeaderText = "تفص3";
            tafsili3_1.Name = "tafsili3_1";
            tafsili3_1.ReadOnly = true;
            tafsili3_1.Width = 70;
            // 
            // tafsili4_1
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili4_1.DefaultCellStyle = dataGridViewCellStyle10;
            tafsili4_1.HeaderText = "تفص4";
            tafsili4_1.Name = "tafsili4_1";
            tafsili4_1.ReadOnly = true;
            tafsili4_1.Width = 70;
            // 
            // description1
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            description1.DefaultCellStyle = dataGridViewCellStyle11;
            description1.HeaderText = "شرح";
            description1.Name = "description1";
            description1.ReadOnly = true;
            description1.Width = 250;
            // 
            // atf1
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            atf1.DefaultCellStyle = dataGridViewCellStyle12;
            atf1.HeaderText = "عطف";
            atf1.Name = "atf1";
            atf1.ReadOnly = true;
            atf1.Width = 75;
            // 
            // bedehkar1
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            bedehkar1.DefaultCellStyle = dataGridViewCellStyle13;
            bedehkar1.HeaderText = "بدهکار";
            bedehkar1.Name = "bedehkar1";
            bedehkar1.ReadOnly = true;
            bedehkar1.Width = 125;
            // 
            // bestankar1
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            bestankar1.DefaultCellStyle = dataGridViewCellStyle14;
            bestankar1.HeaderText = "بستانکار";
            bestankar1.Name = "bestankar1";
            bestankar1.ReadOnly = true;
            bestankar1.Width = 125;
            // 
            // pk1
            // 
            pk1.HeaderText = "pk";
            pk1.Name = "pk1";
            pk1.Visible = false;
            // 
            // grid2
            // 
            grid2.AllowUserToAddRows = false;
            grid2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = Color.WhiteSmoke;
            grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid2.Columns.AddRange(new DataGridViewColumn[] { code2, date2, type2, des2, mabna2, pk2 });
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle17.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            grid2.DefaultCellStyle = dataGridViewCellStyle17;
            grid2.EnableHeadersVisualStyles = false;
            grid2.GridColor = Color.FromArgb(208, 215, 229);
            grid2.Location = new System.Drawing.Point(1, 47);
            grid2.Name = "grid2";
            grid2.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            grid2.RowHeadersWidth = 4;
            grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid2.Size = new System.Drawing.Size(495, 123);
            grid2.TabIndex = 68;
            grid2.KeyDown += grid2_KeyDown;
            grid2.KeyUp += grid2_KeyUp;
            grid2.MouseClick += grid2_MouseClick;
            // 
            // code2
            // 
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = null;
            code2.DefaultCellStyle = dataGridViewCellStyle19;
            code2.HeaderText = "شماره";
            code2.Name = "code2";
            code2.ReadOnly = true;
            code2.Width = 83;
            // 
            // date2
            // 
            dataGridViewCellStyle20.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            date2.DefaultCellStyle = dataGridViewCellStyle20;
            date2.HeaderText = "تاریخ";
            date2.Name = "date2";
            date2.ReadOnly = true;
            date2.Width = 75;
            // 
            // type2
            // 
            dataGridViewCellStyle21.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            type2.DefaultCellStyle = dataGridViewCellStyle21;
            type2.HeaderText = "نوع سند";
            type2.Name = "type2";
            type2.ReadOnly = true;
            // 
            // des2
            // 
            dataGridViewCellStyle22.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            des2.DefaultCellStyle = dataGridViewCellStyle22;
            des2.HeaderText = "شرح";
            des2.Name = "des2";
            des2.ReadOnly = true;
            des2.Width = 140;
            // 
            // mabna2
            // 
            dataGridViewCellStyle23.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            mabna2.DefaultCellStyle = dataGridViewCellStyle23;
            mabna2.HeaderText = "مبنا";
            mabna2.Name = "mabna2";
            mabna2.ReadOnly = true;
            mabna2.Width = 80;
            // 
            // pk2
            // 
            pk2.HeaderText = "Column1";
            pk2.Name = "pk2";
            pk2.Visible = false;
            pk2.Width = 95;
            // 
            // buttonX4
            // 
            buttonX4.AccessibleRole = AccessibleRole.PushButton;
            buttonX4.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonX4.BackgroundImage");
            buttonX4.BackgroundImageLayout = ImageLayout.Center;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX4.Image = (System.Drawing.Image)resources.GetObject("buttonX4.Image");
            buttonX4.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonX4.Location = new System.Drawing.Point(271, 12);
            buttonX4.Name = "buttonX4";
            buttonX4.Size = new System.Drawing.Size(46, 27);
            buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX4.TabIndex = 67;
            buttonX4.TabStop = false;
            buttonX4.Tooltip = "مشاهده سند";
            buttonX4.Click += buttonX4_Click;
            // 
            // textBox2
            // 
            textBox2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            textBox2.ForeColor = Color.Navy;
            textBox2.Location = new System.Drawing.Point(323, 11);
            textBox2.Name = "textBox2";
            textBox2.RightToLeft = RightToLeft.Yes;
            textBox2.Size = new System.Drawing.Size(89, 27);
            textBox2.TabIndex = 66;
            textBox2.TabStop = false;
            textBox2.Enter += textBox2_Enter;
            textBox2.KeyDown += textBox2_KeyDown;
            textBox2.Leave += textBox2_Leave;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.BackColor = Color.Transparent;
            radioButton3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            radioButton3.Location = new System.Drawing.Point(418, 21);
            radioButton3.Name = "radioButton3";
            radioButton3.RightToLeft = RightToLeft.Yes;
            radioButton3.Size = new System.Drawing.Size(75, 17);
            radioButton3.TabIndex = 65;
            radioButton3.Text = "شماره مبنا";
            radioButton3.UseVisualStyleBackColor = false;
            radioButton3.KeyDown += radioButton3_KeyDown;
            // 
            // radioButton4
            // 
            radioButton4.AutoSize = true;
            radioButton4.BackColor = Color.Transparent;
            radioButton4.Checked = true;
            radioButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            radioButton4.Location = new System.Drawing.Point(414, 4);
            radioButton4.Name = "radioButton4";
            radioButton4.RightToLeft = RightToLeft.Yes;
            radioButton4.Size = new System.Drawing.Size(79, 17);
            radioButton4.TabIndex = 64;
            radioButton4.TabStop = true;
            radioButton4.Text = "شماره سند";
            radioButton4.UseVisualStyleBackColor = false;
            radioButton4.KeyDown += radioButton4_KeyDown;
            // 
            // line1
            // 
            line1.Location = new System.Drawing.Point(12, 643);
            line1.Name = "line1";
            line1.Size = new System.Drawing.Size(998, 12);
            line1.TabIndex = 4;
            line1.Text = "line1";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Font = new System.Drawing.Font("B Traffic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX1.ImageFixedSize = new System.Drawing.Size(32, 32);
            buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            buttonX1.ImageTextSpacing = 5;
            buttonX1.Location = new System.Drawing.Point(425, 661);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(168, 49);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX1.TabIndex = 7;
            buttonX1.Text = "شروع عملیات";
            buttonX1.Click += buttonX1_Click;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            checkBox1.Location = new System.Drawing.Point(749, 661);
            checkBox1.Name = "checkBox1";
            checkBox1.RightToLeft = RightToLeft.Yes;
            checkBox1.Size = new System.Drawing.Size(257, 33);
            checkBox1.TabIndex = 8;
            checkBox1.Text = "مبلغ بدهکار و بستانکار معکوس شوند";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // line2
            // 
            line2.Location = new System.Drawing.Point(12, 76);
            line2.Name = "line2";
            line2.Size = new System.Drawing.Size(998, 10);
            line2.TabIndex = 9;
            line2.Text = "line2";
            // 
            // groupPanel2
            // 
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(label20);
            groupPanel2.Controls.Add(LTafsili4_1);
            groupPanel2.Controls.Add(LTafsili1_1);
            groupPanel2.Controls.Add(LTafsili3_1);
            groupPanel2.Controls.Add(label10);
            groupPanel2.Controls.Add(LTafsili2_1);
            groupPanel2.Controls.Add(label12);
            groupPanel2.Controls.Add(label13);
            groupPanel2.Controls.Add(LMoeen1);
            groupPanel2.Controls.Add(label15);
            groupPanel2.Controls.Add(LKol1);
            groupPanel2.Controls.Add(label17);
            groupPanel2.Controls.Add(label18);
            groupPanel2.Controls.Add(grid4);
            groupPanel2.Controls.Add(grid3);
            groupPanel2.Controls.Add(buttonX2);
            groupPanel2.Controls.Add(textBox1);
            groupPanel2.Controls.Add(radioButton5);
            groupPanel2.Controls.Add(radioButton6);
            groupPanel2.DisabledBackColor = Color.Empty;
            groupPanel2.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            groupPanel2.Location = new System.Drawing.Point(1, 87);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(505, 550);
            groupPanel2.Style.BackColor = Color.White;
            groupPanel2.Style.BackColor2 = Color.FromArgb(222, 234, 255);
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 10;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label20.ForeColor = Color.FromArgb(192, 0, 0);
            label20.Location = new System.Drawing.Point(3, -3);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(72, 47);
            label20.TabIndex = 84;
            label20.Text = "مقصد";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili4_1
            // 
            LTafsili4_1.BackColor = Color.Gainsboro;
            LTafsili4_1.BorderStyle = BorderStyle.FixedSingle;
            LTafsili4_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili4_1.ForeColor = Color.Black;
            LTafsili4_1.Location = new System.Drawing.Point(3, 520);
            LTafsili4_1.Name = "LTafsili4_1";
            LTafsili4_1.Size = new System.Drawing.Size(432, 24);
            LTafsili4_1.TabIndex = 82;
            LTafsili4_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili1_1
            // 
            LTafsili1_1.BackColor = Color.Gainsboro;
            LTafsili1_1.BorderStyle = BorderStyle.FixedSingle;
            LTafsili1_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili1_1.ForeColor = Color.Black;
            LTafsili1_1.Location = new System.Drawing.Point(3, 448);
            LTafsili1_1.Name = "LTafsili1_1";
            LTafsili1_1.Size = new System.Drawing.Size(432, 24);
            LTafsili1_1.TabIndex = 79;
            LTafsili1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili3_1
            // 
            LTafsili3_1.BackColor = Color.Gainsboro;
            LTafsili3_1.BorderStyle = BorderStyle.FixedSingle;
            LTafsili3_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili3_1.ForeColor = Color.Black;
            LTafsili3_1.Location = new System.Drawing.Point(3, 496);
            LTafsili3_1.Name = "LTafsili3_1";
            LTafsili3_1.Size = new System.Drawing.Size(432, 24);
            LTafsili3_1.TabIndex = 81;
            LTafsili3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label10.Location = new System.Drawing.Point(441, 405);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(22, 14);
            label10.TabIndex = 71;
            label10.Text = "کل";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LTafsili2_1
            // 
            LTafsili2_1.BackColor = Color.Gainsboro;
            LTafsili2_1.BorderStyle = BorderStyle.FixedSingle;
            LTafsili2_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LTafsili2_1.ForeColor = Color.Black;
            LTafsili2_1.Location = new System.Drawing.Point(3, 472);
            LTafsili2_1.Name = "LTafsili2_1";
            LTafsili2_1.Size = new System.Drawing.Size(432, 24);
            LTafsili2_1.TabIndex = 80;
            LTafsili2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label12.Location = new System.Drawing.Point(439, 429);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(32, 14);
            label12.TabIndex = 72;
            label12.Text = "معین";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label13.Location = new System.Drawing.Point(439, 453);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(56, 14);
            label13.TabIndex = 73;
            label13.Text = "تفصیلی 1";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LMoeen1
            // 
            LMoeen1.BackColor = Color.Gainsboro;
            LMoeen1.BorderStyle = BorderStyle.FixedSingle;
            LMoeen1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LMoeen1.ForeColor = Color.Black;
            LMoeen1.Location = new System.Drawing.Point(3, 424);
            LMoeen1.Name = "LMoeen1";
            LMoeen1.Size = new System.Drawing.Size(432, 24);
            LMoeen1.TabIndex = 78;
            LMoeen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label15.Location = new System.Drawing.Point(439, 477);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(56, 14);
            label15.TabIndex = 74;
            label15.Text = "تفصیلی 2";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LKol1
            // 
            LKol1.BackColor = Color.Gainsboro;
            LKol1.BorderStyle = BorderStyle.FixedSingle;
            LKol1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            LKol1.ForeColor = Color.Black;
            LKol1.Location = new System.Drawing.Point(3, 400);
            LKol1.Name = "LKol1";
            LKol1.Size = new System.Drawing.Size(432, 24);
            LKol1.TabIndex = 77;
            LKol1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label17.Location = new System.Drawing.Point(438, 501);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(56, 14);
            label17.TabIndex = 75;
            label17.Text = "تفصیلی 3";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label18.Location = new System.Drawing.Point(439, 525);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(56, 14);
            label18.TabIndex = 76;
            label18.Text = "تفصیلی 4";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grid4
            // 
            grid4.AllowUserToAddRows = false;
            grid4.AllowUserToDeleteRows = false;
            dataGridViewCellStyle24.BackColor = Color.WhiteSmoke;
            grid4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            grid4.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = SystemColors.Control;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle25.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.True;
            grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            grid4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid4.Columns.AddRange(new DataGridViewColumn[] { kol4, moeen4, tafsili1_4, tafsili2_4, tafsili3_4, tafsili4_4, description4, atf4, bedehkar4, bestankar4, pk4 });
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle26.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle26.WrapMode = DataGridViewTriState.False;
            grid4.DefaultCellStyle = dataGridViewCellStyle26;
            grid4.EnableHeadersVisualStyles = false;
            grid4.GridColor = Color.FromArgb(208, 215, 229);
            grid4.Location = new System.Drawing.Point(3, 206);
            grid4.Name = "grid4";
            grid4.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle27.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle27.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle27.WrapMode = DataGridViewTriState.True;
            grid4.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            grid4.RowHeadersWidth = 5;
            grid4.RowTemplate.Height = 24;
            grid4.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid4.Size = new System.Drawing.Size(493, 191);
            grid4.TabIndex = 69;
            grid4.KeyUp += grid4_KeyUp;
            grid4.MouseClick += grid4_MouseClick;
            // 
            // kol4
            // 
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            kol4.DefaultCellStyle = dataGridViewCellStyle28;
            kol4.HeaderText = "کل";
            kol4.Name = "kol4";
            kol4.ReadOnly = true;
            kol4.Width = 55;
            // 
            // moeen4
            // 
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            moeen4.DefaultCellStyle = dataGridViewCellStyle29;
            moeen4.HeaderText = "معین";
            moeen4.Name = "moeen4";
            moeen4.ReadOnly = true;
            moeen4.Width = 65;
            // 
            // tafsili1_4
            // 
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili1_4.DefaultCellStyle = dataGridViewCellStyle30;
            tafsili1_4.HeaderText = "تفص1";
            tafsili1_4.Name = "tafsili1_4";
            tafsili1_4.ReadOnly = true;
            tafsili1_4.Width = 70;
            // 
            // tafsili2_4
            // 
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili2_4.DefaultCellStyle = dataGridViewCellStyle31;
            tafsili2_4.HeaderText = "تفص2";
            tafsili2_4.Name = "tafsili2_4";
            tafsili2_4.ReadOnly = true;
            tafsili2_4.Width = 70;
            // 
            // tafsili3_4
            // 
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili3_4.DefaultCellStyle = dataGridViewCellStyle32;
            tafsili3_4.HeaderText = "تفص3";
            tafsili3_4.Name = "tafsili3_4";
            tafsili3_4.ReadOnly = true;
            tafsili3_4.Width = 70;
            // 
            // tafsili4_4
            // 
            dataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tafsili4_4.DefaultCellStyle = dataGridViewCellStyle33;
            tafsili4_4.HeaderText = "تفص4";
            tafsili4_4.Name = "tafsili4_4";
            tafsili4_4.ReadOnly = true;
            tafsili4_4.Width = 70;
            // 
            // description4
            // 
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            description4.DefaultCellStyle = dataGridViewCellStyle34;
            description4.HeaderText = "شرح";
            description4.Name = "description4";
            description4.ReadOnly = true;
            description4.Width = 250;
            // 
            // atf4
            // 
            dataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            atf4.DefaultCellStyle = dataGridViewCellStyle35;
            atf4.HeaderText = "عطف";
            atf4.Name = "atf4";
            atf4.ReadOnly = true;
            atf4.Width = 75;
            // 
            // bedehkar4
            // 
            dataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            bedehkar4.DefaultCellStyle = dataGridViewCellStyle36;
            bedehkar4.HeaderText = "بدهکار";
            bedehkar4.Name = "bedehkar4";
            bedehkar4.ReadOnly = true;
            bedehkar4.Width = 125;
            // 
            // bestankar4
            // 
            dataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            bestankar4.DefaultCellStyle = dataGridViewCellStyle37;
            bestankar4.HeaderText = "بستانکار";
            bestankar4.Name = "bestankar4";
            bestankar4.ReadOnly = true;
            bestankar4.Width = 125;
            // 
            // pk4
            // 
            pk4.HeaderText = "pk";
            pk4.Name = "pk4";
            pk4.Visible = false;
            // 
            // grid3
            // 
            grid3.AllowUserToAddRows = false;
            grid3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle38.BackColor = Color.WhiteSmoke;
            grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle38;
            grid3.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.BackColor = SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle39.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle39.WrapMode = DataGridViewTriState.True;
            grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            grid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid3.Columns.AddRange(new DataGridViewColumn[] { code3, date3, type3, des3, mabna3, pk3 });
            dataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle40.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle40.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle40.WrapMode = DataGridViewTriState.False;
            grid3.DefaultCellStyle = dataGridViewCellStyle40;
            grid3.EnableHeadersVisualStyles = false;
            grid3.GridColor = Color.FromArgb(208, 215, 229);
            grid3.Location = new System.Drawing.Point(3, 47);
            grid3.Name = "grid3";
            grid3.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle41.BackColor = SystemColors.Control;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("B Traffic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle41.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle41.WrapMode = DataGridViewTriState.True;
            grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
            grid3.RowHeadersWidth = 4;
            grid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid3.Size = new System.Drawing.Size(493, 153);
            grid3.TabIndex = 68;
            grid3.KeyDown += grid3_KeyDown;
            grid3.KeyUp += grid3_KeyUp;
            grid3.MouseClick += grid3_MouseClick;
            // 
            // code3
            // 
            dataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle42.Format = "N0";
            dataGridViewCellStyle42.NullValue = null;
            code3.DefaultCellStyle = dataGridViewCellStyle42;
            code3.HeaderText = "شماره";
            code3.Name = "code3";
            code3.ReadOnly = true;
            code3.Width = 83;
            // 
            // date3
            // 
            dataGridViewCellStyle43.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            date3.DefaultCellStyle = dataGridViewCellStyle43;
            date3.HeaderText = "تاریخ";
            date3.Name = "date3";
            date3.ReadOnly = true;
            date3.Width = 75;
            // 
            // type3
            // 
            dataGridViewCellStyle44.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            type3.DefaultCellStyle = dataGridViewCellStyle44;
            type3.HeaderText = "نوع سند";
            type3.Name = "type3";
            type3.ReadOnly = true;
            // 
            // des3
            // 
            dataGridViewCellStyle45.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            des3.DefaultCellStyle = dataGridViewCellStyle45;
            des3.HeaderText = "شرح";
            des3.Name = "des3";
            des3.ReadOnly = true;
            des3.Width = 140;
            // 
            // mabna3
            // 
            dataGridViewCellStyle46.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            mabna3.DefaultCellStyle = dataGridViewCellStyle46;
            mabna3.HeaderText = "مبنا";
            mabna3.Name = "mabna3";
            mabna3.ReadOnly = true;
            mabna3.Width = 80;
            // 
            // pk3
            // 
            pk3.HeaderText = "Column1";
            pk3.Name = "pk3";
            pk3.Visible = false;
            pk3.Width = 95;
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonX2.BackgroundImage");
            buttonX2.BackgroundImageLayout = ImageLayout.Center;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Font = new System.Drawing.Font("B Traffic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            buttonX2.Image = (System.Drawing.Image)resources.GetObject("buttonX2.Image");
            buttonX2.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonX2.Location = new System.Drawing.Point(273, 11);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(46, 27);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            buttonX2.TabIndex = 67;
            buttonX2.TabStop = false;
            buttonX2.Tooltip = "مشاهده سند";
            buttonX2.Click += buttonX2_Click;
            // 
            // textBox1
            // 
            textBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            textBox1.ForeColor = Color.Navy;
            textBox1.Location = new System.Drawing.Point(325, 10);
            textBox1.Name = "textBox1";
            textBox1.RightToLeft = RightToLeft.Yes;
            textBox1.Size = new System.Drawing.Size(89, 27);
            textBox1.TabIndex = 66;
            textBox1.TabStop = false;
            textBox1.Enter += textBox1_Enter;
            textBox1.KeyDown += textBox1_KeyDown;
            textBox1.Leave += textBox1_Leave;
            // 
            // radioButton5
            // 
            radioButton5.AutoSize = true;
            radioButton5.BackColor = Color.Transparent;
            radioButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            radioButton5.Location = new System.Drawing.Point(420, 20);
            radioButton5.Name = "radioButton5";
            radioButton5.RightToLeft = RightToLeft.Yes;
            radioButton5.Size = new System.Drawing.Size(75, 17);
            radioButton5.TabIndex = 65;
            radioButton5.Text = "شماره مبنا";
            radioButton5.UseVisualStyleBackColor = false;
            radioButton5.KeyDown += radioButton5_KeyDown;
            // 
            // radioButton6
            // 
            radioButton6.AutoSize = true;
            radioButton6.BackColor = Color.Transparent;
            radioButton6.Checked = true;
            radioButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            radioButton6.Location = new System.Drawing.Point(416, 3);
            radioButton6.Name = "radioButton6";
            radioButton6.RightToLeft = RightToLeft.Yes;
            radioButton6.Size = new System.Drawing.Size(79, 17);
            radioButton6.TabIndex = 64;
            radioButton6.TabStop = true;
            radioButton6.Text = "شماره سند";
            radioButton6.UseVisualStyleBackColor = false;
            radioButton6.KeyDown += radioButton6_KeyDown;
            // 
            // CopyArticle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(1018, 722);
            Controls.Add(groupPanel2);
            Controls.Add(line2);
            Controls.Add(checkBox1);
            Controls.Add(buttonX1);
            Controls.Add(line1);
            Controls.Add(groupPanel1);
            Controls.Add(radioButton2);
            Controls.Add(radioButton1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CopyArticle";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "کپی یا انتقال یک یا چند آرتیکل به یک سند دیگر";
            Load += CopyArticle_Load;
            Shown += CopyArticle_Shown;
            KeyDown += CopyArticle_KeyDown;
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            groupPanel2.ResumeLayout(false);
            groupPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grid4).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
