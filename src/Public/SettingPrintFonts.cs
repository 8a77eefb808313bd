/*
 * Lets the user set per-column print styling (active flag, font, font and background colours,
 * vertical and horizontal alignment, grow, border and height) for one report, chosen by the source
 * and printCode passed to the constructor, and stores it in the settingPrintFont table for the
 * current PublicVars.fpCode. When the form is shown, LoadReport opens and compiles the matching
 * report file, lists the columns of its first data source in grid1, and fills a set of parallel
 * string arrays from the database or from defaults. GridSelect and GetInfo copy the current row's
 * array entries into the edit panel, and every edit handler writes back to the arrays at
 * grid1.CurrentCell.RowIndex, so grid row i must always match array index i. Nothing reaches the
 * database until the save button or F2: it validates active columns, deletes every stored row for
 * this report and fpCode, then inserts one row per column along with a user-history record.
 */
using System;
using System.Windows.Forms;
using Public.DBManagement;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
namespace Public
{
    public partial class SettingPrintFonts : Form
    {
        /// <summary>
        /// Each data-source column's Name, stored as colName; the grid shows the column's Alias
        /// instead.
        /// </summary>
        string[] names;
        /// <summary>
        /// Together with printCode, picks the report file in LoadReport and scopes both the lookup
        /// and the delete done on save.
        /// </summary>
        string source;
        /// <summary>
        /// Selected vertical alignment button: 1, 2 or 3 for buttonX3, buttonX2 and buttonX4.
        /// </summary>
        int wichBtn1;
        /// <summary>
        /// Selected horizontal alignment button: 1, 2 or 3 for buttonX5, buttonX8 and buttonX9.
        /// </summary>
        int wichBtn2;
        string printCode;
        /// <summary>
        /// This array and the ones below it, through height, are parallel. LoadReport sizes them
        /// all to the column count, and index i holds column i's value as a string, such as "1" or
        /// "0" for flags and "0" to "255" for colour parts.
        /// </summary>
        string[] active;
        string[] fcA;
        /// <summary>
        /// Text from Color.ToString; the save checks only that it is not empty, and the separate A,
        /// R, G and B arrays carry the actual colour.
        /// </summary>
        string[] fColor;
        string[] fcR;
        string[] fcG;
        string[] fcB;
        string[] bColor;
        string[] bcA;
        string[] bcR;
        string[] bcG;
        string[] bcB;
        string[] fName;
        string[] fType;
        string[] fSize;
        string[] fItalic;
        string[] vAlign;
        string[] hAlign;
        string[] grow;
        string[] border;
        string[] height;
        /// <summary>
        /// These fields hold copies of the current row's font and colour values. GetInfo fills them
        /// only when that row already has a font name.
        /// </summary>
        string fontType;
        string fontSize;
        string fontItalic;
        int fontColorA;
        int fontColorR;
        int fontColorG;
        int fontColorB;
        int backColorA;
        int backColorR;
        int backColorG;
        int backColorB;
         /// <summary>
         /// Both values are stored before InitializeComponent, and LoadReport calls ToLower on
         /// each, so a null value ends loading with an exception message.
         /// </summary>
         public SettingPrintFonts(string source, string printCode)
        {
            this.source = source;
            this.printCode = printCode;
            InitializeComponent();
        }
         private void SettingPrintFonts_Load(object sender, EventArgs e)
         {

             // The grid goes to Class1.GridTemplate with "public"; the window title then gets the
             // fpName and userName appended, each after a dash.
             Class1 cs = new Class1();
             cs.GridTemplate(grid1, "public");
             this.Text = this.Text + "-" + PublicVars.fpName +"-" + PublicVars.userName;
             
         }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs once, from Shown. It loads the report for source/printCode, builds one grid row per
        /// column of the first data source, and fills the parallel arrays from settingPrintFont or
        /// from defaults.
        /// </summary>
        private void LoadReport()
        {

            try
            {
                Stimulsoft.Report.StiReport sr = new Stimulsoft.Report.StiReport();
                // Each branch tests a different lower-cased source/printCode pair, so at most one
                // file is loaded, from a path under Application.StartupPath; a pair that matches
                // none loads nothing.
                if (source.ToLower() == "bedehkarangrid" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\bedehkaran.mrt");
                }
                if (source.ToLower() == "bedehkarangrid" && printCode.ToLower() == "a5portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\BedehkaranA5.mrt");
                }
                if (source.ToLower() == "bestankarangrid" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\bestankaran.mrt");
                }
                if (source.ToLower() == "bestankarangrid" && printCode.ToLower() == "a5portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\BestankaranA5.mrt");
                }
                if (source.ToLower() == "contactactionhistory" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\ContactActionHistory.mrt");
                }
                if (source.ToLower() == "mainformfactor" && printCode.ToLower() == "a5portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\SelleTra\\simplea5portrate.mrt");
                }
                if (source.ToLower() == "mainformfactor" && printCode.ToLower() == "a5portratewithserial")
                {
                    sr.Load(Application.StartupPath + "\\print\\SelleTra\\simplea5portrateWithSerial.mrt");
                }
                if (source.ToLower() == "mainformfactor" && printCode.ToLower() == "simplea4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\SelleTra\\simplea4portrate.mrt");
                }
                if (source.ToLower() == "mojoodianbar" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\SelleTra\\MojoodiAnbar.mrt");
                }
                if (source.ToLower() == "tajmieegrid" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\reports\\tajmiee\\tajmiee.mrt");
                }
                if (source.ToLower() == "showmanfistartup" && printCode.ToLower() == "a4portrate")
                {
                    sr.Load(Application.StartupPath + "\\print\\public\\showManfiStartup.mrt");
                }
                if (source.ToLower() == "mainformfactor" && printCode.ToLower() == "simplea4landscape2")
                {
                    sr.Load(Application.StartupPath + "\\print\\SelleTra\\simplea4Landscape2.mrt");
                }
                if (source.ToLower() == "sandoqmain" && printCode.ToLower() == "form1")
                {
                    sr.Load(Application.StartupPath + "\\print\\evbera\\evbera1.mrt");
                }
                if (source.ToLower() == "sandoqmain" && printCode.ToLower() == "form2")
                {
                    sr.Load(Application.StartupPath + "\\print\\evbera\\evbera2.mrt");
                }
                

                

                // Only the first data source is read after compiling. When the report has none,
                // the arrays stay null, and GridSelect checks for this and returns at once.
                sr.Compile();
                if (sr.DataSources.Count > 0)
                {
                    // Every array gets the same length, the column count, which is also the number
                    // of grid rows added below.
                    active = new string[sr.DataSources[0].Columns.Count];
                     fColor = new string[sr.DataSources[0].Columns.Count];
                     fcA = new string[sr.DataSources[0].Columns.Count];
                     fcR = new string[sr.DataSources[0].Columns.Count];
                     fcG = new string[sr.DataSources[0].Columns.Count];
                     fcB = new string[sr.DataSources[0].Columns.Count];
                     bColor = new string[sr.DataSources[0].Columns.Count];
                     bcA = new string[sr.DataSources[0].Columns.Count];
                     bcR = new string[sr.DataSources[0].Columns.Count];
                     bcG = new string[sr.DataSources[0].Columns.Count];
                     bcB = new string[sr.DataSources[0].Columns.Count];
                     fName = new string[sr.DataSources[0].Columns.Count];
                     fType = new string[sr.DataSources[0].Columns.Count];
                     fSize = new string[sr.DataSources[0].Columns.Count];
                     fItalic = new string[sr.DataSources[0].Columns.Count];
                     vAlign = new string[sr.DataSources[0].Columns.Count];
                     hAlign = new string[sr.DataSources[0].Columns.Count];
                     grow = new string[sr.DataSources[0].Columns.Count];
                     border = new string[sr.DataSources[0].Columns.Count];
                     height = new string[sr.DataSources[0].Columns.Count];
                     names = new string[sr.DataSources[0].Columns.Count];

                    // Rows.Add(count) appends that many empty rows in one call, so row i matches
                    // array index i as long as the grid started empty.
                    grid1.Rows.Add(sr.DataSources[0].Columns.Count);
                    for (int i = 0; i < sr.DataSources[0].Columns.Count; i++)
                    {
                        names[i] = sr.DataSources[0].Columns[i].Name;
                        // The grid shows the Alias, but names[i] keeps the Name, and the Name is
                        // the key used in the query below and in the saved colName.
                        grid1.Rows[i].Cells[0].Value = sr.DataSources[0].Columns[i].Alias;
                        DataTable dst = new DataTable();
                        // Looks up one column's stored settings by column Name, source, printCode
                        // and fpCode; text values pass through SqlText, while fpCode is appended
                        // as it is. If several rows match, only the first is used.
                        dst = DBManagement.MainAction.PublicSelect("select * from settingPrintFont where colName = '" + SqlText(sr.DataSources[0].Columns[i].Name) + "' and source = '" + SqlText(source) + "' and printCode = '" + SqlText(printCode) + "' and fpCode = " + PublicVars.fpCode);
                        // Defaults for a column with no stored row: inactive, no font or colours,
                        // Regular 12, all colour parts 0, both alignments 3, no grow, no border,
                        // height 0.8. The empty fName makes GetInfo show a blank panel for it.
                        if (dst.Rows.Count < 1)
                        {
                            fName[i] = "";
                            fColor[i] = "";
                            bColor[i] = "";
                            fType[i] = "Regular";
                            fSize[i] = "12";
                            fItalic[i] = "False";
                            fcA[i] = "0";
                            fcR[i] = "0";
                            fcG[i] = "0";
                            fcB[i] = "0";
                            bcA[i] = "0";
                            bcR[i] = "0";
                            bcG[i] = "0";
                            bcB[i] = "0";
                            active[i] = "0";
                            vAlign[i] = "3";
                            hAlign[i] = "3";
                            grow[i] = "0";
                            border[i] = "0";
                            height[i] = "0.8";
                        }
                        else
                        {
                            // Every value is kept as a string through ToString. A DBNull field
                            // becomes an empty string, which the save treats as missing for active
                            // columns.
                            fName[i] = dst.Rows[0]["fontName"].ToString();
                            fColor[i] = dst.Rows[0]["color"].ToString();
                            bColor[i] = dst.Rows[0]["backcolor"].ToString();
                            fType[i] = dst.Rows[0]["fonttype"].ToString();
                            fSize[i] = dst.Rows[0]["fontSize"].ToString();
                            fItalic[i] = dst.Rows[0]["fontItalic"].ToString();
                            fcA[i] = dst.Rows[0]["colorA"].ToString();
                            fcR[i] = dst.Rows[0]["colorR"].ToString();
                            fcG[i] = dst.Rows[0]["colorG"].ToString();
                            fcB[i] = dst.Rows[0]["colorB"].ToString();
                            bcA[i] = dst.Rows[0]["backColorA"].ToString();
                            bcR[i] = dst.Rows[0]["backColorR"].ToString();
                            bcG[i] = dst.Rows[0]["backColorG"].ToString();
                            bcB[i] = dst.Rows[0]["backColorB"].ToString();
                            active[i] = dst.Rows[0]["active"].ToString();
                            vAlign[i] = dst.Rows[0]["valign"].ToString();
                            hAlign[i] = dst.Rows[0]["halign"].ToString();
                            grow[i] = dst.Rows[0]["canGrow"].ToString();
                            border[i] = dst.Rows[0]["hasBorder"].ToString();
                            height[i] = dst.Rows[0]["height"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, such as an unreadable report file or a database error, ends
                // loading with only a message, and the arrays may be left partly filled.
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Copies the current row's array values into the edit panel. A row with an empty font name
        /// gets a cleared panel; any other row gets its font, colours, alignment, flags and height
        /// shown.
        /// </summary>
        private void GetInfo()
        {
            try
            {
                if (fName[grid1.CurrentCell.RowIndex] == string.Empty)
                {    
                    // Setting Checked raises CheckedChanged only when the value actually changes,
                    // and that handler writes the same flag back to this row's array.
                    if (active[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox7.Checked = true;
                    }
                    else
                    {
                        checkBox7.Checked = false;
                    }

                    if (grow[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox3.Checked = true;
                    }
                    else
                    {
                        checkBox3.Checked = false;
                    }

                    if (border[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox1.Checked = true;
                    }
                    else
                    {
                        checkBox1.Checked = false;
                    }
                    // The font label is emptied, both colour swatches become transparent, and none
                    // of the six alignment buttons is highlighted. The height box and the cached
                    // font fields keep whatever they held before.
                    label29.Tag = string.Empty;
                    label29.Text = string.Empty;
                    label28.Tag = string.Empty;
                    label28.BackColor = Color.Transparent;
                    label3.Tag = string.Empty;
                    label3.BackColor = Color.Transparent;
                    buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                    buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                    buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                    buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                    buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                    buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
                }
                else
                {
                    label29.Tag = fName[grid1.CurrentCell.RowIndex];
                    label29.Text = fName[grid1.CurrentCell.RowIndex] + " - " + fType[grid1.CurrentCell.RowIndex] + " " + fSize[grid1.CurrentCell.RowIndex];
                    label28.Tag = fColor[grid1.CurrentCell.RowIndex];
                    // Rebuilds the swatch from the stored parts, e.g. "255","0","0","255" gives
                    // opaque blue. An empty or non-numeric part makes Convert.ToInt16 throw, which
                    // the catch below reports.
                    label28.BackColor = Color.FromArgb(Convert.ToInt16(fcA[grid1.CurrentCell.RowIndex]), Convert.ToInt16(fcR[grid1.CurrentCell.RowIndex]), Convert.ToInt16(fcG[grid1.CurrentCell.RowIndex]), Convert.ToInt16(fcB[grid1.CurrentCell.RowIndex]));
                    label3.Tag = bColor[grid1.CurrentCell.RowIndex];
                    label3.BackColor = Color.FromArgb(Convert.ToInt16(bcA[grid1.CurrentCell.RowIndex]), Convert.ToInt16(bcR[grid1.CurrentCell.RowIndex]), Convert.ToInt16(bcG[grid1.CurrentCell.RowIndex]), Convert.ToInt16(bcB[grid1.CurrentCell.RowIndex]));
                    fontType = fType[grid1.CurrentCell.RowIndex];
                    fontSize = fSize[grid1.CurrentCell.RowIndex];
                    fontItalic = fItalic[grid1.CurrentCell.RowIndex];
                    fontColorA = Convert.ToInt16(fcA[grid1.CurrentCell.RowIndex]);
                    fontColorR = Convert.ToInt16(fcR[grid1.CurrentCell.RowIndex]);
                    fontColorG = Convert.ToInt16(fcG[grid1.CurrentCell.RowIndex]);
                    fontColorB = Convert.ToInt16(fcB[grid1.CurrentCell.RowIndex]);
                    backColorA = Convert.ToInt16(bcA[grid1.CurrentCell.RowIndex]);
                    backColorR = Convert.ToInt16(bcR[grid1.CurrentCell.RowIndex]);
                    backColorG = Convert.ToInt16(bcG[grid1.CurrentCell.RowIndex]);
                    backColorB = Convert.ToInt16(bcB[grid1.CurrentCell.RowIndex]);

                    if (active[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox7.Checked = true;
                    }
                    else
                    {
                        checkBox7.Checked = false;
                    }

                    // All three vertical buttons are reset first, so at most one ends up
                    // highlighted. A stored value outside 1 to 3 leaves all three orange and
                    // wichBtn1 unchanged.
                    ClearButtons1();
                    if (vAlign[grid1.CurrentCell.RowIndex] == "1")
                    {
                        wichBtn1 = 1;
                        buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    if (vAlign[grid1.CurrentCell.RowIndex] == "2")
                    {
                        wichBtn1 = 2;
                        buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    if (vAlign[grid1.CurrentCell.RowIndex] == "3")
                    {
                        wichBtn1 = 3;
                        buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    // Horizontal alignment follows the same pattern with its own three buttons and
                    // wichBtn2.
                    ClearButtons2();
                    if (hAlign[grid1.CurrentCell.RowIndex] == "1")
                    {
                        wichBtn2 = 1;
                        buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    if (hAlign[grid1.CurrentCell.RowIndex] == "2")
                    {
                        wichBtn2 = 2;
                        buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    if (hAlign[grid1.CurrentCell.RowIndex] == "3")
                    {
                        wichBtn2 = 3;
                        buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
                    }
                    if (grow[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox3.Checked = true;
                    }
                    else
                    {
                        checkBox3.Checked = false;
                    }

                    if (border[grid1.CurrentCell.RowIndex] == "1")
                    {
                        checkBox1.Checked = true;
                    }
                    else
                    {
                        checkBox1.Checked = false;
                    }
                    // Setting Text raises nTextBox1_TextChanged, which writes the box's SimpleText
                    // back into height for this row.
                    nTextBox1.Text = height[grid1.CurrentCell.RowIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The report loads in Shown rather than Load, so the window is already visible while the
        /// file is compiled and the queries run. GridSelect then fills the panel for whichever row
        /// is current.
        /// </summary>
        private void SettingPrintFonts_Shown(object sender, EventArgs e)
        {
            grid1.Focus();
            grid1.Select();
            LoadReport();

            GridSelect();
        }

        private void label26_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the font dialog, then copies the dialog's Font into the current row's font arrays
        /// and the label.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            try
            {
                
                    fontDialog1.ShowDialog();
                    // The label shows name, style and size, for example "Tahoma Bold 12"; the Tag
                    // keeps only the name.
                    label29.Text = fontDialog1.Font.Name + " " + fontDialog1.Font.Style + " " + fontDialog1.Font.Size;
                    label29.Tag = fontDialog1.Font.Name;
                fName[grid1.CurrentCell.RowIndex] = fontDialog1.Font.Name;
                // Italic is stored as "True" or "False", which matches the "False" default
                // LoadReport uses.
                fItalic[grid1.CurrentCell.RowIndex] = fontDialog1.Font.Italic.ToString();
                fSize[grid1.CurrentCell.RowIndex] = fontDialog1.Font.Size.ToString();
                // Style.ToString gives the flag names, e.g. "Regular" or "Bold, Italic" for
                // combined styles.
                fType[grid1.CurrentCell.RowIndex] = fontDialog1.Font.Style.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the font colour for the current row. Cancelling the dialog returns before anything
        /// changes.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            label28.BackColor = colorDialog1.Color;
            label28.Tag = colorDialog1.Color;
            // Color.ToString gives text such as "Color [Red]" or "Color [A=255, R=10, G=20,
            // B=30]", and the four channel values are stored separately.
            fColor[grid1.CurrentCell.RowIndex] = colorDialog1.Color.ToString();
            fcA[grid1.CurrentCell.RowIndex] = colorDialog1.Color.A.ToString();
            fcR[grid1.CurrentCell.RowIndex] = colorDialog1.Color.R.ToString();
            fcG[grid1.CurrentCell.RowIndex] = colorDialog1.Color.G.ToString();
            fcB[grid1.CurrentCell.RowIndex] = colorDialog1.Color.B.ToString();
        }

        /// <summary>
        /// Sets the background colour for the current row in the same way as buttonX6_Click, using
        /// the background arrays and the label3 swatch.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            label3.BackColor = colorDialog1.Color;
            label3.Tag = colorDialog1.Color;
            bColor[grid1.CurrentCell.RowIndex] = colorDialog1.Color.ToString();
            bcA[grid1.CurrentCell.RowIndex] = colorDialog1.Color.A.ToString();
            bcR[grid1.CurrentCell.RowIndex] = colorDialog1.Color.R.ToString();
            bcG[grid1.CurrentCell.RowIndex] = colorDialog1.Color.G.ToString();
            bcB[grid1.CurrentCell.RowIndex] = colorDialog1.Color.B.ToString();
        }

        /// <summary>
        /// Turns all three vertical alignment buttons orange so the caller can then highlight just
        /// one.
        /// </summary>
        private void ClearButtons1()
        {
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        }

        /// <summary>
        /// Turns all three horizontal alignment buttons orange so the caller can then highlight
        /// just one.
        /// </summary>
        private void ClearButtons2()
        {
            buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        }
        /// <summary>
        /// Vertical alignment "1"; each of the six alignment handlers follows this pattern: record
        /// the button, clear its group, highlight itself, and store the code for the current row.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            wichBtn1 = 1;
            ClearButtons1();
            buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            vAlign[grid1.CurrentCell.RowIndex] = "1";
        }

        /// <summary>
        /// Vertical alignment "2".
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            wichBtn1 = 2;
            ClearButtons1();
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            vAlign[grid1.CurrentCell.RowIndex] = "2";
        }

        /// <summary>
        /// Vertical alignment "3", the same value LoadReport uses as the default.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            wichBtn1 = 3;
            ClearButtons1();
            buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            vAlign[grid1.CurrentCell.RowIndex] = "3";
        }

        /// <summary>
        /// Horizontal alignment "1".
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            wichBtn2 = 1;
            ClearButtons2();
            buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            hAlign[grid1.CurrentCell.RowIndex] = "1";
        }

        /// <summary>
        /// Horizontal alignment "2".
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            wichBtn2 = 2;
            ClearButtons2();
            buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            hAlign[grid1.CurrentCell.RowIndex] = "2";
        }

        /// <summary>
        /// Horizontal alignment "3", the same value LoadReport uses as the default.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            wichBtn2 = 3;
            ClearButtons2();
            buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            hAlign[grid1.CurrentCell.RowIndex] = "3";
        }

        /// <summary>
        /// Refreshes the panel for the current row, used from Shown and from mouse clicks on the
        /// grid.
        /// </summary>
        private void GridSelect()
        {
            // A null height means LoadReport never allocated the arrays, so there is nothing to
            // show; without a current cell there is no row index to read.
            if (height == null || grid1.CurrentCell == null)
            {
                return;
            }
            // If the row's height is empty, it takes the height box's current text before the
            // panel is refreshed, so the value shown and the value saved agree.
            if (height[grid1.CurrentCell.RowIndex] == string.Empty)
            {
                if (nTextBox1.SimpleText != string.Empty)
                {
                    height[grid1.CurrentCell.RowIndex] = nTextBox1.SimpleText;
                }
            }
            GetInfo();
        }
        /// <summary>
        /// Saves every column of this report. It first validates the arrays and returns on the
        /// first incomplete active column, before anything is deleted; only then does it replace
        /// all stored rows.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop covers every column, including rows the user never selected, so
                // defaults from LoadReport also go through the checks.
                for (int i = 0; i < fName.Length; i++)
                {
                    // Only active columns must be complete. Inactive columns skip every check
                    // below and are still saved with the values they hold, except that an empty
                    // height gets the default height.
                    if (active[i] == "0")
                    {
                        if (height[i] == string.Empty)
                        {
                            height[i] = "0.8";
                        }
                    }
                    else
                    {
                        // The checks run in a fixed order, and the first empty field found stops
                        // the whole save.
                        if (fName[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Moving the current cell only selects the row. The panel refreshes
                            // only on a mouse click or a navigation key, so it still shows the
                            // previous row.
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                        if (fColor[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                        if (bColor[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                        if (vAlign[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                        if (hAlign[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                        if (height[i] == string.Empty)
                        {
                            MessageBox.Show("اطلاعات مربوط به ستون '" + grid1["name", i].Value.ToString() + "' به طور کامل وارد نشده است، لطفا آن را کامل کنید ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            grid1.CurrentCell = grid1["name", i];
                            return;
                        }
                    }
                }
                // Every stored row for this source, printCode and fpCode is removed before
                // inserting, so columns no longer in the report are dropped. An exception after
                // this point leaves only the rows inserted so far, and the catch only shows the
                // message.
                DBManagement.MainAction.PublicIUD("delete from settingPrintFont where source = '" + SqlText(source) + "' and printCode = '" + SqlText(printCode) + "'" + " and fpCode = " + PublicVars.fpCode);
                
                for (int i = 0; i < fName.Length; i++)
                {
                    // Empty border and grow flags become "0" so that Convert.ToInt64 below does
                    // not fail on them.
                    if (border[i] == string.Empty)
                    {
                        border[i] = "0";
                    }
                    if (grow[i] == string.Empty)
                    {
                        grow[i] = "0";
                    }
                    // A user-history record is written for every column saved, not once per save.
                    DBManagement.MainDB.UsersHistory.Reset();
                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "ثبت قلم چاپ";
                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "SettingPrintFonts";
                    DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    // Reset clears whatever the previous column left in the shared
                    // SettingPrintFont record before the new values are set.
                    DBManagement.MainDB.SettingPrintFont.Reset();
                    // Numeric fields are parsed from the strings here; a non-numeric value throws
                    // and stops the loop partway through.
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_active = Convert.ToInt64(active[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_canGrow = Convert.ToInt64(grow[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_colName = names[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_color = fColor[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_colorA = Convert.ToInt64(fcA[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_colorB = Convert.ToInt64(fcB[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_colorG = Convert.ToInt64(fcG[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_colorR = Convert.ToInt64(fcR[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_backColor = bColor[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_backColorA = Convert.ToInt64(bcA[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_backColorB = Convert.ToInt64(bcB[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_backColorG = Convert.ToInt64(bcG[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_backColorR = Convert.ToInt64(bcR[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_fontItalic = fItalic[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_fontName = fName[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_fontSize = fSize[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_fontType = fType[i];
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_fpCode = PublicVars.fpCode;
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_hAlign = Convert.ToInt64(hAlign[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_height = Convert.ToDouble(height[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_printCode = printCode;
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_source = source;
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_vAlign = Convert.ToInt64(vAlign[i]);
                    DBManagement.MainDB.SettingPrintFont.SettingPrintFont_hasBorder = Convert.ToInt64(border[i]);
                    DBManagement.MainDB.SettingPrintFont.Insert(PublicVars.publicConString);
                }
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A mouse click anywhere on the grid refreshes the panel, including clicks that land on
        /// the row that was already current.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            GridSelect();
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Removes the background colour from the current row: all four stored parts become "0", so
        /// GetInfo later rebuilds a fully transparent colour.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            // The swatch and its Tag become Transparent, but the bColor text stays as it was, so a
            // column that had a background still passes the save check.
            label3.BackColor = Color. Transparent;
            label3.Tag = Color.Transparent;

            bcA[grid1.CurrentCell.RowIndex] = "0";
            bcR[grid1.CurrentCell.RowIndex] = "0";
            bcG[grid1.CurrentCell.RowIndex] = "0";
            bcB[grid1.CurrentCell.RowIndex] = "0";
            backColorA = Color.Transparent.A;
            backColorR = Color.Transparent.R;
            backColorG = Color.Transparent.G;
            backColorB = Color.Transparent.B;
            
        }

        /// <summary>
        /// The Up and Down arrows, Page Up, Page Down, Home and End refresh the panel from the
        /// keyboard, so the panel always shows the row that its edits are written to.
        /// </summary>
        private void grid1_KeyUp(object sender, KeyEventArgs e)
        {
            // By the time KeyUp fires, the grid has already moved its current cell, so GetInfo
            // reads the newly reached row.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End)
            {
                GetInfo();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees each key before the focused control does.
        /// </summary>
        private void SettingPrintFonts_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key code is passed to MainForm.CallHotWideKey first, whatever the key.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick runs the same validation and save as clicking the button.
                buttonX11.PerformClick();
            }
        }

        /// <summary>
        /// The height box is highlighted yellow while it has focus.
        /// </summary>
        private void nTextBox1_Enter(object sender, EventArgs e)
        {
            nTextBox1.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// The height box's background returns to white when focus leaves.
        /// </summary>
        private void nTextBox1_Leave(object sender, EventArgs e)
        {
            nTextBox1.BackColor = System.Drawing.Color.White;
        }

        private void nTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the save button; nothing is saved until that button is
            // pressed.
            if (e.KeyCode == Keys.Enter)
            {
                buttonX11.Focus();
            }
        }

        /// <summary>
        /// Stores the grow flag for the current row. This also runs when GetInfo sets Checked,
        /// which then writes back the value just read.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                grow[grid1.CurrentCell.RowIndex] = "1";
            }
            else
            {
                grow[grid1.CurrentCell.RowIndex] = "0";
            }
        }

        /// <summary>
        /// Stores the border flag for the current row, in the same way as the grow handler.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                border[grid1.CurrentCell.RowIndex] = "1";
            }
            else
            {
                border[grid1.CurrentCell.RowIndex] = "0";
            }
        }

        /// <summary>
        /// Stores the raw SimpleText for the current row on each change; it is parsed as a number
        /// only when saved.
        /// </summary>
        private void nTextBox1_TextChanged(object sender, EventArgs e)
        {
            height[grid1.CurrentCell.RowIndex] = nTextBox1.SimpleText;
        }

        /// <summary>
        /// Stores the active flag. Only rows with "1" go through the save's completeness checks.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox7.Checked)
            {
                active[grid1.CurrentCell.RowIndex] = "1";
            }
            else
            {
                active[grid1.CurrentCell.RowIndex] = "0";
            }
        }
    }
}
