/*
 * Exports rows from the form's data grids into a Jet (Access) database file the user picks,
 * replacing the contents of a detail table each time. Each of the four methods opens the chosen
 * file over OLE DB and deletes every row from its target table. It then walks its grid row by row,
 * shortens the identity and address fields, and inserts one row per grid row through positional
 * parameters. DoActionUID and DoActionUIDBForoosh fill Foroush_Detail from grid1 and grid4, while
 * DoActionUIDKharid and DoActionUIDBKharid fill Kharid_Detail from grid3 and grid5. All four share
 * progressBar1, which is shown during the loop and hidden when the connection closes.
 */
using System;
using System.CodeDom;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection.Emit;
namespace Public.MoamelatFasli
{
    public partial class MF2 : Form
    {
        /// <summary>
        /// Sale export from grid1 into Foroush_Detail; because the table is emptied before the
        /// loop, the file ends up holding only the rows currently in grid1.
        /// </summary>
        private void DoActionUID()//يو آي دي فروش دي
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            // The Jet 4.0 provider opens an Access database file; Data Source is the path returned
            // by the dialog's FileName.
            OleDbConnection cnnxls = new OleDbConnection("Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName);
            cnnxls.Open();

            // Deleting every existing row first makes the export a full replacement rather than an
            // append, and CommandTimeout 0 lets the delete run without a time limit on a large
            // table.
            OleDbCommand deletCmd = new OleDbCommand("delete from Foroush_Detail", cnnxls);
            deletCmd.CommandTimeout = 0;
            deletCmd.ExecuteNonQuery();
            deletCmd.Dispose();

            string strAddress = string.Empty;
            string strPostalCode = string.Empty;
            string strAconomicCode = string.Empty;
            string strMelliCode = string.Empty;
            string commandStr = string.Empty;

            // The bar's range is the grid's row count; inside the loop its value is set to the
            // current index, so it advances once per inserted row.
            this.progressBar1.Maximum = this.grid1.Rows.Count;
            this.progressBar1.Visible = true;

            for (int i = 0; i < this.grid1.Rows.Count; i++)
            {
                // Postal code keeps at most its first 10 characters: a 12-character value is
                // stored as its first 10, while a value of 10 or fewer passes unchanged.
                // Value.ToString() here needs a non-null cell.
                strPostalCode = this.grid1["postalCode", i].Value.ToString();
                if (strPostalCode.Length > 10)
                {
                    strPostalCode = strPostalCode.Substring(0, 10);
                }

                // Addresses longer than 80 characters are cut to their first 79, so a 95-character
                // address is stored as 79 characters, while an address of exactly 80 is kept
                // whole.
                strAddress = this.grid1["address", i].Value.ToString();
                if (strAddress.Length > 80)
                {
                    strAddress = strAddress.Substring(0, 79);
                }

                // Economic code keeps at most 12 characters, using the same cut-from-the-start
                // rule as the postal code.
                strAconomicCode = this.grid1["eqtesadiCode", i].Value.ToString();
                if (strAconomicCode.Length > 12)
                {
                    strAconomicCode = strAconomicCode.Substring(0, 12);
                }

                // National code keeps at most 11 characters; shorter values are passed as they
                // are.
                strMelliCode = this.grid1["melliCode", i].Value.ToString();
                if (strMelliCode.Length > 11)
                {
                    strMelliCode= strMelliCode.Substring(0, 11);
                }
                progressBar1.Value = i;
                
                    // The column list names 21 columns but has only 20 placeholders: SayerAvarez
                    // is written as the literal '0' and so takes no entry in the values array. OLE
                    // DB binds '?' markers by position, so the array below must list values in
                    // exactly the column order, with that literal skipped.
                    commandStr = "insert into foroush_detail(kalatype,KalaKhadamatName,Price,MaliatArzeshAfzoodeh,HCKharidarTypeCode,KharidarPostCode,KharidarPerCityCode,KharidarTell,KharidarAddress,KharidarName,KharidarLastNameSherkatName,KharidarEconomicNO,KharidarNationalCode,StateCode,CityCode,FactorNo,FactorDate,SayerAvarez,TakhfifPrice,HCKharidarType1Code,MaliatMaksoore) " +
                    "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'0',?,?,?)";
                // Price, tax and discount come from each cell's Tag rather than its displayed
                // Value. MaliatArzeshAfzoodeh gets the sum of the maliat and avarez Tags, so Tags
                // of 90 and 10 give "100". Convert.ToString turns a null cell into an empty
                // string, while the entries read through Value.ToString() need a non-null cell.
                object[] values = new object[]
                {
                    Convert.ToString(this.grid1["productType", i].Value),
                    this.grid1["name", i].Value.ToString().Trim(),
                    this.grid1["price", i].Tag.ToString().Trim(),
                    (Convert.ToDouble(this.grid1["maliat", i].Tag) + Convert.ToDouble(this.grid1["avarez", i].Tag)).ToString(),
                    Convert.ToString(this.grid1["customerType", i].Value),
                    strPostalCode,
                    this.grid1["telPishNo", i].Value.ToString().Trim(),
                    this.grid1["tel", i].Value.ToString().Trim(),
                    strAddress,
                    this.grid1["buyerName", i].Value.ToString().Trim(),
                    this.grid1["buyerFamily", i].Value.ToString().Trim(),
                    strAconomicCode,
                    strMelliCode,
                    Convert.ToString(this.grid1["ostanCode", i].Value),
                    Convert.ToString(this.grid1["cityCode", i].Value),
                    this.grid1["factorNo", i].Value.ToString().Trim(),
                    this.grid1["factorDate", i].Value.ToString().Trim(),
                    this.grid1["takhfifPrice", i].Tag.ToString().Trim(),
                    this.grid1["buyerType", i].Value.ToString().Trim(),
                    this.grid1["maliatMaksoore", i].Value.ToString().Trim()
                };

                    // A fresh command per row keeps the parameter list at exactly 20 entries;
                    // reusing one command would keep appending the parameters of earlier rows.
                    OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnnxls;
                cmd.CommandText = commandStr;
                foreach (object value in values)
                {
                    // The OLE DB provider ignores the name "?"; only the order in which parameters
                    // are added decides which placeholder each value fills.
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            // The connection closes only after every row has been inserted, and the progress bar
            // is hidden after that.
            cnnxls.Close();
            this.progressBar1.Visible = false;
            Class1.SuccessMessage();
        }
        /// <summary>
        /// Purchase counterpart of DoActionUID: it reads grid3, whose column names end in 3, and
        /// fills kharid_Detail, writing the Foroushande columns in place of the Kharidar ones.
        /// </summary>
        private void DoActionUIDKharid()//يو آي دي خريد دي
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            OleDbConnection cnnxls = new OleDbConnection("Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName);
            cnnxls.Open();

            // Emptying kharid_Detail first means the file receives only grid3's current rows.
            OleDbCommand deletCmd = new OleDbCommand("delete from kharid_Detail", cnnxls);
            deletCmd.CommandTimeout = 0;
            deletCmd.ExecuteNonQuery();
            deletCmd.Dispose();

            string strAddress = string.Empty;
            string strPostalCode = string.Empty;
            string strAconomicCode = string.Empty;
            string strMelliCode = string.Empty;
            string commandStr = string.Empty;

            this.progressBar1.Maximum = this.grid3.Rows.Count;
            this.progressBar1.Visible = true;

            for (int i = 0; i < this.grid3.Rows.Count; i++)
            {
                strPostalCode = this.grid3["postalCode3", i].Value.ToString();
                if (strPostalCode.Length > 10)
                {
                    strPostalCode = strPostalCode.Substring(0, 10);
                }

                strAddress = this.grid3["address3", i].Value.ToString();
                if (strAddress.Length > 80)
                {
                    strAddress = strAddress.Substring(0, 79);
                }

                strAconomicCode = this.grid3["eqtesadiCode3", i].Value.ToString();
                if (strAconomicCode.Length > 12)
                {
                    strAconomicCode = strAconomicCode.Substring(0, 12);
                }

                strMelliCode = this.grid3["melliCode3", i].Value.ToString();
                if (strMelliCode.Length > 11)
                {
                    strMelliCode = strMelliCode.Substring(0, 11);
                }

                progressBar1.Value = i;
                
                    // Both SayerAvarez and TakhfifPrice are literal '0' here, so 21 columns take
                    // 19 placeholders and the values array has no discount entry. The buyerName3
                    // and buyerFamily3 cells feed the Foroushande name columns.
                    commandStr = "insert into kharid_detail(kalatype,KalaKhadamatName,Price,MaliatArzeshAfzoodeh,HCForoushandeTypeCode,ForoushandePostCode,ForoushandePerCityCode,ForoushandeTell,ForoushandeAddress,ForoushandeName,ForoushandeLastNameSherkatName,ForoushandeEconomicNO,ForoushandeNationalCode,StateCode,CityCode,FactorNo,FactorDate,SayerAvarez,TakhfifPrice,HCForoushandeType1Code,MaliatMaksoore) " +
                    "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'0','0',?,?)";
                // This array follows the same order rule as the sale export: 19 values matching
                // the placeholders from left to right, with the tax entry built as the sum of the
                // maliat3 and avarez3 Tags.
                object[] values = new object[]
                {
                    Convert.ToString(this.grid3["productType3", i].Value),
                    this.grid3["name3", i].Value.ToString().Trim(),
                    this.grid3["price3", i].Tag.ToString().Trim(),
                    (Convert.ToDouble(this.grid3["maliat3", i].Tag) + Convert.ToDouble(this.grid3["avarez3", i].Tag)).ToString().Trim(),
                    Convert.ToString(this.grid3["customerType3", i].Value),
                    strPostalCode,
                    this.grid3["telPishNo3", i].Value.ToString().Trim(),
                    this.grid3["tel3", i].Value.ToString().Trim(),
                    strAddress,
                    this.grid3["buyerName3", i].Value.ToString().Trim(),
                    this.grid3["buyerFamily3", i].Value.ToString().Trim(),
                    strAconomicCode,
                    strMelliCode,
                    Convert.ToString(this.grid3["ostanCode3", i].Value),
                    Convert.ToString(this.grid3["cityCode3", i].Value),
                    this.grid3["factorNo3", i].Value.ToString().Trim(),
                    this.grid3["factorDate3", i].Value.ToString().Trim(),
                    this.grid3["buyerType3", i].Value.ToString().Trim(),
                    this.grid3["maliatMaksoore3", i].Value.ToString().Trim()
                };

                    OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnnxls;
                cmd.CommandText = commandStr;
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            cnnxls.Close();
            this.progressBar1.Visible = false;
            Class1.SuccessMessage();
        }
        /// <summary>
        /// This variant reads grid4 and also writes into Foroush_Detail, emptying it first. Running
        /// it after DoActionUID on the same file replaces grid1's rows with grid4's, and the
        /// reverse holds too.
        /// </summary>
        private void DoActionUIDBForoosh()//بدهكاري يو آي دي فروش دي
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            OleDbConnection cnnxls = new OleDbConnection("Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName);
            cnnxls.Open();

            OleDbCommand deletCmd = new OleDbCommand("delete from Foroush_Detail", cnnxls);
            deletCmd.CommandTimeout = 0;
            deletCmd.ExecuteNonQuery();
            deletCmd.Dispose();

            string strAddress = string.Empty;
            string strPostalCode = string.Empty;
            string strAconomicCode = string.Empty;
            string strMelliCode = string.Empty;
            string commandStr = string.Empty;

            this.progressBar1.Maximum = this.grid4.Rows.Count;
            this.progressBar1.Visible = true;

            for (int i = 0; i < this.grid4.Rows.Count; i++)
            {
                strPostalCode = this.grid4["postalCode4", i].Value.ToString();
                if (strPostalCode.Length > 10)
                {
                    strPostalCode = strPostalCode.Substring(0, 10);
                }

                strAddress = this.grid4["address4", i].Value.ToString();
                if (strAddress.Length > 80)
                {
                    strAddress = strAddress.Substring(0, 79);
                }

                strAconomicCode = this.grid4["eqtesadiCode4", i].Value.ToString();
                if (strAconomicCode.Length > 12)
                {
                    strAconomicCode = strAconomicCode.Substring(0, 12);
                }

                strMelliCode = this.grid4["melliCode4", i].Value.ToString();
                if (strMelliCode.Length > 11)
                {
                    strMelliCode = strMelliCode.Substring(0, 11);
                }

                progressBar1.Value = i;
                
                    // BargashtType is added with the literal -1, and SayerAvarez and TakhfifPrice
                    // are fixed at '0', leaving 19 placeholders for 22 columns.
                    commandStr = "insert into Foroush_Detail(kalatype,KalaKhadamatName,Price,MaliatArzeshAfzoodeh,HCKharidarTypeCode,KharidarPostCode,KharidarPerCityCode,KharidarTell,KharidarAddress,KharidarName,KharidarLastNameSherkatName,KharidarEconomicNO,KharidarNationalCode,StateCode,CityCode,FactorNo,FactorDate,SayerAvarez,TakhfifPrice,HCKharidarType1Code,MaliatMaksoore,BargashtType) " +
                    "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'0','0',?,?,-1)";
                // Nineteen values in column order. The discount cell is not read, since
                // TakhfifPrice is a literal in the SQL.
                object[] values = new object[]
                {
                    Convert.ToString(this.grid4["productType4", i].Value),
                    this.grid4["name4", i].Value.ToString().Trim(),
                    this.grid4["price4", i].Tag.ToString().Trim(),
                    (Convert.ToDouble(this.grid4["maliat4", i].Tag) + Convert.ToDouble(this.grid4["avarez4", i].Tag)).ToString().Trim(),
                    Convert.ToString(this.grid4["customerType4", i].Value),
                    strPostalCode,
                    this.grid4["telPishNo4", i].Value.ToString().Trim(),
                    this.grid4["tel4", i].Value.ToString().Trim(),
                    strAddress,
                    this.grid4["buyerName4", i].Value.ToString().Trim(),
                    this.grid4["buyerFamily4", i].Value.ToString().Trim(),
                    strAconomicCode,
                    strMelliCode,
                    Convert.ToString(this.grid4["ostanCode4", i].Value),
                    Convert.ToString(this.grid4["cityCode4", i].Value),
                    this.grid4["factorNo4", i].Value.ToString().Trim(),
                    this.grid4["factorDate4", i].Value.ToString().Trim(),
                    this.grid4["buyerType4", i].Value.ToString().Trim(),
                    this.grid4["maliatMaksoore4", i].Value.ToString().Trim()
                };

                    OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnnxls;
                cmd.CommandText = commandStr;
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            cnnxls.Close();
            this.progressBar1.Visible = false;
            Class1.SuccessMessage();
        }
        /// <summary>
        /// Purchase counterpart of DoActionUIDBForoosh: grid5 into Kharid_Detail after emptying
        /// that table, with every row marked BargashtType -1.
        /// </summary>
        private void DoActionUIDBKharid()//بدهكاري يو آي دي خريد دي
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            OleDbConnection cnnxls = new OleDbConnection("Provider = Microsoft.Jet.OLEDB.4.0;Data Source=" + ofd.FileName);
            cnnxls.Open();

            // This delete clears the same table as DoActionUIDKharid, so whichever of the two runs
            // last decides the file's Kharid_Detail rows.
            OleDbCommand deletCmd = new OleDbCommand("delete from Kharid_Detail", cnnxls);
            deletCmd.CommandTimeout = 0;
            deletCmd.ExecuteNonQuery();
            deletCmd.Dispose();

            string strAddress = string.Empty;
            string strPostalCode = string.Empty;
            string strAconomicCode = string.Empty;
            string strMelliCode = string.Empty;
            string commandStr = string.Empty;

            this.progressBar1.Maximum = this.grid5.Rows.Count;
            this.progressBar1.Visible = true;

            for (int i = 0; i < this.grid5.Rows.Count; i++)
            {
                strPostalCode = this.grid5["postalCode5", i].Value.ToString();
                if (strPostalCode.Length > 10)
                {
                    strPostalCode = strPostalCode.Substring(0, 10);
                }

                strAddress = this.grid5["address5", i].Value.ToString();
                if (strAddress.Length > 80)
                {
                    strAddress = strAddress.Substring(0, 79);
                }

                strAconomicCode = this.grid5["eqtesadiCode5", i].Value.ToString();
                if (strAconomicCode.Length > 12)
                {
                    strAconomicCode = strAconomicCode.Substring(0, 12);
                }

                strMelliCode = this.grid5["melliCode5", i].Value.ToString();
                if (strMelliCode.Length > 11)
                {
                    strMelliCode = strMelliCode.Substring(0, 11);
                }

                progressBar1.Value = i;
                    // The insert has the same shape as the grid4 one but targets the seller
                    // columns of Kharid_Detail: 22 columns, three literals (two '0' and one -1)
                    // and 19 placeholders.
                    commandStr = "insert into Kharid_Detail(kalatype,KalaKhadamatName,Price,MaliatArzeshAfzoodeh,HCForoushandeTypeCode,ForoushandePostCode,ForoushandePerCityCode,ForoushandeTell,ForoushandeAddress,ForoushandeName,ForoushandeLastNameSherkatName,ForoushandeEconomicNO,ForoushandeNationalCode,StateCode,CityCode,FactorNo,FactorDate,SayerAvarez,TakhfifPrice,HCForoushandeType1Code,MaliatMaksoore,BargashtType) " +
                    "values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'0','0',?,?,-1)";
                object[] values = new object[]
                {
                    Convert.ToString(this.grid5["productType5", i].Value),
                    this.grid5["name5", i].Value.ToString().Trim(),
                    this.grid5["price5", i].Tag.ToString().Trim(),
                    (Convert.ToDouble(this.grid5["maliat5", i].Tag) + Convert.ToDouble(this.grid5["avarez5", i].Tag)).ToString().Trim(),
                    Convert.ToString(this.grid5["customerType5", i].Value),
                    strPostalCode,
                    this.grid5["telPishNo5", i].Value.ToString().Trim(),
                    this.grid5["tel5", i].Value.ToString().Trim(),
                    strAddress,
                    this.grid5["buyerName5", i].Value.ToString().Trim(),
                    this.grid5["buyerFamily5", i].Value.ToString().Trim(),
                    strAconomicCode,
                    strMelliCode,
                    Convert.ToString(this.grid5["ostanCode5", i].Value),
                    Convert.ToString(this.grid5["cityCode5", i].Value),
                    this.grid5["factorNo5", i].Value.ToString().Trim(),
                    this.grid5["factorDate5", i].Value.ToString().Trim(),
                    this.grid5["buyerType5", i].Value.ToString().Trim(),
                    this.grid5["maliatMaksoore5", i].Value.ToString().Trim()
                };

                    // A new command is built per row, and its parameters are added in array order
                    // so each '?' takes the matching grid5 value.
                    OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = cnnxls;
                cmd.CommandText = commandStr;
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            // After the last row is inserted the file is closed, the bar is hidden and
            // Class1.SuccessMessage is called.
            cnnxls.Close();
            this.progressBar1.Visible = false;
            Class1.SuccessMessage();
        }
    }
}
