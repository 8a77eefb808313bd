/*
 * Provides a multi-select lookup box: a text box with a drop-down grid whose rows hold a tick
 * column, a code, a display name and a hidden pk. startLoadInfo fills the grid from the database
 * according to a source keyword. Callers set productType, accessCustomers and the drop-down height
 * before loading, then read the ticked pks back through GetSelectedItems, AllItemsAreSelected or
 * GridHasTik. Typing in the text box hides rows whose name and code don't contain the text, but
 * hidden rows keep their ticks and still count. When the tick column is hidden, a mouse click
 * makes the clicked row the only ticked one; when it is shown, Space and the context menu tick
 * rows and paint ticked rows yellow. For the products source, a menu item opens a factor picker,
 * ticks the products on the chosen factors and raises OnDataReturned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace WindowsFormsControlLibrary1
{
    public partial class ComboBoxPublic : UserControl
    {
        public ComboBoxPublic _instance { get; set; }
        #region Control Size
        /// <summary>
        /// Parent, location and height saved by the first OpenUp so that CloseDown can put the
        /// control back. _oldParent is only set while it is null, so later OpenUp calls reuse the
        /// first saved values.
        /// </summary>
        Control _oldParent = null;
        Point _oldLoc;
        int _oldH;
        /// <summary>
        /// Sets the total height used when the drop-down is opened from the button. 0 keeps the
        /// default, a 200-pixel grid under the text box.
        /// </summary>
        public void SetControlHeight(int value)
        {
            controlHeight = value;
        }
        void OpenUp()
        {
            // Saves only once, so a second OpenUp while the control already sits on the form does
            // not record the form as its home.
            if (_oldParent == null)
            {
                _oldParent = Parent;
                _oldLoc = Location;
                _oldH = Height;
            }
            // The saved location is relative to the old parent, so it is turned into screen
            // coordinates and back into form coordinates. Moving the control onto the form lets
            // the 250-pixel drop-down draw over sibling controls instead of being clipped by the
            // old container.
            var f = FindForm();
            var loc = f.PointToClient(_oldParent.PointToScreen(_oldLoc));
            Parent = f;
            Location = loc;

            Height = 250;
            BringToFront();
        }

        void CloseDown()
        {
            // Falls back to 28, the designed height of the control, when no height was saved.
            Height = _oldH > 0 ? _oldH : 28;
            if (_oldParent != null)
            {
                Parent = _oldParent;
                Location = _oldLoc;
            }
        }
        #endregion

        /// <summary>
        /// Raised by the factor-picker menu handler with the table the picker returned, after that
        /// table's products have been ticked.
        /// </summary>
        public event Action<DataTable> OnDataReturned;
        /// <summary>
        /// Chooses the products query in startLoadInfo: "all", "product" or "khadamat". Any other
        /// value leaves the products grid empty.
        /// </summary>
        string productType = string.Empty;
        public string accessCustomers = string.Empty;
        /// <summary>
        /// Total drop-down height in pixels. 0 means the grid gets a default 200 pixels below the
        /// text box.
        /// </summary>
        int controlHeight = 0;
        /// <summary>
        /// Source keyword from the last startLoadInfo call. SetFactorsProducts does nothing unless
        /// it is "products".
        /// </summary>
        string source1 = string.Empty;
        public ComboBoxPublic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ticks every grid row whose pk is a product on any of the given factors. It reads the
        /// "pk" column of factorsList as factor header codes and queries the distinct product pks
        /// of those factors for the current fpCode. An empty factorsList changes nothing.
        /// </summary>
        public void SetFactorsProducts(DataTable factorsList)
        {
            if (source1 == "products")
            {
                if (factorsList.Rows.Count > 0)
                {
                    DataTable FactorThreadInf = new DataTable();
                    Public.DBManagement.MainAction mainAction = new Public.DBManagement.MainAction();
                    // Builds an OR clause over the headers. For pks 5 and 9 it yields "(
                    // factorBody.headerCode =5 or factorBody.headerCode =9) ".
                    string head = "(";
                    for (int j = 0; j < factorsList.Rows.Count; j++)
                    {
                        if (j == 0)
                            head += " factorBody.headerCode =" + factorsList.Rows[j]["pk"].ToString();
                        else
                            head += " or factorBody.headerCode =" + factorsList.Rows[j]["pk"].ToString();
                    }
                    head += ") ";
                    FactorThreadInf = mainAction.PublicSelectThread("select distinct factorBody.productPK from factorBody where " + head + " and fpCode = " + Public.PublicVars.fpCode, Public.PublicVars.publicConString);
                    if (FactorThreadInf.Rows.Count > 0)
                    {
                        for (int j = 0; j < FactorThreadInf.Rows.Count; j++)
                        {
                            // For each returned product, the scan stops at the first grid row with
                            // that pk. Products that are not in the grid are skipped.
                            for (int i = 0; i < grid1.Rows.Count; i++)
                            {
                                if (FactorThreadInf.Rows[j]["productPK"].ToString() == grid1["pk", i].Value.ToString())
                                {
                                    // Existing ticks are kept and no background colour is set
                                    // here. Setting Value still raises CellValueChanged, so the
                                    // label indicator updates.
                                    grid1["tik", i].Value = true;
                                    break;
                                }
                            }
                        }
                    }
                    FactorThreadInf.Dispose();
                }
            }
        }

        public void SetProductType(string productType)
        {
            this.productType = productType;
        }
        public void HideTikCol()
        {
            grid1.Columns["tik"].Visible = false;
        }
        public void ShowTikCol()
        {
            grid1.Columns["tik"].Visible = true;
        }
        /// <summary>
        /// Returns true for an empty grid. A tick cell that was never set holds null, which
        /// Convert.ToBoolean reads as false, so that row counts as not selected. Rows hidden by the
        /// text filter are checked too.
        /// </summary>
        public bool AllItemsAreSelected()
        {
            bool result = true;
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value) == false)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Collects the pk of every ticked row in grid order, including rows currently hidden by
        /// the text filter.
        /// </summary>
        public List<long> GetSelectedItems()
        {
            List<long> selectedItems = new List<long>();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value) == true)
                    selectedItems.Add(Convert.ToInt64(grid1["pk", i].Value));
            }
            return selectedItems;
        }
        /// <summary>
        /// Returns the pks of all rows in grid order, ticked or not, hidden or not.
        /// </summary>
        public List<long> GetAllItems()
        {
            List<long> selectedItems = new List<long>();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                selectedItems.Add(Convert.ToInt64(grid1["pk", i].Value));
            }
            return selectedItems;
        }
        /// <summary>
        /// Delegates the "any row ticked" test to Public.Class1.GridHasTik on the "tik" column.
        /// </summary>
        public bool GridHasTik()
        {
            if (Public.Class1.GridHasTik(grid1, "tik"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unticks every row, hidden ones included, and resets each row to a white background. It
        /// does the same work as the untick-all menu handler.
        /// </summary>
        public void ClearItems()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Replaces the grid contents with the rows for one source keyword and records it in
        /// source1. An unknown keyword leaves the grid empty. productType and accessCustomers must
        /// already be set for the "products" and contact sources. Most branches add all rows at
        /// once and then fill them by index.
        /// </summary>
        public void startLoadInfo(string source)
        {
            source1 = source;
            DataTable dt = new DataTable();
            grid1.Rows.Clear();
            if (source == "visitor")
            {
                // Visitors are listed by family then name, and the display name is "family name"
                // with outer spaces trimmed.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from users where fpCode = " + Public.PublicVars.fpCode + " order by family,name"); if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["Code"]);
                        // "Name" is the Name property the designer gives the name column, so this
                        // indexer finds that column.
                        grid1["Name", i].Value = (dt.Rows[i]["family"].ToString() + " " + dt.Rows[i]["Name"].ToString()).Trim();
                    }
                }
            }
            if (source == "contacts")
            {
                // Each contact passes through DetermineAccessCustomers with accessCustomers, and
                // only rows for which it returns "allow" are added.
                dt = Public.DBManagement.MainAction.PublicSelect("select * from contacts where fpCode = " + Public.PublicVars.fpCode + " and (type = 'customer' or type = 'jarishoraka') order by hafamily,haname,honame");
                if (dt.Rows.Count > 0)
                {
                    Public.Class1 cls = new Public.Class1();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (cls.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["pk"]), accessCustomers) == "allow")
                        {
                            // Rows are appended one at a time because the number of allowed
                            // contacts is not known in advance. The new row is always at index
                            // Count - 1.
                            grid1.Rows.Add();
                            grid1["pk", grid1.Rows.Count - 1].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                            grid1["code", grid1.Rows.Count - 1].Value = Convert.ToInt64(dt.Rows[i]["Code"]);
                            grid1["Name", grid1.Rows.Count - 1].Value = (dt.Rows[i]["hafamily"].ToString() + " " + dt.Rows[i]["haName"].ToString() + " " + dt.Rows[i]["honame"].ToString()).Trim();
                        }
                    }
                }
            }
            if (source == "contactsamani")
            {
                // Staging table that merges the two contact queries before any rows go to the
                // grid.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("pk", typeof(Int64));
                dt2.Columns.Add("code", typeof(Int64));
                dt2.Columns.Add("name", typeof(string));

                // First set: contacts that appear on factors of type 'pamani' or 'damani',
                // filtered by access as above.
                dt = Public.DBManagement.MainAction.PublicSelect("select distinct factorHeader.customerPK,contacts.haname,contacts.honame,contacts.hafamily,contacts.pk,contacts.code from contacts left join factorHeader on factorHeader.customerPK = contacts.pk where (factorHEader.factorType = 'pamani' or factorHEader.factorType = 'damani') and contacts.fpCode = " + Public.PublicVars.fpCode + " and (contacts.type = 'customer' or contacts.type = 'jarishoraka') order by contacts.hafamily,contacts.haname,contacts.honame");
                if (dt.Rows.Count > 0)
                {
                    Public.Class1 cls = new Public.Class1();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (cls.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["pk"]), accessCustomers) == "allow")
                        {
                            DataRow dr = dt2.NewRow();
                            dr["pk"] = Convert.ToInt64(dt.Rows[i]["pk"]);
                            dr["code"] = Convert.ToInt64(dt.Rows[i]["code"]);
                            dr["name"] = (dt.Rows[i]["hafamily"].ToString() + " " + dt.Rows[i]["haName"].ToString() + " " + dt.Rows[i]["honame"].ToString()).Trim();
                            dt2.Rows.Add(dr);
                        }
                    }
                }

                // Second set: contacts found in AmaniAvaleDore for the current fpCode, also
                // filtered by access, keyed by contactPK.
                dt = Public.DBManagement.MainAction.PublicSelect("select distinct AmaniAvaleDore.contactPK,contacts.haname,contacts.honame,contacts.hafamily,contacts.code from AmaniAvaleDore inner join contacts on contacts.pk = AmaniAvaleDore.contactPK where AmaniAvaleDore.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    Public.Class1 cls = new Public.Class1();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (cls.DetermineAccessCustomers(Convert.ToInt64(dt.Rows[i]["contactPK"]), accessCustomers) == "allow")
                        {
                            DataRow dr = dt2.NewRow();
                            dr["pk"] = Convert.ToInt64(dt.Rows[i]["contactPK"]);
                            dr["code"] = Convert.ToInt64(dt.Rows[i]["code"]);
                            dr["name"] = (dt.Rows[i]["hafamily"].ToString() + " " + dt.Rows[i]["haName"].ToString() + " " + dt.Rows[i]["honame"].ToString()).Trim();
                            dt2.Rows.Add(dr);
                        }
                    }
                }
                // ToTable(true) keeps one copy of each identical (pk, code, name) row. A contact
                // found by both queries therefore appears once in the grid.
                dt2 = dt2.DefaultView.ToTable(true);
                if (dt2.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        // The staging columns are already Int64, so the values go into the grid
                        // without conversion.
                        grid1["pk", i].Value = dt2.Rows[i]["pk"];
                        grid1["code", i].Value = dt2.Rows[i]["Code"];
                        grid1["Name", i].Value = dt2.Rows[i]["name"].ToString().Trim();
                    }
                }
                dt2.Dispose();
            }
            if (source == "depo")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from depo where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["Code"]);
                        grid1["Name", i].Value = (dt.Rows[i]["name"].ToString());
                    }
                }
            }
            if (source == "products")
            {
                // Products are the only source for which the factor-products menu item is shown.
                factorProductsBtn.Visible = true;
                // The three productType checks are independent. If none matches, dt stays the
                // empty table created above and no rows are added.
                if (productType == "all")
                    dt = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (productType == "product")
                    dt = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode + " and type = 1 order by name");
                if (productType == "khadamat")
                    dt = Public.DBManagement.MainAction.PublicSelect("select * from products where fpCode = " + Public.PublicVars.fpCode + " and (type = 2 or type = 4) order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["Code"]);
                        // When a serial number exists it is shown after the name, for example
                        // "Pump | S12".
                        if (dt.Rows[i]["serialNo"].ToString() != string.Empty)
                        {
                            grid1["Name", i].Value = (dt.Rows[i]["name"].ToString() + " | " + dt.Rows[i]["serialNo"].ToString());
                        }
                        else
                            grid1["Name", i].Value = (dt.Rows[i]["name"].ToString());
                    }
                }
            }
            if (source == "productsamani")
            {
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("pk", typeof(Int64));
                dt2.Columns.Add("code", typeof(Int64));
                dt2.Columns.Add("name", typeof(string));

                // First set: products that appear in bodies of 'pamani' or 'damani' factors of the
                // current fpCode. No access filter applies to products.
                dt = Public.DBManagement.MainAction.PublicSelect("select distinct products.name,products.serialNo,products.pk,products.code,factorBody.productPK from products left join factorBody on factorBody.productpk = products.pk left join factorheader on factorheader.pk = factorbody.headercode where (factorheader.factortype = 'pamani' or factorheader.factortype = 'damani') and factorheader.fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["pk"] = Convert.ToInt64(dt.Rows[i]["pk"]);
                        dr["code"] = Convert.ToInt64(dt.Rows[i]["Code"]);
                        if (dt.Rows[i]["serialNo"].ToString() != string.Empty)
                        {
                            dr["name"] = (dt.Rows[i]["name"].ToString() + " | " + dt.Rows[i]["serialNo"].ToString());
                        }
                        else
                            dr["name"] = (dt.Rows[i]["name"].ToString());
                        dt2.Rows.Add(dr);
                    }
                }

                // Second set: products listed in AmaniAvaleDore for the current fpCode, keyed by
                // productPK.
                dt = Public.DBManagement.MainAction.PublicSelect("select distinct AmaniAvaleDore.productPK,products.name,products.serialNo,products.pk,products.code from AmaniAvaleDore inner join products on products.pk = AmaniAvaleDore.productPK where AmaniAvaleDore.fpCode = " + Public.PublicVars.fpCode);
                if (dt.Rows.Count > 0)
                {
                    Public.Class1 cls = new Public.Class1();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt2.NewRow();
                        dr["pk"] = Convert.ToInt64(dt.Rows[i]["productPK"]);
                        dr["code"] = Convert.ToInt64(dt.Rows[i]["code"]);
                        if (dt.Rows[i]["serialNo"].ToString() != string.Empty)
                        {
                            dr["name"] = (dt.Rows[i]["name"].ToString() + " | " + dt.Rows[i]["serialNo"].ToString());
                        }
                        else
                            dr["name"] = (dt.Rows[i]["name"].ToString());
                        dt2.Rows.Add(dr);
                    }
                }
                // Removes rows that are identical in pk, code and name, so a product found by both
                // queries is listed once.
                dt2 = dt2.DefaultView.ToTable(true);
                if (dt2.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt2.Rows.Count);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = dt2.Rows[i]["pk"];
                        grid1["code", i].Value = dt2.Rows[i]["Code"];
                        grid1["Name", i].Value = dt2.Rows[i]["name"].ToString().Trim();
                    }
                }
                dt2.Dispose();
            }
            if (source == "ContactsGroups1")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from ContactsGroups1 where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        // These group tables supply no separate code, so the pk is shown in the
                        // code column.
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["Name", i].Value = (dt.Rows[i]["name"].ToString());
                    }
                }
            }

            if (source == "ContactsGroups2")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from ContactsGroups2 where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["Name", i].Value = (dt.Rows[i]["name"].ToString());
                    }
                }
            }
            if (source == "city")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from city where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["Name", i].Value = (dt.Rows[i]["name"].ToString());
                    }
                }
            }
            if (source == "cartype")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from cartype where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        // The car tables show publicCode as the code and description as the name.
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }
            if (source == "carbrand")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from carbrand where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }

            if (source == "carmodel")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from carmodel where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }
            if (source == "carclass")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from carclass where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }

            if (source == "cartip")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from cartip where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }
            if (source == "carcolor")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from carcolor where fpCode = " + Public.PublicVars.fpCode + " order by description");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["publicCode"]);
                        grid1["Name", i].Value = dt.Rows[i]["description"].ToString();
                    }
                }
            }
            if (source == "productbrand1")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from brand where fpCode = " + Public.PublicVars.fpCode + " order by name");
                // Values appended to the grid must match the columns defined in
                // InitializeComponent: tik (check box), code, Name and the hidden pk.
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                        grid1["Name", i].Value = dt.Rows[i]["name"].ToString();
                    }
                }
            }
            if (source == "productbrand2")
            {
                dt = Public.DBManagement.MainAction.PublicSelect("select * from brand2 where fpCode = " + Public.PublicVars.fpCode + " order by name");
                if (dt.Rows.Count > 0)
                {
                    grid1.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        grid1["pk", i].Value = Convert.ToInt64(dt.Rows[i]["pk"]);
                        grid1["code", i].Value = Convert.ToInt64(dt.Rows[i]["code"]);
                        grid1["Name", i].Value = dt.Rows[i]["name"].ToString();
                    }
                }
            }
            if (source == "contacttype")
            {
                // Fixed two-row list with pk and code 1 and 2. No database query is made for this
                // source.
                grid1.Rows.Add(2);
                grid1["pk", 0].Value = 1;
                grid1["code", 0].Value = 1;
                grid1["Name", 0].Value = "حقیقی";
                grid1["pk", 1].Value = 2;
                grid1["code", 1].Value = 2;
                grid1["Name", 1].Value = "حقوقی";
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Hides the grid and shrinks the control to the text box height. Unlike CloseDown, it
        /// leaves the control on whatever parent it has.
        /// </summary>
        public void CloseComboBox()
        {
            grid1.Visible = false;
            Height = textBox1.Height;
        }

        /// <summary>
        /// Toggles the drop-down. The control is first moved onto the form at the same screen
        /// position; if it already sits on the form, the conversion keeps the same location.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            var f = FindForm();
            var loc = f.PointToClient(this.Parent.PointToScreen(Location));
            Parent = f;
            Location = loc;
            // Both branches below set Height again, so 250 is only a transient value.
            Height = 250;
            BringToFront();

            if (grid1.Visible == true)
            {
                // Closing only shrinks the control; it stays on the form.
                grid1.Visible = false;
                Height = textBox1.Height;
            }
            else
            {
                grid1.Visible = true;
                grid1.Left = 0;
                grid1.Top = textBox1.Location.Y + textBox1.Height;
                // Example: with controlHeight 300 and the designer's 27-pixel text box, the grid
                // is 273 high and the control 300. With controlHeight 0 the grid is 200 and the
                // control 227.
                if (controlHeight == 0)
                    grid1.Height = 200;
                else
                    grid1.Height = controlHeight - textBox1.Height;
                grid1.Width = textBox1.Width;
                if (controlHeight == 0)
                    Height = textBox1.Height + grid1.Height;
                else
                    Height = controlHeight;
                grid1.BringToFront();
                BringToFront();
            }
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {
            // An empty filter shows every row again.
            if (textBox1.Text == string.Empty)
            {
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    grid1.Rows[i].Visible = true;
                }
            }
            else
            {
                // If the last typed character is this form, every occurrence in the text is
                // replaced by the other character form. Assigning Text raises this handler again,
                // but the last character no longer matches, so it runs only once more. The Select
                // call puts the caret back at the end.
                if (textBox1.Text.Substring(textBox1.Text.Length - 1, 1) == "ی")
                {
                    textBox1.Text = textBox1.Text.Replace("ی", "ي");
                    textBox1.Select(textBox1.Text.Length, 1);
                }
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    // The filter matches a substring of either the name or the code.
                    // Value.ToString() ignores the N0 display format, so code 1234 matches "1234"
                    // but not "1,234".
                    if (grid1["Name", i].Value.ToString().Contains(textBox1.Text.Trim()) || grid1["code", i].Value.ToString().Contains(textBox1.Text.Trim()))
                    {
                        grid1.Rows[i].Visible = true;
                    }
                    else
                    {
                        grid1.Rows[i].Visible = false;
                    }
                }
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.Yellow;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down arrow moves focus into the grid only while the drop-down is open, so
            // keyboard users can reach the rows.
            if (e.KeyCode == Keys.Down)
            {
                if (grid1.Visible == true)
                {
                    grid1.Focus();
                }
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggling works only while the tick column is shown. Single-select mode uses
            // mouse clicks instead.
            if (grid1.Columns["tik"].Visible == true)
            {
                if (e.KeyCode == Keys.Space)
                {
                    try
                    {
                        if (grid1.Rows.Count > 0)
                        {
                            // Toggles the current row's tick and colours the row to match: yellow
                            // when ticked, white when not.
                            if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == false)
                            {
                                grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
                                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            else
                            {
                                grid1["tik", grid1.CurrentCell.RowIndex].Value = false;
                                grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                            }
                            // After the toggle, the cursor advances so repeated Space presses walk
                            // down the list. Any failure in moving it is swallowed, so the toggle
                            // stands either way.
                            try
                            {
                                if (grid1.Rows.Count - 1 == grid1.CurrentCell.RowIndex)
                                {
                                    // Column 1 is code and column 2 is name, in the order AddRange
                                    // gave them. The last row stays put and only moves to its name
                                    // cell.
                                    grid1.CurrentCell = grid1[grid1.Columns[2].Index, grid1.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    grid1.CurrentCell = grid1[grid1.Columns[1].Index, grid1.CurrentCell.RowIndex + 1];
                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                    catch (Exception ec)
                    {
                        // Other failures in the toggle, such as a missing current cell, are
                        // reported in a message box instead of propagating.
                        MessageBox.Show(ec.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Ticks and paints yellow every row, including rows hidden by the text filter. The "select
        /// all" menu item calls it as well.
        /// </summary>
        public void CheckAllItems()
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = true;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckAllItems();
        }

        /// <summary>
        /// Untick-all handler for unTikBtn. grid1_MouseClick also runs it through PerformClick.
        /// </summary>
        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1["tik", i].Value = false;
                grid1.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Recolours the row of the current cell, not of the event's cell, so that a tick toggled
        /// by mouse gets the same yellow or white as Space gives.
        /// </summary>
        private void grid1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (grid1.Columns["tik"].Visible == true)
            {
                if (Convert.ToBoolean(grid1["tik", grid1.CurrentCell.RowIndex].Value) == true)
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    grid1.Rows[grid1.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Counts all rows, including those hidden by the filter.
        /// </summary>
        public Int64 GetGridItemsCount()
        {
            return grid1.Rows.Count;
        }

        /// <summary>
        /// Only changes in the tick column matter here. label1 turns light green while any row is
        /// ticked, which shows a selection even when the drop-down is closed.
        /// </summary>
        private void grid1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (grid1.Columns[e.ColumnIndex].Name == "tik")
            {
                if (GridHasTik())
                    label1.BackColor = Color.LightGreen;
                else
                    label1.BackColor = Color.Transparent;

            }
        }
        
        /// <summary>
        /// In single-select mode (tick column hidden), a click clears every tick and then ticks
        /// only the current row, so GetSelectedItems returns at most one pk.
        /// </summary>
        private void grid1_MouseClick(object sender, MouseEventArgs e)
        {
            if (grid1.Columns["tik"].Visible == false)
            {
                unTikBtn.PerformClick();
                if (grid1.CurrentCell != null)
                    grid1["tik", grid1.CurrentCell.RowIndex].Value = true;
            }
        }

        /// <summary>
        /// Lets the user pick factors of the listed types and then ticks the products on them. The
        /// button is only visible after a "products" load, which matches the source1 check in
        /// SetFactorsProducts.
        /// </summary>
        private void انتخابکالاهایفاکتورخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArrayList nameList = new ArrayList();
            nameList.Add("foroosh");
            nameList.Add("kharid");
            nameList.Add("bforoosh");
            nameList.Add("bkharid");
            nameList.Add("cylenia");
            nameList.Add("pishfactorforoosh");
            nameList.Add("resid");
            nameList.Add("havaleh");
            // The picker is opened modally in multi-select mode, so the code below runs only after
            // it closes.
            Public.FactorsList pp = new Public.FactorsList(nameList, "1300/01/01", "1450/01/01", "comboboxpublic", 0);
            pp.SetMultiSelectOn();
            pp.ShowDialog();
            // ReturnedData is read before Dispose, and the same table is passed on after the
            // dialog is disposed.
            DataTable factorsList = pp.ReturnedData;
            pp.Dispose();

            SetFactorsProducts(factorsList);
            // Subscribers get the chosen factors after the grid ticks are already applied. The
            // null-conditional call skips raising the event when no handler is attached.
            OnDataReturned?.Invoke(factorsList);
        }
    }
}
