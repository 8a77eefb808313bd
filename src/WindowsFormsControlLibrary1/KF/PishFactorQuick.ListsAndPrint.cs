/*
 * Handles events for the grids and text boxes of PishFactorQuick, filters typed characters by the
 * column named in wichCol, fills grid5 with description titles, and drives printing. Each layout's
 * print handler does three things in order. It saves its layout name as printType in the
 * settingselleTra row for fpCode1, inserting the row if none exists. It calls DefineDefaultPrint
 * so only the matching menu button is ticked. It then previews the record whose key is in the pk2
 * cell of grid2's current row. toolStripButton14_ButtonClick reads printType back and replays the
 * matching button, so the last layout used becomes the default. PrintCustomize uses the stored
 * printCustomizePK to choose between a built-in layout and a report file held in the
 * printCustomize table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Public;
using System.Data.SqlClient;
using Public.DBManagement;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar.Controls;
using System.IO;
using System.Security.Cryptography;
using System.Net.Http;
using DevComponents.DotNetBar;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class PishFactorQuick : UserControl
    {
        private void toolStripButton16_Click(object sender, EventArgs e)
        {

        }

        private void grid2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void grid2_MouseClick(object sender, MouseEventArgs e)
        {
            // Any mouse click in grid2 re-runs Grid2_Select, including one that lands outside a
            // cell, so the selection always follows the row that is current after the click.
            Grid2_Select();
        }

        private void grid2_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Up and Down arrows reselect here. Other keys that move the current row,
            // such as Page Up, Home or Enter, do not call Grid2_Select.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                Grid2_Select();
            }
        }

        private void grid1_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Setting e.Handled to true drops the typed character; leaving it false lets it through.
        /// Every filter below applies only while d is true, so when d is false every key is
        /// accepted whatever wichCol holds. Character 8 is backspace, so deleting always stays
        /// possible. char.IsNumber also accepts non-Latin decimal digits, not only 0 to 9.
        /// </summary>
        private void PishFactorQuick_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For "nothing" the key is let through when d is true and no filter is added.
            if (wichCol == "nothing")
            {
                if (d)
                {
                    e.Handled = false;
                }
            }
            // Quantity columns accept digits, backspace and '.', so fractional amounts can be
            // typed. Each key is judged on its own, without looking at the text already in the
            // cell.
            if (wichCol == "bigunitquantity")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "littleunitquantity")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            // Unit price accepts digits and backspace only. For example, typing 12.5 leaves 125,
            // because the '.' is dropped.
            if (wichCol == "uniqprice")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            // The three total price columns use the same digits-and-backspace rule as the unit
            // price.
            if (wichCol == "totalprice1")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "totalprice2")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            if (wichCol == "totalprice3")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            // A discount of takhfiftype "1" accepts whole numbers only. An empty takhfiftype
            // cell reads as empty text, so it puts no filter on takhfifprice.
            if (wichCol == "takhfifprice" && Convert.ToString(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value) == "1")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            // With takhfifType "2" the discount also accepts '.', so a value such as 12.5 can be
            // typed, while type "1" keeps it whole. The && tests wichCol first, so grid1's current
            // row is read only when the discount column is active.
            if (wichCol == "takhfifprice" && Convert.ToString(grid1["takhfifType", grid1.CurrentCell.RowIndex].Value) == "2")
            {
                if (d)
                {
                    if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
            }
        }
        private void familyTxt_ImeModeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each change to nameTxt, familyTxt or companyTxt rebuilds grid4 through Grid4_Refresh, so
        /// the list follows every keystroke.
        /// </summary>
        private void nameTxt_TextChanged(object sender, EventArgs e)
        {
            Grid4_Refresh();
        }

        private void familyTxt_TextChanged(object sender, EventArgs e)
        {
            Grid4_Refresh();
        }

        private void companyTxt_TextChanged(object sender, EventArgs e)
        {
            Grid4_Refresh();
        }

        private void grid4_KeyDown(object sender, KeyEventArgs e)
        {
            // Return picks the current grid4 row in the same way as a double-click does.
            if (e.KeyCode == Keys.Return)
            {
                Grid4_Select();
            }
            // Up on the first row sends focus back to the search box recorded in wichContactTxt,
            // so the user can go on typing. On later rows Up only moves within the grid. If
            // wichContactTxt holds none of the three names, focus stays in grid4.
            if (e.KeyCode == Keys.Up)
            {
                if (grid4.CurrentCell.RowIndex == 0)
                {
                    if (wichContactTxt == "name")
                    {
                        nameTxt.Focus();
                    }
                    if (wichContactTxt == "family")
                    {
                        familyTxt.Focus();
                    }
                    if (wichContactTxt == "company")
                    {
                        companyTxt.Focus();
                    }
                }
            }
        }

        private void radDropDownList1_Enter(object sender, EventArgs e)
        {
            // Moving into the drop-down list hides the grid4 search results.
            grid4.Visible = false;
        }

        private void grid4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Grid4_Select();
        }

        private void grid4_KeyUp(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// e.RowIndex is the row being entered, so the row the user is moving to is read even if
        /// CurrentCell has not moved yet.
        /// </summary>
        private void grid1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Both the null test and the empty-text test must pass before Convert.ToInt64 runs.
            // This way a row with no kalaPK, such as a blank row, never calls
            // GetSideBarInformation.
            if (grid1["kalaPK", e.RowIndex].Value != null)
            {
                if (grid1["kalaPK", e.RowIndex].Value.ToString() != string.Empty)
                {
                    // The side bar is looked up for this item's kalaPK together with the date
                    // currently shown in calendar2.
                    GetSideBarInformation(Convert.ToInt64(grid1["kalaPK", e.RowIndex].Value),calendar2.GetDate());
                }
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // textBox1 and textBox2 turn yellow while they have focus and return to white when
            // focus leaves.
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.Yellow;
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            textBox2.BackColor = Color.White;
        }

        /// <summary>
        /// Rebuilds grid5 from scratch on each call. Row 0 is a fixed entry with pk5 0, and the
        /// stored descriptions follow it, shifted down by one.
        /// </summary>
        private void Grid5_Refresh()
        {
            grid5.Rows.Clear();
            DataTable dt = new DataTable();
            // Only descriptions with source 'pishfactorforoosh' are read, sorted by title. The
            // filter uses PublicVars.fpCode, not the fpCode1 used by the print settings in this
            // file.
            dt = Public.DBManagement.MainAction.PublicSelect("select * from descriptionMNG where source = 'pishfactorforoosh' and fpcode = " + Public.PublicVars.fpCode.ToString() + " order by title");
            // The fixed row is added only when at least one description exists. With no matches
            // grid5 is left empty and has no pk 0 row.
            if (dt.Rows.Count > 0)
            {
                // Rows.Add(count) adds all rows at once: one per description plus the fixed row.
                // For example, three descriptions give four rows.
                grid5.Rows.Add(dt.Rows.Count + 1);

                grid5["pk5", 0].Value = 0;
                grid5["title5", 0].Value = "بدون متن";

                // Data row i-1 fills grid row i. With three descriptions, grid rows 1, 2 and 3 get
                // data rows 0, 1 and 2, and row 0 keeps the fixed entry.
                for (int i = 1; i < dt.Rows.Count + 1; i++)
                {
                    grid5["pk5", i].Value = dt.Rows[i - 1]["pk"];
                    grid5["title5", i].Value = dt.Rows[i - 1]["title"];
                }

            }
            dt.Dispose();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // The editor is opened for the same source key that Grid5_Refresh filters on. Because
            // ShowDialog blocks, the refresh below runs only after the editor closes, so its
            // changes appear at once.
            Public.DescriptionMngDef frm = new Public.DescriptionMngDef("pishfactorforoosh");
            frm.ShowDialog();
            Grid5_Refresh();

        }
        private void grid5_MouseClick(object sender, MouseEventArgs e)
        {
            // grid5 follows the same selection rules as grid2: any click, or the Up and Down
            // arrows.
            Grid5_Select();
        }

        private void grid5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Grid5_Select();
            }
        }

        //PrintSection
        private void simpleA5PortratePrintBtn_Click(object sender, EventArgs e)
        {
            // Saving the layout choice sits in its own try with an empty catch. A database failure
            // here is dropped, and the preview below still runs.
            try
            {

                DataTable dt = new DataTable();
                // The row count decides between insert and update. Each fpCode1 has one settings
                // row, which records the chosen printType and printCustomizePK.
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    // The shared SettingSelleTra object is reset, filled and inserted, in that
                    // order, and only when no row exists yet.
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea5portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    // The update also puts printCustomizePK back to 0. PrintCustomizeBtn_Click
                    // leaves that column alone, so after this, switching to 'printcustomize' makes
                    // PrintCustomize open the PCMain dialog instead of a stored report.
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'simplea5portrate',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                // DefineDefaultPrint re-reads the saved row, so the tick moves to this layout only
                // if the save worked.
                DefineDefaultPrint();
            }
            catch { }
            // The preview reads pk2 from grid2's current row. If there is no current row, or the
            // call fails, the exception message is shown and nothing is printed.
            try
            {
                // This A5 portrait call passes true in the ninth argument. The other built-in
                // layouts pass false there.
                Public.Class1.PrintFactorSimpleA5Portrate(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "",true, "defPrinter");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Watermark settings are keyed by this control's Name plus the layout name, so each
            // form and layout pair keeps its own background.
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "simplea5portrate");
            frm.ShowDialog();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Header settings are keyed by layout name alone.
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("simplea5portrate");
            frm.ShowDialog();
        }

        private void ضخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template file is looked up under print\SelleTra in the application folder.
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrate", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrate.mrt", 0);
            frm.ShowDialog();
        }

        private void simpleA5PortratePrintWithSerialBtn_Click(object sender, EventArgs e)
        {
            // Same save, tick and preview sequence as the plain A5 portrait print, using printType
            // 'simplea5portratewithserial'.
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea5portratewithserial";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'simplea5portratewithserial',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }
            try
            {
                Public.Class1.PrintFactorSimpleA5PortrateWithSerial(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "simplea5portratewithserial");
            frm.ShowDialog();
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The header key here is 'a5portratewithserial', which differs from the printType and
            // watermark key 'simplea5portratewithserial'. Code that reads these headers must use
            // this exact string.
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("a5portratewithserial");
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template name differs only in letter case from the printType, and Windows file
            // names are not case-sensitive.
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrateWithSerial", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrateWithSerial.mrt", 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same sequence again for the landscape variant of the serial layout, under printType
        /// 'simplea5portratewithseriallandscape'.
        /// </summary>
        private void simpleA5PortrateWithSerialBtnLandScape1_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea5portratewithseriallandscape";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'simplea5portratewithseriallandscape',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }
            try
            {
                Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "simplea5portratewithseriallandscape");
            frm.ShowDialog();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // The header key drops the 'simple' prefix here too: 'a5portratewithseriallandscape'.
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("a5portratewithseriallandscape");
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea5portrateWithSerialLandScape", Application.StartupPath + "\\print\\SelleTra\\", "simplea5portrateWithSerialLandScape.mrt", 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same sequence for the A4 landscape layout, stored as 'daraeea4landscape' and printed
        /// through PrintFacbelleVaneeA4Landscape.
        /// </summary>
        private void daraeeA4LandscapePrintBtn_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "daraeea4landscape";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'daraeea4landscape',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }
            try
            {
                Public.Class1.PrintFacbelleVaneeA4Landscape(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "daraeea4landscape");
            frm.ShowDialog();
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The header, watermark, template and printType names all match for this layout.
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("daraeea4landscape");
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "daraeea4landscape", Application.StartupPath + "\\print\\SelleTra\\", "daraeea4landscape.mrt", 0);
            frm.ShowDialog();
        }

        private void simpleA4PortratePrintBtn_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea4portrate";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'simplea4portrate',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }
            try
            {
                Public.Class1.PrintFactorSimpleA4Portrate(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void تنظیمپسزمینهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "simplea4portrate");
            frm.ShowDialog();
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("simplea4portrate");
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea4portrate", Application.StartupPath + "\\print\\SelleTra\\", "simplea4portrate.mrt", 0);
            frm.ShowDialog();
        }

        private void Simplea4LandscapePrint2_Click(object sender, EventArgs e)
        {
            simplea4Landscape2();
        }
        /// <summary>
        /// Stores printType 'simplea4Landscape2' with a capital L. DefineDefaultPrint lowercases
        /// before comparing, but toolStripButton14_ButtonClick compares this exact spelling, so the
        /// case must stay as written.
        /// </summary>
        void simplea4Landscape2()
        {
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "simplea4Landscape2";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printCustomizePK = 0;
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'simplea4Landscape2',printCustomizePK = 0 where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }

            // Unlike the other layouts, this preview call is not inside a try, so an exception
            // from it, such as a missing current row in grid2, leaves this method.
            Public.Class1.PrintFactorSimpleA4Landscape2(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", fpCode1, "mainformfactor", 1, false, 0, "", false, "defPrinter");

        }

        private void تنظیمپسزمینهToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The watermark and header keys for this layout are the all-lowercase
            // 'simplea4landscape2'.
            Public.SettingPrintWatermark frm = new Public.SettingPrintWatermark(this.Name, "simplea4landscape2");
            frm.ShowDialog();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            Public.SettingPrintHeader frm = new Public.SettingPrintHeader("simplea4landscape2");
            frm.ShowDialog();
        }

        private void شخصیسازیToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Public.PrintCustomize.PCMain2 frm = new Public.PrintCustomize.PCMain2("factor", "simplea4Landscape2", Application.StartupPath + "\\print\\SelleTra\\", "simplea4Landscape2.mrt", 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// Selects the customizable print. It saves printType 'printcustomize' and then opens the
        /// PCMain dialog for the current grid2 record.
        /// </summary>
        private void PrintCustomizeBtn_Click(object sender, EventArgs e)
        {
            try
            {

                DataTable dt = new DataTable();
                dt = Public.DBManagement.MainAction.PublicSelect("select printType from settingselleTra where fpCode = " + fpCode1.ToString());
                if (dt.Rows.Count < 1)
                {
                    Public.DBManagement.MainDB.SettingSelleTra.Reset();
                    // printCustomizePK is not set on this insert or on the update below, so
                    // whatever the row already holds, or the reset default, stays in place.
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_printType = "printcustomize";
                    Public.DBManagement.MainDB.SettingSelleTra.SettingSelleTra_fpCode = fpCode1;
                    Public.DBManagement.MainDB.SettingSelleTra.Insert(PublicVars.publicConString);
                }
                else
                {
                    Public.DBManagement.MainAction.PublicIUD("update settingselleTra set printType = 'printcustomize' where fpCode = " + fpCode1.ToString());
                }
                DefineDefaultPrint();
            }
            catch { }
            try
            {
                // The dialog gets the 'publicFactor' source and the pk2 of grid2's current row.
                // Any failure, including a missing current row, is shown as a message.
                Public.PrintCustomize.PCMain frm = new Public.PrintCustomize.PCMain("publicFactor", Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value));
                frm.ShowDialog();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Turns the saved printType into a single checked menu button.
        /// </summary>
        private void DefineDefaultPrint()
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select depoOutPrintSelect,printType from settingSelleTra where fpCode = " + fpCode1.ToString());
            // If no settings row exists, the buttons keep their current check state.
            if (dt.Rows.Count > 0)
            {
                // All seven buttons are cleared first, so at most one ends up checked. A printType
                // that matches none of the names leaves them all unchecked.
                simpleA5PortrateBtn.Checked = false;
                simpleA5PortrateWithSerialBtn.Checked = false;
                simpleA5PortrateWithSerialBtnLandScape.Checked = false;
                daraeeA4LandscapeBtn.Checked = false;
                simpleA4PortrateBtn.Checked = false;
                Simplea4Landscape2.Checked = false;
                PrintCustomizeBtn.Checked = false;
                // printType is lowercased before each comparison. Both 'simplea4Landscape2' and
                // 'simplea4landscape2' therefore tick Simplea4Landscape2.
                if (dt.Rows[0]["printType"].ToString().ToLower() == "simplea5portrate")
                {
                    simpleA5PortrateBtn.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithserial")
                {
                    simpleA5PortrateWithSerialBtn.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "simplea5portratewithseriallandscape")
                {
                    simpleA5PortrateWithSerialBtnLandScape.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "daraeea4landscape")
                {
                    daraeeA4LandscapeBtn.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "simplea4portrate")
                {
                    simpleA4PortrateBtn.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "simplea4landscape2")
                {
                    Simplea4Landscape2.Checked = true;
                }
                if (dt.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    PrintCustomizeBtn.Checked = true;
                }
            }
        }



        /// <summary>
        /// Prints with the saved default layout by clicking that layout's own button. The clicked
        /// handler writes the same printType again and then previews.
        /// </summary>
        private void toolStripButton14_ButtonClick(object sender, EventArgs e)
        {
            try
            {
                // An empty grid1 ends the method before anything is read.
                if (grid1.Rows.Count < 1)
                {
                    return;
                }

                DataTable dt2 = new DataTable();
                // With no settings row there is no default, so nothing prints.
                dt2 = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1.ToString());

                if (dt2.Rows.Count < 1)
                {
                    return;
                }
                // These comparisons are case-sensitive, unlike DefineDefaultPrint. Only the
                // printcustomize branch lowercases the value.
                if (dt2.Rows[0]["printType"].ToString() == "simplea5portrate")
                {
                    // Every branch is skipped while status is "new", so nothing prints at that
                    // point.
                    if (status != "new")
                    {
                        simpleA5PortratePrintBtn.PerformClick();
                    }
                }
                if (dt2.Rows[0]["printType"].ToString() == "simplea5portratewithserial")
                {
                    if (status != "new")
                    {
                        simpleA5PortratePrintWithSerialBtn.PerformClick();
                    }
                }
                if (dt2.Rows[0]["printType"].ToString() == "simplea5portratewithseriallandscape")
                {
                    if (status != "new")
                    {
                        simpleA5PortrateWithSerialBtnLandScape1.PerformClick();
                    }
                }
                if (dt2.Rows[0]["printType"].ToString() == "daraeea4landscape")
                {
                    if (status != "new")
                    {
                        daraeeA4LandscapePrintBtn.PerformClick();
                    }
                }
                if (dt2.Rows[0]["printType"].ToString() == "simplea4portrate")
                {
                    if (status != "new")
                    {
                        simpleA4PortratePrintBtn.PerformClick();
                    }
                }
                // Matches only the exact 'simplea4Landscape2' spelling that simplea4Landscape2()
                // stores.
                if (dt2.Rows[0]["printType"].ToString() == "simplea4Landscape2")
                {
                    if (status != "new")
                    {
                        Simplea4LandscapePrint2.PerformClick();
                    }
                }
                // The customizable default does not go through PrintCustomizeBtn. It calls
                // PrintCustomize directly with the current pk2, a preview and the default printer.
                // Any exception in this method is dropped by the empty catch.
                if (dt2.Rows[0]["printType"].ToString().ToLower() == "printcustomize")
                {
                    if (status != "new")
                    {
                        PrintCustomize(Convert.ToInt64(grid2["pk2", grid2.CurrentCell.RowIndex].Value), "preview", "defPrinter");
                    }
                }

            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Prints factorPK using the customization recorded in the settings row for fpCode1. If
        /// there is no settings row, nothing happens.
        /// </summary>
        private void PrintCustomize(long factorPK, string printType, string printerName)
        {
            DataTable dt = new DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + fpCode1.ToString());

            if (dt.Rows.Count > 0)
            {
                // A printCustomizePK of 0 means no stored customization, so the PCMain dialog
                // opens with the 'CylaNoFactor' source.
                if (Convert.ToInt64(dt.Rows[0]["printcustomizePK"]) == 0)
                {
                    Public.PrintCustomize.PCMain frm = new Public.PrintCustomize.PCMain("CylaNoFactor", factorPK);
                    frm.ShowDialog();
                }
                else
                {
                    DataTable dt2 = new DataTable();
                    // The printCustomize row is matched on both its pk and fpCode1.
                    dt2 = Public.DBManagement.MainAction.PublicSelect("select * from printCustomize where pk= " + dt.Rows[0]["printCustomizePK"]?.ToString() + " and fpCode = " + fpCode1.ToString());

                    // A stored row whose fileName matches a built-in template, compared in
                    // lowercase, reuses that layout's own print method. It passes true and the
                    // printCustomizePK so the method prints with that stored customization.
                    if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portrate.mrt")
                    {
                        // The customized A5 portrait call keeps true in the ninth argument, the
                        // same as the button preview.
                        Public.Class1.PrintFactorSimpleA5Portrate(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "",true, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithserial.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerial(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea5portratewithseriallandscape.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA5PortrateWithSerialLandscape(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "daraeea4landscape.mrt")
                    {
                        Public.Class1.PrintFacbelleVaneeA4Landscape(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4portrate.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Portrate(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else if (dt2.Rows[0]["fileName"].ToString().ToLower() == "simplea4landscape2.mrt")
                    {
                        Public.Class1.PrintFactorSimpleA4Landscape2(factorPK, printType, fpCode1, "mainformfactor", 1, true, Convert.ToInt64(dt.Rows[0]["printCustomizePK"]), "", false, printerName);
                    }
                    else
                    {
                        // Any other file name is treated as a separate report. Its stored bytes
                        // are written to the temp folder under StartupPath. DataTable column
                        // lookup ignores case, so 'filename' and 'fileName' read the same column.
                        Public.Class1.ConvertByteToFile(Application.StartupPath + "\\temp\\", dt2.Rows[0]["filename"].ToString(), (byte[])dt2.Rows[0]["ReportFile"]);
                        // The source name passed to the report printer depends on
                        // PublicVars.customizeName: 'cylano', in any letter case, selects
                        // 'CylaNoFactor', and anything else selects 'publicFactor'.
                        if (Public.PublicVars.customizeName.ToLower() == "cylano")
                        {
                            Public.Class1.PrintCustomize(factorPK, printType, fpCode1, "CylaNoFactor", 1, Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString(), "");
                        }
                        else
                        {
                            Public.Class1.PrintCustomize(factorPK, printType, fpCode1, "publicFactor", 1, Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString(), "");
                        }
                        // The temp copy is deleted only after the print call returns. For example,
                        // a stored report1.mrt exists as temp\report1.mrt only while it prints.
                        File.Delete(Application.StartupPath + "\\temp\\" + dt2.Rows[0]["fileName"].ToString());
                    }
                }

            }
        }
    }
}
