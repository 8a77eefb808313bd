/*
 * Builds, when the import form loads, the list of target fields that an import from the current
 * source can fill. The Load handler first styles grid1 and shows or relabels a few controls for
 * some sources. It then gives the table t three columns, name, title and type, and appends one row
 * per field, choosing the field set by comparing source with fixed literals. Each list opens with
 * a row named "." whose title and type are empty. For the products, depoplace and
 * avaleDoreProducts sources, the list also grows from the depo rows of the current fpCode, adding
 * rows whose names embed each depot's pk.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Public
{
    public partial class DataImport : Form
    {
        /// <summary>
        /// Fills t as the form loads. Each if compares source with a different literal using
        /// case-sensitive string equality, so at most one branch adds rows. A source that matches
        /// no literal, including null, leaves t with its three columns and no rows. Inside a
        /// branch, rows reach t in the order they are added, so the order written here is the order
        /// of the field list.
        /// </summary>
        private void DataImport_Load(object sender, EventArgs e)
        {
            // Class1.GridTemplate is applied to grid1 with the "public" argument before any field
            // rows exist; how grid1 is styled is decided inside Class1, not here.
            Class1 c = new Class1();
            c.GridTemplate(grid1, "public");

            // toolStripButton9 is only ever set visible here, and only for the contacts and
            // anbartoanbar2 sources; for every other source this handler leaves its Visible value
            // as it was before loading.
            if(source == "contacts" || source == "anbartoanbar2")
            {
                toolStripButton9.Visible = true;
            }

            // The three columns hold the field key, its user-facing title and a type tag kept as
            // plain text: "long", "double", "string", or empty for the leading row.
            // DataColumnCollection.Add throws DuplicateNameException when a column of the same
            // name exists, so t must not already carry these columns when the form loads.
            t.Columns.Add("name", typeof(string));
            t.Columns.Add("title", typeof(string));
            t.Columns.Add("type", typeof(string));
            // Three rows for this source: the leading "." row, code tagged long and shomaresh
            // tagged double.
            if (source == "anbargardani")
            {
                // Every branch starts with this row, name "." and empty strings for title and
                // type, so whenever a branch runs it sits at index 0 of t ahead of the real
                // fields.
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                // NewRow only builds a row with t's schema; the row joins t.Rows at Add, and the
                // list's order is the order of these Add calls.
                t.Rows.Add(_r);

                // _r gets a fresh NewRow for each field. Passing the same DataRow to Rows.Add a
                // second time would throw ArgumentException, because the row already belongs to t.
                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "shomaresh";
                _r["title"] = "تعداد شمارش شده";
                _r["type"] = "double";

                t.Rows.Add(_r);
            }

            // Ten rows: the leading row, then code, bigUnitQuantity, littleUnitQuantity, depo,
            // uniqPrice, arzType, uniqPriceArzi, arzPrice and description. code is tagged long,
            // depo, arzType and description are tagged string, and the quantities, prices and rate
            // are tagged double.
            if (source == "factor")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                // The two quantity fields are separate rows, one per unit, each tagged double.
                _r = t.NewRow();
                _r["name"] = "bigUnitQuantity";
                _r["title"] = "تعداد واحد بزرگتر";
                _r["type"] = "double";

                t.Rows.Add(_r);

                

                _r = t.NewRow();
                _r["name"] = "littleUnitQuantity";
                _r["title"] = "تعداد واحد کوچکتر";
                _r["type"] = "double";

                t.Rows.Add(_r);

                // For this source the depot is one string field per line, not the pk-based
                // per-depot rows that the products branch builds from the depo table, so no query
                // runs here.
                _r = t.NewRow();
                _r["name"] = "depo";
                _r["title"] = "انبار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "uniqPrice";
                _r["title"] = "مبلغ واحد";
                _r["type"] = "double";

                t.Rows.Add(_r);


                // arzType is a string field, while uniqPriceArzi and arzPrice, the next two rows,
                // are tagged double.
                _r = t.NewRow();
                _r["name"] = "arzType";
                _r["title"] = "نوع ارز";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "uniqPriceArzi";
                _r["title"] = "مبلغ واحد ارزی";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "arzPrice";
                _r["title"] = "نرخ ارز";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "توضیحات";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Thirteen fixed rows, then five more per depot of the current fpCode. Unlike
            // productsdetail there is no code row, so the fields start at name.
            if (source == "products")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "name";
                _r["title"] = "نام";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "serialNo";
                _r["title"] = "شماره فنی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "ns";
                _r["title"] = "نقطه سفارش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "brand1";
                _r["title"] = "برند1";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "brand2";
                _r["title"] = "برند2";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                // af, canSaveZeroPrice and lastForooshTime are tagged long in this list; ns,
                // minForooshPrice and forooshPercentLastKharid are tagged double; the remaining
                // fields are string.
                _r["name"] = "af";
                _r["title"] = "ارزش افزوده پذیر";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "شرح";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "barcode";
                _r["title"] = "بارکد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "minForooshPrice";
                _r["title"] = "حداقل قیمت فروش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "canSaveZeroPrice";
                _r["title"] = "ثبت مبلغ صفر";
                _r["type"] = "long";

                t.Rows.Add(_r);



                // lastForooshTime is tagged long, not string, although its title names a date; the
                // same tag is used in the productsdetail and khadamat lists.
                _r = t.NewRow();
                _r["name"] = "lastForooshTime";
                _r["title"] = "آخرین تاریخ فروش";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "forooshPercentLastKharid";
                _r["title"] = "درصد فروش نسبت به خرید";
                _r["type"] = "double";

                t.Rows.Add(_r);

                // The depot fields come from a query run at load time, so the list depends on the
                // data then present: only depo rows whose fpCode equals PublicVars.fpCode are
                // read, in the order the query returns them.
                DataTable dtDepos = new DataTable();
                dtDepos = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
                // With no matching depot nothing more is added, and the list ends at
                // forooshPercentLastKharid after thirteen rows.
                if(dtDepos.Rows.Count > 0)
                {
                    // Each depot adds five rows, all tagged string, grouped depot by depot. For a
                    // depot with pk 4 the names are 4-quantity, 4-Price, 4-uniqPriceArzi,
                    // 4-arzPrice and 4-arz; two depots add ten rows, giving 23 in all.
                    for(int i=0; i<dtDepos.Rows.Count; i++)
                    {
                        _r = t.NewRow();
                        // The name joins the pk's ToString text with a suffix, and the title
                        // appends the depot's name column to a fixed label. Names from two depots
                        // can only clash if their pk texts are equal.
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-quantity";
                        _r["title"] = "تعداد در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        // The suffix here is Price with a capital P, while the other four suffixes
                        // start in lower case; names are stored exactly as written, case included.
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-Price";
                        _r["title"] = "نرخ در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);


                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-uniqPriceArzi";
                        _r["title"] = "مبلغ واحد ارزی در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-arzPrice";
                        _r["title"] = "نرخ ارز در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-arz";
                        _r["title"] = "نوع ارز در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);
                    }
                }
            }

            // Two fixed rows, the leading row and code, then one string row per depot of the
            // current fpCode named pk plus -text. With depots of pk 1 and 2 the list is ".", code,
            // 1-text, 2-text; with no depots it stops after code.
            if (source == "depoplace")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                // The same depo query as in the products branch, filtered by PublicVars.fpCode,
                // but each depot adds only a single -text row here.
                DataTable dtDepos = new DataTable();
                dtDepos = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
                if (dtDepos.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDepos.Rows.Count; i++)
                    {
                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-text";
                        _r["title"] = "متن در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);
                    }
                }
            }

            // Three rows: the leading row, code tagged long and barcode tagged string.
            if (source == "barcode")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "barcode";
                _r["title"] = "بارکد";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Fourteen rows and no depot rows: the products fields plus a code row ahead of name,
            // with a different title on name. Because nothing is queried, this list does not
            // change with the depo table.
            if (source == "productsdetail")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);
                // name here carries a different title from the name row of the products list,
                // although the key is the same.
                _r = t.NewRow();
                _r["name"] = "name";
                _r["title"] = "نام کالا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "serialNo";
                _r["title"] = "شماره فنی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "ns";
                _r["title"] = "نقطه سفارش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "brand1";
                _r["title"] = "برند1";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "brand2";
                _r["title"] = "برند2";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "af";
                _r["title"] = "ارزش افزوده پذیر";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "شرح";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "barcode";
                _r["title"] = "بارکد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "minForooshPrice";
                _r["title"] = "حداقل قیمت فروش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "canSaveZeroPrice";
                _r["title"] = "ثبت مبلغ صفر";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "lastForooshTime";
                _r["title"] = "آخرین تاریخ فروش";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "forooshPercentLastKharid";
                _r["title"] = "درصد فروش نسبت به خرید";
                _r["type"] = "double";

                t.Rows.Add(_r);
            }

            // Nine rows, a subset of the products fields: no ns, brand1, brand2 or
            // forooshPercentLastKharid, and no depot rows or query.
            if (source == "khadamat")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "name";
                _r["title"] = "نام";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "serialNo";
                _r["title"] = "شماره فنی";
                _r["type"] = "string";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "af";
                _r["title"] = "ارزش افزوده پذیر";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "شرح";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "barcode";
                _r["title"] = "بارکد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "minForooshPrice";
                _r["title"] = "حداقل قیمت فروش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "canSaveZeroPrice";
                _r["title"] = "ثبت مبلغ صفر";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "lastForooshTime";
                _r["title"] = "آخرین تاریخ فروش";
                _r["type"] = "long";

                t.Rows.Add(_r);
            }

            // Nine rows. customerCode is the only field tagged long; date and all the other fields
            // are tagged string.
            if(source == "receptionsd")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "date";
                _r["title"] = "تاریخ شروع";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "customerCode";
                _r["title"] = "کد مشتری";
                _r["type"] = "long";

                t.Rows.Add(_r);

                // This field is named type. That is only a value in t's name column, so it does
                // not clash with t's column that is also called type.
                _r = t.NewRow();
                _r["name"] = "type";
                _r["title"] = "نوع خودرو";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "brand";
                _r["title"] = "برند خودرو";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "model";
                _r["title"] = "مدل خودرو";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "shasiNo";
                _r["title"] = "شماره شاسی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "color";
                _r["title"] = "رنگ خودرو";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "sd";
                _r["title"] = "عنوان سرویس دوره ای";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Five rows. The source and destination depots are plain string fields rather than
            // per-depot rows, so this branch runs no query.
            if(source == "anbartoanbar")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "quantity";
                _r["title"] = "تعداد";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "depoSource";
                _r["title"] = "نام انبار مبدا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "depoDestination";
                _r["title"] = "نام انبار مقصد";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Besides its fields, this source changes buttonX1's text, and toolStripButton9 has
            // already been made visible above; the new text is set before any row for this source
            // is added.
            if (source == "anbartoanbar2")
            {
                buttonX1.Text = "اعتبار سنجی";
                // Ten rows: the leading row, date, code, name, serial, depoSource,
                // depoDestination, quantity, rowDescription and Description. code is tagged long
                // and quantity double; every other field is string, date included.
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "date";
                _r["title"] = "تاریخ سند";
                _r["type"] = "string";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "name";
                _r["title"] = "نام کالا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "serial";
                _r["title"] = "کد فنی کالا";
                _r["type"] = "string";

                t.Rows.Add(_r);



                _r = t.NewRow();
                _r["name"] = "depoSource";
                _r["title"] = "نام انبار مبدا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "depoDestination";
                _r["title"] = "نام انبار مقصد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "quantity";
                _r["title"] = "تعداد";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "rowDescription";
                _r["title"] = "شرح سطر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // Description starts with a capital D and is a different key from rowDescription
                // and from the lower-case description used by the other sources.
                _r = t.NewRow();
                _r["name"] = "Description";
                _r["title"] = "توضیحات سند";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // The largest list. It runs from Code through a block of HA-prefixed fields, a block
            // of HAHamsar fields and a block of HO-prefixed fields to the general fields at the
            // end. Only Code (long), avaleDorePrice and saqfForoosh (double) are not tagged
            // string.
            if (source == "contacts")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);

                // Code starts with a capital C and is tagged long, unlike the lower-case code key
                // that the product-based sources use.
                _r = t.NewRow();
                _r["name"] = "Code";
                _r["title"] = "کد";
                _r["type"] = "long";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAName";
                _r["title"] = "نام";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAFamily";
                _r["title"] = "نام خانوادگی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAMostar";
                _r["title"] = "نام مستعار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAFatherName";
                _r["title"] = "نام پدر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HABirthDate";
                _r["title"] = "تاریخ تولد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HASHSH";
                _r["title"] = "شماره شناسنامه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HANationalCode";
                _r["title"] = "کد ملی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HABirthPlace";
                _r["title"] = "محل تولد";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAGender";
                _r["title"] = "جنسیت";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HASHSHSeri";
                _r["title"] = "سری شناسنامه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHomeAddress";
                _r["title"] = "آدرس منزل";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHomePostalCode";
                _r["title"] = "کد پستی منزل";
                _r["type"] = "string";

                t.Rows.Add(_r);



                _r = t.NewRow();
                _r["name"] = "HAFax";
                _r["title"] = "فاکس";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWebLog";
                _r["title"] = "وب لاگ";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHomeTel";
                _r["title"] = "تلفن منزل";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAMobile";
                _r["title"] = "موبایل";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAEmail";
                _r["title"] = "ایمیل";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAUrl";
                _r["title"] = "url";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkName";
                _r["title"] = "نام محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // This title is used again for HOManagerName, and the title on HAWorkDescription
                // recurs on HADescription, so titles are not unique within this list even though
                // every name is.
                _r = t.NewRow();
                _r["name"] = "HAWorkManagerName";
                _r["title"] = "نام مدیر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkAddress";
                _r["title"] = "آدرس محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkTel";
                _r["title"] = "تلفن محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkDakheli";
                _r["title"] = "شماره داخلی محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkFax";
                _r["title"] = "فاکس محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkPostalCode";
                _r["title"] = "کد پستی محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkSemat";
                _r["title"] = "سمت در محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkDescription";
                _r["title"] = "توضیحات";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarName";
                _r["title"] = "نام همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarFamily";
                _r["title"] = "نام خانوادگی همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarMostar";
                _r["title"] = "نام مستعار همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarFatherName";
                _r["title"] = "نام پدر همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarBirthDate";
                _r["title"] = "تاریخ تولد همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarSHSH";
                _r["title"] = "شماره شناسنامه همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarBirthPlace";
                _r["title"] = "محل تولد همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarNationalCode";
                _r["title"] = "کد ملی همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarEducation";
                _r["title"] = "تحصیلات همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAHamsarReshteh";
                _r["title"] = "رشته تحصیلی همسر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAMoarefName";
                _r["title"] = "نام معرف";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAMoarefTel";
                _r["title"] = "تلفن معرف";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAGozarnameh";
                _r["title"] = "شماره گذرنامه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAGovahinamehType";
                _r["title"] = "شماره گواهینامه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAGovahinamehMotor";
                _r["title"] = "شماره گواهینامه موتور";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HABimehNo";
                _r["title"] = "شماره بیمه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HADescription";
                _r["title"] = "توضیحات";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // Fields from here to HOFactoryEmail carry the HO prefix and are all tagged
                // string. HOMainOfficeeTel is spelled with a double e and is stored that way.
                _r = t.NewRow();
                _r["name"] = "HOName";
                _r["title"] = "نام شرکت";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOEqtesadiCode";
                _r["title"] = "کد اقتصادی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOWorkType";
                _r["title"] = "نوع محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOManagerName";
                _r["title"] = "نام مدیر";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HORotbeh";
                _r["title"] = "رتبه در محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOIso";
                _r["title"] = "ایزو";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOMainOfficeAddress";
                _r["title"] = "آدرس دفتر مرکزی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOMainOfficeeTel";
                _r["title"] = "تلفن دفتر مرکزی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOMainOfficeFax";
                _r["title"] = "فاکس دفتر مرکزی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOMainOfficeEmail";
                _r["title"] = "ایمیل دفتر مرکزی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOMainOfficeURL";
                _r["title"] = "url دفتر مرکزی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryManagerName";
                _r["title"] = "نام مدیر کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryAddress";
                _r["title"] = "آدرس کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryTel";
                _r["title"] = "تلفن کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryFax";
                _r["title"] = "فاکس کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryURL";
                _r["title"] = "url کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HOFactoryEmail";
                _r["title"] = "ایمیل کارخانه";
                _r["type"] = "string";

                t.Rows.Add(_r);



                // The last block has no prefix. avaleDorePrice and saqfForoosh are tagged double,
                // while avaleDoreMahiat, type and the rest are string.
                _r = t.NewRow();
                _r["name"] = "avaleDorePrice";
                _r["title"] = "مبلغ اول دوره";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "avaleDoreMahiat";
                _r["title"] = "ماهیت اول دوره";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // type is a field key here, as in the receptionsd list, with a different title; it
                // does not touch t's type column.
                _r = t.NewRow();
                _r["name"] = "type";
                _r["title"] = "نوع مشتری";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "saqfForoosh";
                _r["title"] = "سقف فروش";
                _r["type"] = "double";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "توضیحات کلی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "hesabNo";
                _r["title"] = "شماره حساب";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "ashnaee";
                _r["title"] = "نحوه آشنایی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "rabet";
                _r["title"] = "نام رابط";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "shenasehMelli";
                _r["title"] = "شناسه ملی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "hahoType";
                _r["title"] = "نوع شخص حقیقی/حقوقی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "groups1";
                _r["title"] = "گروه 1";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "groups2";
                _r["title"] = "گروه 2";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Eleven rows, all string. The keys mix case: haname, hafamily, honame and haMobile
            // are in lower case or camel case, while HAWorkTel, HOMainOfficeAddress and HAUrl keep
            // the upper-case prefix used in the contacts list.
            if (source == "lead")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "haname";
                _r["title"] = "نام";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "hafamily";
                _r["title"] = "نام خانوادگی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "honame";
                _r["title"] = "نام شرکت";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "haMobile";
                _r["title"] = "موبایل";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAWorkTel";
                _r["title"] = "تلفن محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // HOMainOfficeAddress is given a different title here than in the contacts list;
                // only the key is shared.
                _r = t.NewRow();
                _r["name"] = "HOMainOfficeAddress";
                _r["title"] = "آدرس محل کار";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "HAUrl";
                _r["title"] = "وب سایت";
                _r["type"] = "string";

                t.Rows.Add(_r);



                _r = t.NewRow();
                _r["name"] = "description";
                _r["title"] = "توضیحات";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "ashnaee";
                _r["title"] = "نحوه آشنایی";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "job";
                _r["title"] = "زمینه فعالیت";
                _r["type"] = "string";

                t.Rows.Add(_r);
            }

            // Three fixed rows, then five per depot of the current fpCode. Here code is tagged
            // string, whereas the anbargardani, factor, depoplace, barcode, productsdetail,
            // anbartoanbar and anbartoanbar2 lists tag code as long.
            if (source == "avaleDoreProducts")
            {
                DataRow _r = t.NewRow();
                _r["name"] = ".";
                _r["title"] = "";
                _r["type"] = "";

                t.Rows.Add(_r);


                _r = t.NewRow();
                _r["name"] = "code";
                _r["title"] = "کد کالا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                _r = t.NewRow();
                _r["name"] = "name";
                _r["title"] = "نام کالا";
                _r["type"] = "string";

                t.Rows.Add(_r);

                // The same depot query as the products branch. Zero matching depots leave only
                // ".", code and name.
                DataTable dtDepos = new DataTable();
                dtDepos = MainAction.PublicSelect("select * from depo where fpCode = " + PublicVars.fpCode);
                if (dtDepos.Rows.Count > 0)
                {
                    // Builds the same five suffixed rows per depot, with the same titles, as the
                    // products branch, so both lists name their depot fields identically. For two
                    // depots of pk 1 and 2 the list grows by 1-quantity through 1-arz, then
                    // 2-quantity through 2-arz, thirteen rows in all.
                    for (int i = 0; i < dtDepos.Rows.Count; i++)
                    {
                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-quantity";
                        _r["title"] = "تعداد در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-Price";
                        _r["title"] = "نرخ در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);


                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-uniqPriceArzi";
                        _r["title"] = "مبلغ واحد ارزی در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-arzPrice";
                        _r["title"] = "نرخ ارز در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);

                        _r = t.NewRow();
                        _r["name"] = dtDepos.Rows[i]["pk"].ToString() + "-arz";
                        _r["title"] = "نوع ارز در انبار " + dtDepos.Rows[i]["name"].ToString();
                        _r["type"] = "string";

                        t.Rows.Add(_r);
                    }
                }
            }
        }
    }
}
