/*
 * Partial code of the products form: it clears the check marks on grid7, refreshes details through
 * getInfo whenever grid1 gets a key release or mouse click, and packs the rows of grid8 into one
 * delimited feature string.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Media;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using Stimulsoft.Report;
using Telerik.WinControls.Data;
using ComboBox = DevComponents.DotNetBar.Controls.ComboBoxEx;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using DataGridViewDateTimePickerColumn = DevComponents.DotNetBar.Controls.DataGridViewDateTimePickerColumn;

namespace Dossiers.Product
{
    public partial class Products : Form
    {
        /// <summary>
        /// Resets every grid7 row to a white background and an unchecked tik7 cell.
        /// </summary>
        private void UnTikGrid7()
        {
            for (int i = 0; i < grid7.Rows.Count; i++)
            {
                grid7.Rows[i].DefaultCellStyle.BackColor = Color.White;
                grid7["tik7", i].Value = false;
            }
        }
        /// <summary>
        /// Any key release in grid1 calls getInfo.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            getInfo();
        }
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            getInfo();
        }
        /// <summary>
        /// Rows whose name8 Tag is null or empty are skipped, so an empty grid8 returns an empty
        /// string.
        /// </summary>
        private string GetFeatures()
        {
            string Result = string.Empty; ;
            if (grid8.Rows.Count > 0)
            {
                string Arz = string.Empty;
                string ArzPrice = string.Empty;
                for (int i = 0; i < grid8.Rows.Count; i++)
                {

                    if (grid8["name8", i].Tag != null)
                    {
                        if (grid8["name8", i].Tag.ToString() != string.Empty)
                        {
                            // When arz8 has no Tag, both Arz values are reset, so the previous
                            // row's values do not carry over.
                            if (grid8["arz8", i].Tag == null)
                            {
                                Arz = string.Empty;
                                ArzPrice = string.Empty;
                            }
                            else
                            {
                                Arz = grid8["arz8", i].Value.ToString();
                                ArzPrice = grid8["arz8", i].Tag.ToString();
                            }
                            // Appends one block per row, such as name Tag "5", Value "Red", price
                            // Tag "100", no arz8 Tag and arzPrice Tag "0", which gives
                            // "#%#f5#nameRed#f#p100#p#$--0#$#%".
                            Result = Result + @"#%#f" + grid8["name8", i].Tag.ToString() +
                                                 "#name" + grid8["name8", i].Value.ToString() +
                                                 "#f" +
                                                 "#p" + grid8["price8", i].Tag.ToString() + "#p" +
                                                 "#$" + ArzPrice + "-" + Arz +
                                                 "-" + grid8["arzPrice8", i].Tag.ToString() + "#$" +
                                                 "#%";
                             

                        }


                    }


                }


            }

            return Result;



        }

    }
}
