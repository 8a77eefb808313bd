/*
 * Loads one saved invoice, chosen in comboBox2, into the form for editing, and keeps a
 * per-product, per-depot running stock figure. The selection handler first asks before it throws
 * away an unsaved new document with content. It then reads the header and body rows for the
 * current fpCode and factorType, and checks factorRH to lock or unlock the editing controls. Next
 * it fills the header controls, the grid3 extra items, the CylaNo header fields and three
 * pictures, and fills grid1 line by line with one more lookup per line. Last it recalculates
 * totals, and dontDoActions stays true from the start of loading until the end or the outer catch.
 * Two static helpers scan a DataGridView's visible columns, and SetCardexQuick inserts or adjusts
 * the cardexQuick remainQuantity according to the factor type.
 */
using Stimulsoft.Report.Export;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace Customization.CylaNo
{
    public partial class MainFormFactor : Form
    {
        /// <summary>
        /// The invoice key is taken from combo2PK[comboBox2.SelectedIndex], so combo2PK must line
        /// up item for item with comboBox2. Any exception anywhere is swallowed by the outer catch,
        /// which only clears dontDoActions, so the form can be left partly filled.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (status == "new")
                {
                    // The prompt appears only for a new document that has content: more than two
                    // grid rows, or a product key in the first row. For example, a grid with two
                    // rows and an empty kalaPK in row 0 switches without asking.
                    if (grid1.Rows.Count > 2 || grid1["kalaPK", 0].Value != null)
                    {
                        if (MessageBox.Show("شما در حال وارد کردن سند جدید هستید و هنوز ذخیره نکرده اید ، آیا مطمئن هستید که می خواهید لغو کنید؟", "توجه",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        {

                        }
                        else
                        {
                            // Answering No keeps every field and status as they were. This handler
                            // runs after the index has already changed, so comboBox2 itself still
                            // shows the new selection.
                            return;
                        }

                    }
                }

                // The flag is raised before any control is filled, and is cleared either at the
                // end of a successful load or in the outer catch.
                dontDoActions = true;

                label21.Tag = "0";
                label21.Text = string.Empty;
                // status is set to "edit" before the queries run, and again after the totals are
                // recalculated.
                status = "edit";
                DataTable tt = new DataTable();
                bool rhLocked = false;

                deletedRowsPK.Clear();

                // The "bkhadamatcarfix" query joins only the header, body, contacts and products,
                // so its result has no depot name or unit columns. Other types also join Depo,
                // ProductsScale and ProductsUnits. Because all joins are inner joins, body lines
                // with no matching depot or unit row are left out of the result. Single quotes in
                // factorType are doubled before it is embedded, and rows come back ordered by
                // radif and then by body pk.
                if (factorType == "bkhadamatcarfix")
                    tt = Public.DBManagement.MainAction.PublicSelect(@"select *,contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.hoEqtesadiCode,
factorbody.description as bodydescription ,factorbody.afprice as bodyafprice,factorbody.afpercent as bodyafPercent,contacts.code as contactCode 
,factorHeader.pk as headerPK ,
products.pk as productPK,products.name as productName,products.code as ProductCode 
,factorbody.pk as bodypk 

 FROM            
FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode
INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK 
INNER JOIN  Products ON FactorBody.productPK = Products.pk 

 where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and  factorHeader.factorType = '" + factorType.Replace("'", "''") + "' and  factorHeader.pk = " + combo2PK[comboBox2.SelectedIndex].ToString() + " order by factorBody.radif,factorBody.pk");

                else
                    tt = Public.DBManagement.MainAction.PublicSelect(@"select *,
contacts.haHometel,contacts.haMobile,contacts.haNationalCode,contacts.hoEqtesadiCode,
factorbody.description as bodydescription ,factorbody.afprice as bodyafprice,factorbody.afpercent as bodyafPercent,contacts.code as contactCode 
,factorHeader.pk as headerPK ,
productsUnits.PK as unitPK ,productsUnits.name as unitName,productsUnits.pk as unitCode,
products.pk as productPK,products.name as productName,products.code as ProductCode 
,factorbody.pk as bodypk 
,depo.PK as depoPK ,depo.name as depoName,depo.code as depoCode


 FROM            
FactorHeader INNER JOIN  FactorBody ON FactorHeader.pk = FactorBody.headerCode 
INNER JOIN  Contacts ON FactorHeader.customerPK = Contacts.PK 
INNER JOIN  Products ON FactorBody.productPK = Products.pk 
INNER JOIN  Depo ON FactorBody.depoPK = Depo.pk 
INNER JOIN  ProductsScale ON FactorBody.unitPK = ProductsScale.pk 
INNER JOIN  ProductsUnits ON ProductsScale.littleUnit = ProductsUnits.pk 

 where factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and  factorHeader.factorType = '" + factorType.Replace("'", "''") + "' and  factorHeader.pk = " + combo2PK[comboBox2.SelectedIndex].ToString() + " order by factorBody.radif,factorBody.pk");




                // headerPK is set from the combo before the result is checked, and is overwritten
                // from the query's headerPK column when rows come back.
                headerPK = combo2PK[comboBox2.SelectedIndex];

                // An empty result (an invoice with no body lines that pass the joins) only clears
                // grid1 and delPK. The header controls then keep the values of whatever was shown
                // before.
                if (tt.Rows.Count > 0)
                {

                    DataTable ttrh = new DataTable();
                    // A factorRH row for this invoice and fiscal code means the invoice is
                    // referenced there. If UserCanEditRH refuses the current user, the status
                    // label gets a notice, rhLocked is set, and both panels, both toolbar buttons,
                    // toolStrip2 and grid1 are disabled.
                    ttrh = Public.DBManagement.MainAction.PublicSelect("select * from factorRH where factorPK = " + headerPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
                    if (ttrh.Rows.Count > 0)
                    {
                        if (!Public.Class1.UserCanEditRH(Convert.ToInt64(Public.PublicVars.userPK)))
                        {
                            toolStripStatusLabel1.Text = "این فاکتور از قسمت رسید و حواله صادر شده است ";
                            rhLocked = true;
                            groupPanel1.Enabled = false;
                            toolStripButton2.Enabled = false;
                            toolStripButton3.Enabled = false;
                            groupPanel2.Enabled = false;
                            toolStrip2.Enabled = false;
                            grid1.Enabled = false;
                        }
                        else
                        {
                            // The controls are switched back on explicitly, because an invoice
                            // loaded earlier may have left them disabled.
                            toolStripStatusLabel1.Text = string.Empty;
                            groupPanel1.Enabled = true;
                            toolStripButton2.Enabled = true;
                            toolStripButton3.Enabled = true;
                            groupPanel2.Enabled = true;
                            toolStrip2.Enabled = true;
                            grid1.Enabled = true;
                        }
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = string.Empty;
                        groupPanel1.Enabled = true;
                        toolStripButton2.Enabled = true;
                        toolStripButton3.Enabled = true;
                        groupPanel2.Enabled = true;
                        toolStrip2.Enabled = true;
                        grid1.Enabled = true;
                    }


                    // shenavarTbl is emptied first, and is replaced by a new table only when the
                    // stored text is neither empty nor "0". Otherwise it stays empty.
                    shenavarTbl.Rows.Clear();


                    if (tt.Rows[0]["shenavar"].ToString() != string.Empty)
                    {
                        if (tt.Rows[0]["shenavar"].ToString() != "0")
                        {
                            shenavarTbl = Public.Class1.MakeStringToShenavar(tt.Rows[0]["shenavar"].ToString());
                        }


                    }

                    // label52 and label7 are reset to zero on every load, whatever the invoice
                    // holds.
                    label52.Tag = 0;
                    label52.Text = "0";
                    label7.Tag = "0";








                    // Header values are read from the first row only. Each joined row repeats the
                    // same header and contact columns, so any row would give the same values.
                    residHavalehStatus1 = tt.Rows[0]["type"].ToString();
                    nTextBox1.Text = tt.Rows[0]["code"].ToString();
                    // firstFactorNo keeps the loaded code. An empty or non-numeric code makes
                    // Convert.ToInt64 throw, which ends the load through the outer catch.
                    firstFactorNo = Convert.ToInt64(tt.Rows[0]["code"]);
                    nTextBox3.Text = tt.Rows[0]["basecode"].ToString();
                    comboBox1.Tag = tt.Rows[0]["customerPK"].ToString();

                    // The text joins the contact code, a dash, then hafamily, haName and hoName
                    // separated by spaces, while Tag carries customerPK as a string.
                    comboBox1.Text = tt.Rows[0]["contactCode"].ToString() + " - " + tt.Rows[0]["hafamily"].ToString() + " " + tt.Rows[0]["haName"].ToString() + " " + tt.Rows[0]["hoName"].ToString();

                    // A projectPK of zero or less clears the project box. A DBNull value makes
                    // Convert.ToInt64 throw and aborts the load.
                    if (Convert.ToInt64(tt.Rows[0]["projectPK"]) > 0)
                    {
                        textBox2.Tag = tt.Rows[0]["projectPK"];
                        textBox2.Text = Public.Class1.GetProjectName(Convert.ToInt64(tt.Rows[0]["projectPK"]));
                    }
                    else
                    {
                        textBox2.Tag = 0;
                        textBox2.Text = string.Empty;
                    }
                    calendar2.SetDate(tt.Rows[0]["date"].ToString());
                    time1.SetTime(tt.Rows[0]["time"].ToString());
                    // calendar2.Tag holds the raw time string next to the date the calendar shows.
                    calendar2.Tag = tt.Rows[0]["time"].ToString();
                    textBox1.Text = tt.Rows[0]["description"].ToString();
                    // takhfifTypeAll is used directly as comboBox3's index, so stored values must
                    // match item positions. An out-of-range value throws.
                    comboBox3.SelectedIndex = Convert.ToInt16(tt.Rows[0]["takhfifTypeAll"]);
                    nTextBox2.Text = tt.Rows[0]["takhfifPriceAll"].ToString();

                    // grid3 is rebuilt from CylaNoFactorExtraItems, with each price kept as the
                    // raw string in both Tag and Value. calcTotalPriceGrid3 runs only when at
                    // least one item exists, so with no items the grid3 total is not recomputed
                    // here.
                    grid3.Rows.Clear();
                    DataTable ttt = new DataTable();
                    ttt = Public.DBManagement.MainAction.PublicSelect("select * from CylaNoFactorExtraItems where factorPK = " + combo2PK[comboBox2.SelectedIndex].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                    if (ttt.Rows.Count > 0)
                    {
                        grid3.Rows.Add(ttt.Rows.Count);

                        for (int zz = 0; zz < ttt.Rows.Count; zz++)
                        {
                            grid3["name3", zz].Value = ttt.Rows[zz]["name"].ToString();
                            grid3["price3", zz].Tag = ttt.Rows[zz]["price"].ToString();
                            grid3["price3", zz].Value = ttt.Rows[zz]["price"].ToString();
                        }
                        calcTotalPriceGrid3();
                    }


                    ttt = new DataTable();
                    // cylanoFactorHeader holds the CylaNo-specific header fields. Only its first
                    // row is read.
                    ttt = Public.DBManagement.MainAction.PublicSelect("select * from cylanoFactorHeader where headerpk = " + combo2PK[comboBox2.SelectedIndex].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

                    if (ttt.Rows.Count > 0)
                    {

                        // The comboBoxEx2 item whose Tag text equals the stored factorType is
                        // selected. If none matches, the previous selection stays, and an item
                        // with a null Tag throws.
                        for (int v = 0; v < comboBoxEx2.Items.Count; v++)
                        {
                            if (comboBoxEx2.Items[v].Tag.ToString() == ttt.Rows[0]["factorType"].ToString())
                            {
                                comboBoxEx2.SelectedIndex = v;
                                break;
                            }

                        }
                        nTextBox5.Text = ttt.Rows[0]["noorpardazi"].ToString();
                        nTextBox7.Text = ttt.Rows[0]["noorpardaziB"].ToString();
                        nTextBox6.Text = ttt.Rows[0]["hamlnasb"].ToString();
                        richTextBoxEx2.Text = ttt.Rows[0]["information"].ToString();
                        richTextBoxEx3.Text = ttt.Rows[0]["pardakht"].ToString();
                        richTextBoxEx1.Text = ttt.Rows[0]["tahvil"].ToString();
                        richTextBoxEx4.Text = ttt.Rows[0]["taahod"].ToString();
                        richTextBoxEx5.Text = ttt.Rows[0]["zemanat"].ToString();
                        richTextBoxEx6.Text = ttt.Rows[0]["poosheshSazeh"].ToString();
                        richTextBoxEx7.Text = ttt.Rows[0]["parcheType"].ToString();
                        richTextBoxEx8.Text = ttt.Rows[0]["khadamatDescription"].ToString();
                        textBox6.Text = ttt.Rows[0]["pishfactorCode"].ToString();
                        textBox7.Text = ttt.Rows[0]["pCode"].ToString();
                        textBox8.Text = ttt.Rows[0]["subject"].ToString();
                        textBox9.Text = ttt.Rows[0]["mPerson"].ToString();
                        textBox10.Text = ttt.Rows[0]["tahiyeh"].ToString();
                        textBox11.Text = ttt.Rows[0]["taeed"].ToString();
                        nTextBox26.Text = ttt.Rows[0]["hnPerson"].ToString();
                        nTextBox8.Text = ttt.Rows[0]["hnDay"].ToString();
                        nTextBox9.Text = ttt.Rows[0]["hnSalary"].ToString();
                        nTextBox10.Text = ttt.Rows[0]["hnFood"].ToString();
                        nTextBox11.Text = ttt.Rows[0]["hnTransport"].ToString();
                        nTextBox12.Text = ttt.Rows[0]["hnJarsaqil"].ToString();
                        nTextBox13.Text = ttt.Rows[0]["hnBar"].ToString();
                        nTextBox19.Text = ttt.Rows[0]["hnOther"].ToString();
                        nTextBox18.Text = ttt.Rows[0]["hnZaribSood"].ToString();

                        // Each picture is looked up by its stored code. Any failure, such as no
                        // matching row, an empty code that makes the SQL invalid, or bytes that
                        // are not an image, falls to the catch, which clears the image and sets
                        // Tag to 0. The MemoryStream is not disposed, because GDI+ needs the
                        // stream open for the lifetime of an Image created by FromStream.
                        DataTable picTable = new DataTable();
                        try
                        {
                            picTable = Public.DBManagement.MainAction.PublicSelect("select image,code from imageGallery where code = " + ttt.Rows[0]["picture1Code"].ToString() + " and fpCode= " + Public.PublicVars.fpCode.ToString());
                            byte[] byteArray = (byte[])picTable.Rows[0]["image"];
                            MemoryStream stream = new MemoryStream(byteArray);
                            pictureBox1.Image = System.Drawing.Image.FromStream(stream);
                            pictureBox1.Tag = picTable.Rows[0]["code"].ToString();
                        }
                        catch
                        {
                            pictureBox1.Image = null;
                            pictureBox1.Tag = 0;
                        }

                        try
                        {
                            picTable = Public.DBManagement.MainAction.PublicSelect("select image,code from imageGallery where Code = " + ttt.Rows[0]["picture2Code"].ToString() + " and fpCode= " + Public.PublicVars.fpCode.ToString());
                            byte[] byteArray = (byte[])picTable.Rows[0]["image"];
                            MemoryStream stream = new MemoryStream(byteArray);
                            pictureBox2.Image = System.Drawing.Image.FromStream(stream);
                            pictureBox2.Tag = picTable.Rows[0]["code"].ToString();
                        }
                        catch
                        {
                            pictureBox2.Image = null;
                            pictureBox2.Tag = 0;
                        }

                        try
                        {
                            picTable = Public.DBManagement.MainAction.PublicSelect("select image,code from imageGallery where Code = " + ttt.Rows[0]["picture3Code"].ToString() + " and fpCode= " + Public.PublicVars.fpCode.ToString());
                            byte[] byteArray = (byte[])picTable.Rows[0]["image"];
                            MemoryStream stream = new MemoryStream(byteArray);
                            pictureBox3.Image = System.Drawing.Image.FromStream(stream);
                            pictureBox3.Tag = picTable.Rows[0]["code"].ToString();
                        }
                        catch
                        {
                            pictureBox3.Image = null;
                            pictureBox3.Tag = 0;
                        }
                    }
                    else
                    {
                        // Without a cylanoFactorHeader row, the listed fields are reset to
                        // blanks and zeros.
                        nTextBox5.Text = "0.0";
                        // Unlike the branch above, this one leaves comboBoxEx2 on its previous
                        // selection.
                        nTextBox6.Text = "0.0";
                        richTextBoxEx2.Text = "";
                        richTextBoxEx3.Text = "";
                        richTextBoxEx1.Text = "";
                        richTextBoxEx4.Text = "";
                        richTextBoxEx5.Text = "";
                        textBox6.Text = "";
                        textBox7.Text = "";
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox11.Text = "";
                        pictureBox1.Image = null;
                        pictureBox2.Image = null;
                        pictureBox3.Image = null;
                        pictureBox1.Tag = 0;
                        pictureBox2.Tag = 0;
                        pictureBox3.Tag = 0;
                        nTextBox7.Text = "0.0";
                        richTextBoxEx6.Text = "";
                        richTextBoxEx7.Text = "";
                        richTextBoxEx8.Text = "";
                        nTextBox26.Text = "0.0";
                        nTextBox8.Text = "0.0";
                        nTextBox9.Text = "0.0";
                        nTextBox10.Text = "0.0";
                        nTextBox11.Text = "0.0";
                        nTextBox12.Text = "0.0";
                        nTextBox13.Text = "0.0";
                        nTextBox19.Text = "0.0";
                        nTextBox18.Text = "0.0";
                    }



                    // These values go into form fields, not into visible controls. motoriPardakht
                    // is false only for the exact text "0"; any other value, including an empty
                    // one, gives true.
                    ashkhasName = tt.Rows[0]["ashkhasName"].ToString();
                    motoriName = tt.Rows[0]["motoriName"].ToString();
                    motoriTel = tt.Rows[0]["motoriTel"].ToString();
                    if (tt.Rows[0]["motoriPardakht"].ToString() == "0")
                    {
                        motoriPardakht = false;
                    }
                    else
                    { motoriPardakht = true; }

                    // label25 keeps the raw hazinehPrice in Tag and the money-formatted text in
                    // Text. hazinehType is used directly as comboBox5's index, under the same
                    // range rule as comboBox3.
                    label25.Tag = tt.Rows[0]["hazinehPrice"];
                    label25.Text = Public.Class1.money(tt.Rows[0]["hazinehPrice"].ToString());
                    comboBox5.SelectedIndex = Convert.ToInt16(tt.Rows[0]["hazinehType"]);
                    hazinehDescription = tt.Rows[0]["hazinehDescription"].ToString();
                    nTextBox4.Text = tt.Rows[0]["hazinehValue"].ToString();

                    // uPK records the user stored on the invoice, which is separate from the
                    // current Public.PublicVars.userPK.
                    uPK = Convert.ToInt64(tt.Rows[0]["userPK"]);

                    headerPK = Convert.ToInt64(tt.Rows[0]["headerPK"]);



                    // All rows are created at once with Rows.Add(count) and then filled by index.
                    // delPK is rebuilt so that it lists the body pk of every loaded line.
                    grid1.Rows.Clear();

                    grid1.Rows.Add(tt.Rows.Count);
                    delPK.Clear();

                    for (int i = 0; i < tt.Rows.Count; i++)
                    {
                        // In most amount cells below, Tag keeps the raw database value and Value
                        // keeps the money-formatted text.
                        grid1["product", i].Tag = tt.Rows[i]["productCode"].ToString();
                        grid1["product", i].Value = tt.Rows[i]["productName"].ToString();
                        grid1["kalaCode", i].Value = tt.Rows[i]["productCode"].ToString();
                        grid1["serial", i].Value = tt.Rows[i]["serialno"].ToString();
                        grid1["mostarName", i].Value = tt.Rows[i]["mostarName"].ToString();


                        grid1["kalaPK", i].Value = tt.Rows[i]["productPK"].ToString();


                        // For "bkhadamatcarfix" the depot, unit and vahedPK cells get 0, because
                        // that query returns no depot or unit name columns.
                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            grid1["depo", i].Tag = 0;
                            grid1["depo", i].Value = 0;
                        }
                        else
                        {
                            grid1["depo", i].Tag = tt.Rows[i]["depoCode"];
                            grid1["depo", i].Value = tt.Rows[i]["depoCode"].ToString() + " " + tt.Rows[i]["depoName"].ToString();
                        }

                        // anbarPK is read from depoPK for every type, without the type check used
                        // for the neighbouring cells.
                        grid1["anbarPK", i].Value = tt.Rows[i]["depoPK"];

                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            grid1["unit", i].Value = 0;
                        }
                        else
                        {
                            grid1["unit", i].Value = tt.Rows[i]["unitNAme"].ToString();
                        }
                        grid1["afPrice", i].Tag = tt.Rows[i]["bodyafPrice"].ToString();
                        grid1["afPrice", i].Value = Public.Class1.money(tt.Rows[i]["bodyafPrice"].ToString());

                        if (factorType.ToLower() == "bkhadamatcarfix")
                        {
                            grid1["unit", i].Tag = 0;
                            grid1["vahedPK", i].Value = 0;
                        }
                        else
                        {
                            grid1["unit", i].Tag = tt.Rows[i]["unitcode"];
                            grid1["vahedPK", i].Value = tt.Rows[i]["unitPK"];
                        }

                        grid1["bigUnitQuantity", i].Tag = tt.Rows[i]["bigUnitQuantity"];
                        grid1["bigUnitQuantity", i].Value = Public.Class1.money(tt.Rows[i]["bigUnitQuantity"].ToString());
                        grid1["littleUnitQuantity", i].Tag = tt.Rows[i]["littleUnitQuantity"];
                        grid1["littleUnitQuantity", i].Value = Public.Class1.money(tt.Rows[i]["littleUnitQuantity"].ToString());
                        grid1["uniqPrice", i].Tag = tt.Rows[i]["uniqPrice"];
                        grid1["uniqPrice", i].Value = Public.Class1.money(tt.Rows[i]["uniqPrice"].ToString());
                        grid1["totalPrice1", i].Tag = tt.Rows[i]["totalPrice1"];
                        grid1["totalPrice1", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice1"].ToString());
                        grid1["takhfifType", i].Tag = tt.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifType", i].Value = tt.Rows[i]["takhfifType"].ToString();
                        grid1["takhfifPrice", i].Tag = tt.Rows[i]["takhfifPrice"];
                        grid1["takhfifPrice", i].Value = Public.Class1.money(tt.Rows[i]["takhfifPrice"].ToString());
                        grid1["totalPrice2", i].Tag = tt.Rows[i]["totalPrice2"];
                        grid1["totalPrice2", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice2"].ToString());
                        grid1["totalPrice25", i].Tag = tt.Rows[i]["totalPrice25"];
                        grid1["totalPrice25", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice25"].ToString());
                        grid1["uniqPriceArzi", i].Tag = tt.Rows[i]["uniqPriceArzi"];
                        grid1["uniqPriceArzi", i].Value = Public.Class1.money(tt.Rows[i]["uniqPriceArzi"].ToString());
                        grid1["arzPrice", i].Tag = tt.Rows[i]["arzPrice"];
                        grid1["arzPrice", i].Value = Public.Class1.money(tt.Rows[i]["arzPrice"].ToString());
                        grid1["btUniqPrice", i].Tag = tt.Rows[i]["btUniqPrice"];
                        grid1["btUniqPrice", i].Value = Public.Class1.money(tt.Rows[i]["btUniqPrice"].ToString());
                        // quan holds the raw quantity in Value only and gets no Tag.
                        grid1["quan", i].Value = tt.Rows[i]["quantity"];
                        // Only "0" and "1" are mapped to the two display texts. Any other af value
                        // leaves the newly added cell empty.
                        if (tt.Rows[i]["af"].ToString() == "0")
                        {
                            grid1["af", i].Value = "محاسبه نشود";
                        }
                        if (tt.Rows[i]["af"].ToString() == "1")
                        {
                            grid1["af", i].Value = "محاسبه شود";
                        }
                        grid1["afpercent", i].Value = tt.Rows[i]["bodyafPercent"];
                        grid1["hazineh", i].Tag = tt.Rows[i]["hazineh"];
                        grid1["hazineh", i].Value = Public.Class1.money(tt.Rows[i]["hazineh"].ToString());
                        grid1["totalPrice3", i].Tag = tt.Rows[i]["totalPrice3"];
                        grid1["totalPrice3", i].Value = Public.Class1.money(tt.Rows[i]["totalPrice3"].ToString());

                        grid1["description", i].Value = tt.Rows[i]["bodydescription"];

                        grid1["minForooshPrice", i].Value = tt.Rows[i]["minForooshPrice"];
                        grid1["canSaveZeroPrice", i].Value = tt.Rows[i]["canSaveZeroPrice"];
                        grid1["pk", i].Value = tt.Rows[i]["bodypk"].ToString();
                        // Every loaded row starts with edited set to 0, and pk holds the body pk.
                        grid1["edited", i].Value = 0;





                        DataTable ttt2 = new DataTable();
                        // One extra query runs per line. When no cylanoFactorBody row exists,
                        // the a, b and productType cells stay empty.
                        ttt2 = Public.DBManagement.MainAction.PublicSelect("select * from cylanoFactorBody where bodyPK =" + tt.Rows[i]["bodypk"].ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());



                        if (ttt2.Rows.Count > 0)
                        {
                            // a and b follow the raw-Tag, formatted-Value pattern. productType is
                            // assigned inside its own empty catch, so a failure there leaves that
                            // cell empty and does not stop the row.
                            grid1["a", i].Tag = ttt2.Rows[0]["a"];
                            grid1["a", i].Value = Public.Class1.money(ttt2.Rows[0]["a"].ToString());

                            grid1["b", i].Tag = ttt2.Rows[0]["b"];
                            grid1["b", i].Value = Public.Class1.money(ttt2.Rows[0]["b"].ToString());
                            try
                            {
                                grid1["productType", i].Value = ttt2.Rows[0]["productType"];

                            }
                            catch
                            {
                            }






                        }
                        // The body pk is added whether or not a cylanoFactorBody row was found.
                        delPK.Add(tt.Rows[i]["bodypk"].ToString());

                        ttt2.Dispose();
                    }
                }
                else
                {
                    // Only the grid and delPK are cleared here; header controls keep their earlier
                    // values.
                    grid1.Rows.Clear();
                    delPK.Clear();
                }

                try
                {
                    // These two buttons are re-enabled here unless the factorRH check above
                    // locked the invoice. The date check that follows can also turn them off.
                    toolStripButton2.Enabled = !rhLocked;
                    toolStripButton3.Enabled = !rhLocked;
                    // The Shamsi date from calendar2 is converted to Gregorian for the permission
                    // check. If the conversion or the check throws, the buttons stay in the state
                    // set from rhLocked.
                    if (!Public.Class1.UsrtCanModifyPreviousDate(Public.Class1.ConvertShamsiDateToMiladiDate(calendar2.GetDate()),Convert.ToInt64(Public.PublicVars.userPK)))
                    {
                        toolStripButton2.Enabled = false;
                        toolStripButton3.Enabled = false;
                    }
                }
                catch
                {

                }


                // Totals, row numbers and hnCalc all run while dontDoActions is still true, after
                // grid1 and grid3 are fully filled.
                CalculateTotalPrice();

                status = "edit";

                SetRowNo();


                hnCalc();

                comboBox2.Focus();
                comboBox2.Select();

                // The flag is cleared before calcTotalSZ, which runs only for types other than
                // "bkhadamatcarfix".
                dontDoActions = false;


                if (factorType.ToLower() == "bkhadamatcarfix")
                {

                }
                else
                {
                    calcTotalSZ();
                }

                // tt is disposed only on the successful path. The catch does not dispose it.
                tt.Dispose();
            }
            catch
            {
                dontDoActions = false;
            }
        }

        /// <summary>
        /// Counts the columns whose Visible is true, and returns 0 for a grid with no visible
        /// columns.
        /// </summary>
        static int GetVisibleColumnsCount(DataGridView grid)
        {
            int visibleColumnsCount = 0;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Visible)
                {
                    visibleColumnsCount++;
                }
            }

            return visibleColumnsCount;
        }

        /// <summary>
        /// Returns the Index of the last visible column in collection order, not in DisplayIndex
        /// order. For example, with columns 0 to 4 and only 1 and 3 visible, it returns 3. With no
        /// visible column it returns 0, the same value as when only the first column is visible.
        /// </summary>
        static int GetLastVisibleColumnsIndex(DataGridView grid)
        {
            int visibleColumnsCount = 0;
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Visible)
                {
                    visibleColumnsCount = grid.Columns[i].Index;
                }
            }

            return visibleColumnsCount;
        }
        /// <summary>
        /// Keeps one cardexQuick row per fpCode, product and depot, holding remainQuantity. When no
        /// row exists, one is inserted with the given quantity unchanged, whatever factorType is.
        /// </summary>
        private void SetCardexQuick(long pPK, long dPK, string factorType, double quantity)
        {
            DataTable tbl = new DataTable();
            tbl = Public.DBManagement.MainAction.PublicSelect("select * from cardexQuick where fpCode = " + Public.PublicVars.fpCode.ToString() + " and productPK = " + pPK.ToString() + " and depoPK = " + dPK.ToString());
            if (tbl.Rows.Count < 1)
            {
                // Reset clears the shared CardexQuick record before its fields are set, so no
                // value is left over from an earlier use.
                Public.DBManagement.MainDB.CardexQuick.Reset();
                Public.DBManagement.MainDB.CardexQuick.CardexQuick_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CardexQuick.CardexQuick_productPK = pPK;
                Public.DBManagement.MainDB.CardexQuick.CardexQuick_depoPK = dPK;
                Public.DBManagement.MainDB.CardexQuick.CardexQuick_remainQuantity = quantity;
                Public.DBManagement.MainDB.CardexQuick.Insert(Public.PublicVars.publicConString);
            }
            else
            {
                // Only the first matching row is read, even if more than one exists.
                double foundQuan = Convert.ToDouble(tbl.Rows[0]["remainQuantity"]);
                

                // "kharid", "bforoosh" and "damani" add the quantity, while "foroosh", "bkharid"
                // and "pamani" subtract it. For example, remain 10 with "foroosh" 3 becomes 7. Any
                // other type leaves the value as it was, and the update below still runs.
                if(factorType == "kharid")
                {
                    foundQuan = foundQuan + quantity;
                }

                if (factorType == "foroosh")
                {
                    foundQuan = foundQuan - quantity;
                }

                if (factorType == "bkharid")
                {
                    foundQuan = foundQuan - quantity;

                }

                if (factorType == "bforoosh")
                {
                    foundQuan = foundQuan + quantity;
                }

                if (factorType == "pamani")
                {
                    foundQuan = foundQuan - quantity;

                }

                if (factorType == "damani")
                {
                    foundQuan = foundQuan + quantity;
                }

                // The update uses the same three keys as the lookup and writes foundQuan back as
                // text built by ToString.
                Public.DBManagement.MainAction.PublicIUD("update cardexQuick set remainQuantity = " + foundQuan.ToString() + " where productPK = " + pPK.ToString() + " and depoPK = " + dPK.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());

            }
        }
    }


}
