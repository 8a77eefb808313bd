/*
 * Shows two stored history records of one factor side by side and paints in red where they differ.
 * On Shown, the pks of all factorHeaderRec rows with the form's period, number and type are
 * collected in pk order. GetInfo1 fills the left header and body grids from one position in that
 * list and GetInfo2 fills the right pair from another. headerCompare, LeftBodyCompare and
 * RightBodyCompare then colour the differences. The two step buttons move both sides through the
 * list together, and the toolbar buttons export a body grid or copy the shown record into a new
 * factor through ConvertToFactor.
 */
namespace Public.FactorHistory {
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using DevComponents.DotNetBar;

    /// <summary>
    /// Summary description for FactorHistory.
    /// </summary>
    public class FactorHistory : System.Windows.Forms.Form {
        /// <summary>
        /// Factor number whose history is shown. FactorHistory_Shown uses it, with factorType and
        /// the current period code, to pick the factorHeaderRec rows. It is set in the constructor
        /// and only read when the form is first shown.
        /// </summary>
        private long factorCode;
        /// <summary>
        /// Factor type matched as a quoted literal in the same query. Before it goes into the SQL
        /// text, null is replaced by an empty string and single quotes are doubled.
        /// </summary>
        private string factorType;
        /// <summary>
        /// panel2 is the left half, docked left and 510 wide, and panel3 fills the rest. From top
        /// to bottom, each half holds a toolbar panel, a panel of user, state, date and time
        /// labels, the header grid, the body grid, and a bottom panel with the position label and a
        /// step button.
        /// </summary>
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private Panel panel5;
        /// <summary>
        /// Right-hand toolbar: toolStripButton1 exports grid4 and toolStripButton3 turns the right
        /// record into a new factor.
        /// </summary>
        private ToolStrip toolStrip2;
        private Panel panel4;
        /// <summary>
        /// Left-hand toolbar: toolStripButton2 exports grid2 and toolStripButton5 turns the left
        /// record into a new factor.
        /// </summary>
        private ToolStrip toolStrip1;
        /// <summary>
        /// pks of this factor's factorHeaderRec rows, filled once in FactorHistory_Shown in
        /// ascending pk order. GetInfo1 and GetInfo2 take 1-based positions into it, so position n
        /// reads element n-1, and the step buttons keep those positions inside 1 to Count. The
        /// elements are the boxed values from the DataTable, and ToString turns them back into SQL
        /// text.
        /// </summary>
        private System.Collections.ArrayList mainArrHeaderRecPK = new System.Collections.ArrayList();
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        /// <summary>
        /// Left body grid: one row per factorBodyRec line of the left record, with the status
        /// column at index 0 that the compare methods paint.
        /// </summary>
        private DataGridViewX grid2;
        /// <summary>
        /// Left header grid: a single row holding the left record's factorHeaderRec fields, status
        /// column first.
        /// </summary>
        private DataGridViewX grid1;
        /// <summary>
        /// Right body grid, built exactly like grid2 so that column indexes line up between the
        /// two.
        /// </summary>
        private DataGridViewX grid4;
        /// <summary>
        /// Right header grid, built exactly like grid1 so that headerCompare can use one index on
        /// both.
        /// </summary>
        private DataGridViewX grid3;
        /// <summary>
        /// label5, label3 and label2, with label7 below, show the right record's change date,
        /// change kind, user and time. label6, label4, label1 and label8 are their fixed captions.
        /// </summary>
        private Label label5;
        private Label label6;
        private Label label3;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label label7;
        private Label label8;
        /// <summary>
        /// label11, label13 and label15, with label9, show the same four values for the left
        /// record. label10, label12, label14 and label16 are their captions.
        /// </summary>
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Right-hand step button, which moves both sides forward. GetInfo2 keeps the right
        /// position in its Tag, and both click handlers read the positions back from the two Tags,
        /// so the Tags are where the current positions live.
        /// </summary>
        private ButtonX buttonX1;
        /// <summary>
        /// Left-hand step button, which moves both sides back. Its Tag holds the left position
        /// written by GetInfo1.
        /// </summary>
        private ButtonX buttonX2;
        /// <summary>
        /// label17 shows the left position as "record n of m", and label18 does the same for the
        /// right.
        /// </summary>
        private Label label17;
        private Label label18;
        /// <summary>
        /// Vertical divider lines drawn at the left edge of the right half, one beside the right
        /// labels and one beside the right step button.
        /// </summary>
        private Line line2;
        private Line line1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripButton4;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Keeps the factor number and type for the Shown handler, then builds the controls. No
        /// history is read here; the database is queried only once the form is shown.
        /// </summary>
        public FactorHistory(long factorCode, string factorType) {
            //
            // Required for Windows Form Designer support
            //
            this.factorCode = factorCode;
            this.factorType = factorType;
            InitializeComponent();
        }

        /// <summary>
        /// Applies the shared "public" grid template to all four grids and appends the period name
        /// and the user name to the title. The access check for "factorhistory" comes after that.
        /// When the check fails, the user gets a message and Close is called from inside Load.
        /// </summary>
        private void FactorHistory_Load(object sender, System.EventArgs e) {
            Class1 classes = new Class1();
            classes.GridTemplate(grid1, "public");
            classes.GridTemplate(grid2, "public");
            classes.GridTemplate(grid3, "public");
            classes.GridTemplate(grid4, "public");
            this.Text = this.Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;

            // The empty branch is the allowed case; only the denied case has code.
            if (Class1.HasAccess("factorhistory") ) {
            }
            else {
                MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید" , "توجه" , MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
                this.Close();
            }

        }
        /// <summary>
        /// Compares left body lines (grid2) with right body lines (grid4). For each matched pair it
        /// compares the columns as strings from index 1, leaving out the status column. Any
        /// difference paints the status cell of both rows and the differing cell on both sides red.
        /// A left line with no partner has its whole row painted. Index c is used on both grids,
        /// which holds only because GetInfo1 and GetInfo2 build grid2 and grid4 from the same
        /// schema list with the same hidden-column filter.
        /// </summary>
        private void LeftBodyCompare() {
            try {
                bool isNotExist = true;
                // Nested scan over both grids, so the cost grows with rows(grid2) × rows(grid4).
                // If the same product appears on several lines, the n-th such line is compared
                // with the n-th line of that name on the other side.
                for(int a = 0 ; a < grid2.Rows.Count ; a ++) {
                    // Reset for each left row: it stays true until some grid4 row is paired with
                    // row a.
                    isNotExist = true;
                    int occ = 0;
                    // occ becomes the number of earlier grid2 rows with the same product text as
                    // row a, so it is 0 for the first such row, 1 for the second and so on.
                    for(int p = 0 ; p < a ; p ++) { if(grid2["productPK" , p].Value.ToString() == grid2["productPK" , a].Value.ToString()) { occ ++; } }
                    for(int b = 0 ; b < grid4.Rows.Count ; b ++) {
                        // The productPK column holds the product name text that GetInfo1 and
                        // GetInfo2 wrote there, so lines are paired by that text. occ is tested
                        // and decremented only when the product matches, because && skips the
                        // right side otherwise. Example: grid2 rows 0 and 3 both hold X, and grid4
                        // has X only at row 1. Row 0 has occ 0 and pairs with grid4 row 1. Row 3
                        // has occ 1; at grid4 row 1 the test sees 1 and leaves 0, no further X
                        // follows, so row 3 stays unpaired.
                        if(grid2["productPK" , a].Value.ToString() == grid4["productPK" , b].Value.ToString() && occ -- == 0) {
                            isNotExist = false;
                            // Starts at 1 because column 0 is the status column, which holds no
                            // data. After a pairing occ is negative, so later grid4 rows with the
                            // same product fail the test and no second pairing happens for row a.
                            for(int c = 1 ; c < grid2.Columns.Count ; c ++) {
                                // Both sides are read with ToString, so a value shown as "5" and
                                // one shown as "5.0" count as different even when numerically
                                // equal.
                                if(grid2[c , a].Value.ToString() != grid4[c , b].Value.ToString()) {
                                    grid2[0 , a].Style.BackColor = Color.Red;
                                    grid4[0 , b].Style.BackColor = Color.Red;
                                    grid2[c , a].Style.BackColor = Color.Red;
                                    grid4[c , b].Style.BackColor = Color.Red;
                                }
                            }

                        }
                    }
                    // No partner was found, so the row exists only on the left and its status cell
                    // and every data cell are painted. Nothing in this method clears red cells;
                    // fresh colours come from GetInfo1 rebuilding the grid's columns and rows.
                    if(isNotExist) {
                        for(int d = 1 ; d < grid2.Columns.Count ; d ++) {
                            grid2[0 , a].Style.BackColor = Color.Red;
                            grid2[d , a].Style.BackColor = Color.Red;
                        }

                        isNotExist = true;
                    }

                }
            }
            catch(Exception er) {
                // An exception, for example from a grid4 with fewer columns than grid2, ends the
                // scan. Cells painted before it stay red, and the message is prefixed with "left"
                // so it can be told apart from the right pass.
                MessageBox.Show("left" + " : " + er.Message);
            }


        }
        /// <summary>
        /// Mirror of LeftBodyCompare with the grids swapped: each right body line is paired with
        /// the same occurrence of its product text in grid2. The pairs are the same as in the left
        /// pass, so mismatched pairs are painted a second time, which changes nothing. This pass
        /// adds the painting of whole right rows with no partner, that is, lines present only on
        /// the right. Running both passes gives the full two-way difference.
        /// </summary>
        private void RightBodyCompare() {
            try {
                bool isNotExist = true;
                for(int a = 0 ; a < grid4.Rows.Count ; a ++) {
                    isNotExist = true;
                    int occ = 0;
                    // Example: grid4 holds X at rows 0, 2 and 5, and grid2 holds X at rows 1 and
                    // 4. Right rows 0 and 2 get occ 0 and 1 and pair with grid2 rows 1 and 4. Row
                    // 5 gets occ 2, finds only two X rows in grid2, and is painted whole as a line
                    // added on the right.
                    for(int p = 0 ; p < a ; p ++) { if(grid4["productPK" , p].Value.ToString() == grid4["productPK" , a].Value.ToString()) { occ ++; } }
                    for(int b = 0 ; b < grid2.Rows.Count ; b ++) {
                        if(grid4["productPK" , a].Value.ToString() == grid2["productPK" , b].Value.ToString() && occ -- == 0) {
                            isNotExist = false;
                            // The bound comes from grid4's column count and the same index is used
                            // on grid2, which relies on the identical column layout built by the
                            // two GetInfo methods.
                            for(int c = 1 ; c < grid4.Columns.Count ; c ++) {
                                if(grid4[c , a].Value.ToString() != grid2[c , b].Value.ToString()) {
                                    grid2[0 , b].Style.BackColor = Color.Red;
                                    grid4[0 , a].Style.BackColor = Color.Red;
                                    grid2[c , b].Style.BackColor = Color.Red;
                                    grid4[c , a].Style.BackColor = Color.Red;
                                }
                            }

                        }
                    }
                    // Right row with no partner in grid2: its status cell and all data cells are
                    // painted.
                    if(isNotExist) {
                        for(int d = 1 ; d < grid4.Columns.Count ; d ++) {
                            grid4[0 , a].Style.BackColor = Color.Red;
                            grid4[d , a].Style.BackColor = Color.Red;
                        }

                        isNotExist = true;
                    }

                }
            }
            catch(Exception er) {
                // Same handling as the left pass, with the message prefixed "right".
                MessageBox.Show("right" + " : " + er.Message);
            }


        }
        /// <summary>
        /// Copies one history record, a factorHeaderRec row and its factorBodyRec lines, into a new
        /// factor. The header gets a fresh number from Class1.maxNumberFactor for the record's type
        /// and the current period; all other header fields set here keep their stored values. The
        /// new header's pk is read back and set as headerCode on each copied line, so the header
        /// insert must finish before any line is inserted. Finally TablesRec.factorHeaderRec is
        /// called with the new pk and "insert", and a success message is shown.
        /// </summary>
        private void ConvertToFactor(long headerPK) {
            try {
                DataTable dtFH = new DataTable();
                // headerPK comes from the pk cell of a header grid. When no row has that pk,
                // nothing is written and no message is shown.
                dtFH = Public.DBManagement.MainAction.PublicSelect("select * from factorHeaderRec where pk = " + headerPK.ToString());
                if(dtFH.Rows.Count > 0) {
                    // The number is computed from the stored record's factorType and from
                    // PublicVars.fpCode, the period the user is working in now. fpCode below is
                    // copied from the record instead. GetInfo1 and GetInfo2 load only records of
                    // the current period, so for the buttons on this form the two agree.
                    long newCode = Class1.maxNumberFactor(dtFH.Rows[0]["factorType"].ToString() , PublicVars.fpCode);

                    Public.DBManagement.MainDB.FactorHeader factorHeaderSave = new Public.DBManagement.MainDB.FactorHeader();
                    // Reset is called before any field is set, so it cannot overwrite the copied
                    // values.
                    factorHeaderSave.Reset();
                    factorHeaderSave.address = Convert.ToString(dtFH.Rows[0]["address"]);
                    factorHeaderSave.afPercent = Convert.ToDouble(dtFH.Rows[0]["afPercent"]);
                    factorHeaderSave.afPrice = Convert.ToDouble(dtFH.Rows[0]["afPrice"]);
                    factorHeaderSave.afTypeAll = Convert.ToInt32(dtFH.Rows[0]["afTypeAll"]);
                    factorHeaderSave.ashkhasName = Convert.ToString(dtFH.Rows[0]["ashkhasName"]);
                    factorHeaderSave.baseCode = Convert.ToString(dtFH.Rows[0]["baseCode"]);
                    factorHeaderSave.carReceptionPK = Convert.ToInt64(dtFH.Rows[0]["carReceptionPK"]);
                    // The only header field not taken from the stored record: the new number from
                    // maxNumberFactor.
                    factorHeaderSave.code = newCode;
                    factorHeaderSave.created = Convert.ToString(dtFH.Rows[0]["created"]);
                    factorHeaderSave.createdDate = Convert.ToString(dtFH.Rows[0]["createdDate"]);
                    factorHeaderSave.customerPK = Convert.ToInt64(dtFH.Rows[0]["customerPK"]);
                    factorHeaderSave.dailyCode = Convert.ToInt64(dtFH.Rows[0]["dailyCode"]);
                    factorHeaderSave.darkhastCode = Convert.ToInt64(dtFH.Rows[0]["darkhastCode"]);
                    factorHeaderSave.darkhastNo = Convert.ToString(dtFH.Rows[0]["darkhastNo"]);
                    factorHeaderSave.date = Convert.ToString(dtFH.Rows[0]["date"]);
                    factorHeaderSave.description = Convert.ToString(dtFH.Rows[0]["description"]);
                    factorHeaderSave.edited = Convert.ToString(dtFH.Rows[0]["edited"]);
                    factorHeaderSave.editedDate = Convert.ToString(dtFH.Rows[0]["editedDate"]);
                    factorHeaderSave.eqtesadiCode = Convert.ToString(dtFH.Rows[0]["eqtesadiCode"]);
                    factorHeaderSave.factorType = Convert.ToString(dtFH.Rows[0]["factorType"]);
                    factorHeaderSave.fpCode = Convert.ToInt64(dtFH.Rows[0]["fpCode"]);
                    factorHeaderSave.hamlPrice = Convert.ToDouble(dtFH.Rows[0]["hamlPrice"]);
                    factorHeaderSave.hazinehDescription = Convert.ToString(dtFH.Rows[0]["hazinehDescription"]);
                    factorHeaderSave.hazinehPrice = Convert.ToDouble(dtFH.Rows[0]["hazinehPrice"]);
                    factorHeaderSave.hazinehType = Convert.ToInt32(dtFH.Rows[0]["hazinehType"]);
                    factorHeaderSave.hazinehValue = Convert.ToInt64(dtFH.Rows[0]["hazinehValue"]);
                    factorHeaderSave.isZayeatHazineh = Convert.ToInt64(dtFH.Rows[0]["isZayeatHazineh"]);
                    factorHeaderSave.motoriName = Convert.ToString(dtFH.Rows[0]["motoriName"]);
                    factorHeaderSave.motoriPardakht = Convert.ToInt32(dtFH.Rows[0]["motoriPardakht"]);
                    factorHeaderSave.motoriTel = Convert.ToString(dtFH.Rows[0]["motoriTel"]);
                    factorHeaderSave.nationalCode = Convert.ToString(dtFH.Rows[0]["nationalCode"]);
                    factorHeaderSave.projectPK = Convert.ToInt64(dtFH.Rows[0]["projectPK"]);
                    factorHeaderSave.relatedFactor = Convert.ToString(dtFH.Rows[0]["relatedFactor"]);
                    factorHeaderSave.servicePrice = Convert.ToDouble(dtFH.Rows[0]["servicePrice"]);
                    factorHeaderSave.shenavar = Convert.ToString(dtFH.Rows[0]["shenavar"]);
                    factorHeaderSave.takhfifat = Convert.ToString(dtFH.Rows[0]["takhfifat"]);
                    factorHeaderSave.takhfifPriceAll = Convert.ToDouble(dtFH.Rows[0]["takhfifPriceAll"]);
                    factorHeaderSave.takhfifTypeAll = Convert.ToInt32(dtFH.Rows[0]["takhfifTypeAll"]);
                    factorHeaderSave.tel = Convert.ToString(dtFH.Rows[0]["tel"]);
                    factorHeaderSave.time = Convert.ToString(dtFH.Rows[0]["time"]);
                    factorHeaderSave.userPK = Convert.ToInt64(dtFH.Rows[0]["userPK"]);
                    factorHeaderSave.zayeatKol = Convert.ToInt64(dtFH.Rows[0]["zayeatKol"]);
                    factorHeaderSave.zayeatMoeen = Convert.ToInt64(dtFH.Rows[0]["zayeatMoeen"]);
                    factorHeaderSave.zayeatTafsili1 = Convert.ToInt64(dtFH.Rows[0]["zayeatTafsili1"]);
                    factorHeaderSave.zayeatTafsili2 = Convert.ToInt64(dtFH.Rows[0]["zayeatTafsili2"]);
                    factorHeaderSave.zayeatTafsili3 = Convert.ToInt64(dtFH.Rows[0]["zayeatTafsili3"]);
                    factorHeaderSave.zayeatTafsili4 = Convert.ToInt64(dtFH.Rows[0]["zayeatTafsili4"]);

                    // Writes the new header with the shared connection string. The lookup below
                    // needs this row to exist already.
                    factorHeaderSave.Insert(PublicVars.publicConString);

                    // The new header's pk is looked up by the period, code and type it was just
                    // inserted with.
                    long maxPK = Convert.ToInt64(ParamSql.Scalar("select max(pk) from factorHeader where fpCode = @p0 and code = @p1 and factorType = @p2" , factorHeaderSave.fpCode , newCode , factorHeaderSave.factorType));

                    DataTable dtFB = new DataTable();
                    // Body lines are read by headerRecPK, the same link GetInfo1 and GetInfo2 use
                    // to show them. A record with no lines produces a header with no body.
                    dtFB = Public.DBManagement.MainAction.PublicSelect("select * from factorBodyRec where headerRecPK = " + headerPK.ToString());
                    if(dtFB.Rows.Count > 0) {
                        for(int a = 0 ; a < dtFB.Rows.Count ; a ++) {
                            Public.DBManagement.MainDB.FactorBody factorBodyRecSave = new Public.DBManagement.MainDB.FactorBody();
                            factorBodyRecSave.Reset();
                            factorBodyRecSave.af = Convert.ToInt64(dtFB.Rows[a]["af"]);
                            factorBodyRecSave.afPart1Percent = Convert.ToDouble(dtFB.Rows[a]["afPart1Percent"]);
                            factorBodyRecSave.afPart2Percent = Convert.ToDouble(dtFB.Rows[a]["afPart2Percent"]);
                            factorBodyRecSave.afPercent = Convert.ToDouble(dtFB.Rows[a]["afPercent"]);
                            factorBodyRecSave.afPrice = Convert.ToDouble(dtFB.Rows[a]["afPrice"]);
                            factorBodyRecSave.arzPrice = Convert.ToDouble(dtFB.Rows[a]["arzPrice"]);
                            factorBodyRecSave.bigUnitquantity = Convert.ToDouble(dtFB.Rows[a]["bigUnitquantity"]);
                            factorBodyRecSave.btUniqPrice = Convert.ToDouble(dtFB.Rows[a]["btUniqPrice"]);
                            factorBodyRecSave.canSaveZeroPrice = Convert.ToInt64(dtFB.Rows[a]["canSaveZeroPrice"]);
                            factorBodyRecSave.cyleNiaSherkatPercent = Convert.ToDouble(dtFB.Rows[a]["cyleNiaSherkatPercent"]);
                            factorBodyRecSave.cyleNiaTamirkarPercent = Convert.ToDouble(dtFB.Rows[a]["cyleNiaTamirkarPercent"]);
                            factorBodyRecSave.cyleNiaUserPK = Convert.ToInt64(dtFB.Rows[a]["cyleNiaUserPK"]);
                            factorBodyRecSave.created = Convert.ToString(dtFB.Rows[a]["created"]);
                            factorBodyRecSave.createdDate = Convert.ToString(dtFB.Rows[a]["createdDate"]);
                            factorBodyRecSave.daghi = Convert.ToInt64(dtFB.Rows[a]["daghi"]);
                            factorBodyRecSave.depo2PK = Convert.ToInt64(dtFB.Rows[a]["depo2PK"]);
                            factorBodyRecSave.depoPK = Convert.ToInt64(dtFB.Rows[a]["depoPK"]);
                            factorBodyRecSave.description = Convert.ToString(dtFB.Rows[a]["description"]);
                            factorBodyRecSave.edited = Convert.ToString(dtFB.Rows[a]["edited"]);
                            factorBodyRecSave.editedDate = Convert.ToString(dtFB.Rows[a]["editedDate"]);
                            factorBodyRecSave.fpCode = Convert.ToInt64(dtFB.Rows[a]["fpCode"]);
                            factorBodyRecSave.hazineh = Convert.ToDouble(dtFB.Rows[a]["hazineh"]);
                            // The only body field not taken from the stored line: it ties the copy
                            // to the new header through the pk found after the header insert.
                            factorBodyRecSave.headerCode = maxPK;
                            factorBodyRecSave.littleUnitQuantity = Convert.ToDouble(dtFB.Rows[a]["littleUnitQuantity"]);
                            factorBodyRecSave.minForooshPrice = Convert.ToDouble(dtFB.Rows[a]["minForooshPrice"]);
                            factorBodyRecSave.mostarName = Convert.ToString(dtFB.Rows[a]["mostarName"]);
                            factorBodyRecSave.mostarPK = Convert.ToInt64(dtFB.Rows[a]["mostarPK"]);
                            factorBodyRecSave.productPK = Convert.ToInt64(dtFB.Rows[a]["productPK"]);
                            factorBodyRecSave.quantity = Convert.ToDouble(dtFB.Rows[a]["quantity"]);
                            factorBodyRecSave.recordType = Convert.ToString(dtFB.Rows[a]["recordType"]);
                            factorBodyRecSave.takhfifat = Convert.ToDouble(dtFB.Rows[a]["takhfifat"]);
                            factorBodyRecSave.takhfifatPercent = Convert.ToString(dtFB.Rows[a]["takhfifatPercent"]);
                            factorBodyRecSave.takhfifPrice = Convert.ToInt64(dtFB.Rows[a]["takhfifPrice"]);
                            factorBodyRecSave.takhfifType = Convert.ToInt64(dtFB.Rows[a]["takhfifType"]);
                            factorBodyRecSave.totalPrice1 = Convert.ToInt64(dtFB.Rows[a]["totalPrice1"]);
                            factorBodyRecSave.totalPrice2 = Convert.ToInt64(dtFB.Rows[a]["totalPrice2"]);
                            factorBodyRecSave.totalPrice23 = Convert.ToDouble(dtFB.Rows[a]["totalPrice23"]);
                            factorBodyRecSave.totalPrice25 = Convert.ToDouble(dtFB.Rows[a]["totalPrice25"]);
                            factorBodyRecSave.totalPrice3 = Convert.ToInt64(dtFB.Rows[a]["totalPrice3"]);
                            factorBodyRecSave.uniqPrice = Convert.ToInt64(dtFB.Rows[a]["uniqPrice"]);
                            factorBodyRecSave.uniqPriceArzi = Convert.ToDouble(dtFB.Rows[a]["uniqPriceArzi"]);
                            factorBodyRecSave.unitPK = Convert.ToInt64(dtFB.Rows[a]["unitPK"]);
                            factorBodyRecSave.visitors = Convert.ToString(dtFB.Rows[a]["visitors"]);

                            // Each line is inserted on its own, in the order the query returned
                            // them.
                            factorBodyRecSave.Insert(PublicVars.publicConString);

                        }
                    }
                    // Called only after all lines are in, with the new header pk, the "insert"
                    // state and the current period code.
                    TablesRec.factorHeaderRec(maxPK , "insert" , PublicVars.fpCode);
                    Class1.SuccessMessage();
                }
            }
            catch(Exception err) {
                // Any failure, including a DBNull in a numeric column, is shown as a plain
                // message, and the success message is then not shown.
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Compares row 0 of the two header grids cell by cell from column 1 and paints the status
        /// cell and the differing cell on both sides red. pk is left out because each history
        /// record has its own pk, so it would always differ. Index a is used on both grids, which
        /// relies on grid1 and grid3 being built with the same column list. When either grid has no
        /// row, nothing is compared. There is no try/catch here, so an exception goes to the
        /// calling event handler.
        /// </summary>
        private void headerCompare() {
            if(grid1.Rows.Count > 0 && grid3.Rows.Count > 0) {
                for(int a = 1 ; a < grid1.Columns.Count ; a ++) {
                    // Values are compared as the strings GetInfo wrote, so the customer and user
                    // columns are compared by the names shown, not by the stored keys.
                    if(grid1.Columns[a].Name != "pk" && grid1[a , 0].Value.ToString() != grid3[a , 0].Value.ToString()) {
                        grid1["status" , 0].Style.BackColor = Color.Red;
                        grid3["status" , 0].Style.BackColor = Color.Red;
                        grid1[a , 0].Style.BackColor = Color.Red;
                        grid3[a , 0].Style.BackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the history record at 1-based position no into the left side: the labels for who
        /// made the change, what kind and when; grid1 with one header row; and grid2 with the body
        /// lines. Column lists come from INFORMATION_SCHEMA for factorHeaderRec and factorBodyRec
        /// in ordinal order. Each column gets a Persian caption where one is known and its raw name
        /// otherwise, and some columns are left out. GetInfo2 is the same code for the right side,
        /// and the compare methods depend on both building identical layouts.
        /// </summary>
        private void GetInfo1(int no) {
            try {
                Class1 classes = new Class1();
                // The position is stored before the bound check, so an out-of-range no still moves
                // the left position while the grids and labels keep what they showed. Example:
                // with three records, GetInfo1(4) sets the Tag to 4 and leaves the left side
                // unchanged. A no of 0 or less throws on the list index and ends in the catch.
                buttonX2.Tag = no;
                if(no > mainArrHeaderRecPK.Count) {

                }
                else {
                    // The grids are cleared before the record query. If the pk's record is
                    // missing, both left grids stay empty and the labels keep their previous text.
                    grid1.Columns.Clear();
                    grid2.Columns.Clear();
                    grid2.Rows.Clear();

                    DataTable dtHeader = new DataTable();
                    // Filtered by the current period as well as the pk; the pks in the list were
                    // collected with the same period filter, so they are found here.
                    dtHeader = Public.DBManagement.MainAction.PublicSelect("select * from factorHeaderRec where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + mainArrHeaderRecPK[no - 1]?.ToString());
                    if(dtHeader.Rows.Count < 1) {
                    }
                    else {

                        // Position text, e.g. with five records and no = 2 it reads record 2 of 5.
                        label17.Text = "ثبت" + no.ToString() + " از " + mainArrHeaderRecPK.Count.ToString();
                        // The change user's name comes from GetUserName for iudUser. When that
                        // returns an empty string, the record's userName column is shown instead.
                        string userName = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["iudUser"]) , PublicVars.publicConString);
                        if(userName == string.Empty) {
                            userName = dtHeader.Rows[0]["userName"].ToString();
                        }
                        label15.Text = userName;
                        // iudState gets a caption only for insert, update and delete. Any other
                        // value leaves label13 with the previous record's text.
                        if(dtHeader.Rows[0]["iudState"].ToString() == "insert") {
                            label13.Text = "درج فاکتور جدید";
                        }
                        if(dtHeader.Rows[0]["iudState"].ToString() == "update") {
                            label13.Text = "ویرایش فاکتور";
                        }
                        if(dtHeader.Rows[0]["iudState"].ToString() == "delete") {
                            label13.Text = "حذف فاکتور";
                        }
                        // The change date and time are shown exactly as stored, without
                        // formatting.
                        label11.Text = dtHeader.Rows[0]["iudDate"].ToString();
                        label9.Text = dtHeader.Rows[0]["iudTime"].ToString();

                        DataTable dtName = new DataTable();
                        // Columns come from the database schema rather than from dtHeader. A
                        // column added to factorHeaderRec later appears here with its raw name as
                        // caption unless it is put in a hidden list.
                        dtName = Public.DBManagement.MainAction.PublicSelect("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_Name='factorHeaderRec' order by ORDINAL_POSITION");
                        string whatMean = string.Empty;
                        // Each pass over one schema column does everything for that column: it
                        // picks the caption, makes sure the status column exists, adds the column
                        // unless it is hidden, makes sure row 0 exists and fills that cell.
                        for(int a = 0 ; a < dtName.Rows.Count ; a ++) {
                            // The raw column name is the default caption; the checks below replace
                            // it for known columns, and since the names are distinct at most one
                            // applies.
                            whatMean = dtName.Rows[a]["column_Name"].ToString();
                            if(dtName.Rows[a]["column_Name"].ToString() == "code") {
                                whatMean = "شماره فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                whatMean = "نام مشتری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "date") {
                                whatMean = "تاریخ";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                whatMean = "کاربر ثبت کننده فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "factorType") {
                                whatMean = "نوع فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "description") {
                                whatMean = "توضیحات";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "dailyCode") {
                                whatMean = "شماره فاکتور روز";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "time") {
                                whatMean = "ساعت ثبت فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "baseCode") {
                                whatMean = "فاکتور مبداء";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "nationalCode") {
                                whatMean = "کد ملی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "eqtesadiCode") {
                                whatMean = "کد اقتصادی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "address") {
                                whatMean = "آدرس";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tel") {
                                whatMean = "تلفن";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hamlPrice") {
                                whatMean = "هزینه حمل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "takhfifPriceAll") {
                                whatMean = "تخفیف کل فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "servicePrice") {
                                whatMean = "هزینه سرویس";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "ashkhasName") {
                                whatMean = "نام مستعار مشتری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazinehPrice") {
                                whatMean = "مبلغ هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazinehDescription") {
                                whatMean = "شرح هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriName") {
                                whatMean = "نام موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriTel") {
                                whatMean = "تلفن موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriPardakht") {
                                whatMean = "وضعیت پرداخت موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "createdDate") {
                                whatMean = "تاریخ ایجاد فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "editedDate") {
                                whatMean = "تاریخ ویرایش فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "projectName") {
                                whatMean = "نام پروژه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "noorPardazi") {
                                whatMean = "نورپردازی A";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hamlNasb") {
                                whatMean = "حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "information") {
                                whatMean = "مشخصات سازه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pardakht") {
                                whatMean = "نحوه پرداخت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tahvil") {
                                whatMean = "مدت تحویل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "taahod") {
                                whatMean = "تعهد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "zemanat") {
                                whatMean = "ضمانت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pishFactorCode") {
                                whatMean = "کد پیش فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "subject") {
                                whatMean = "موضوع";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "mPerson") {
                                whatMean = "فرد مسئول";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tahiyeh") {
                                whatMean = "تهیه کننده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "taeed") {
                                whatMean = "تائید کننده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "poosheshSazeh") {
                                whatMean = "پوشش سازه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "parcheType") {
                                whatMean = "نوع پارچه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "noorPardaziB") {
                                whatMean = "نورپردازی B";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnPerson") {
                                whatMean = "تعداد نفرات حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnDay") {
                                whatMean = "تعداد روز حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnSalary") {
                                whatMean = "دستمزد حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnFood") {
                                whatMean = "هزینه خوراک حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnTransport") {
                                whatMean = "هزینه جابجایی حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnJarsaqil") {
                                whatMean = "هزینه جرثقیل حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnBar") {
                                whatMean = "هزینه بار حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnOther") {
                                whatMean = "هزینه های متفرقه حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnZaribSood") {
                                whatMean = "ضریب سود حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pk") {
                                whatMean = "بانک اطلاعاتی";
                            }

                            // The status column is added once, before any data column, so index 0
                            // is always the status column the compare methods paint and data
                            // columns start at 1.
                            if(grid1.Columns.Count == 0) {
                                grid1.Columns.Add("status" , "تغییر دارد");
                                grid1.Columns[0].Width = 50;
                            }

                            // The "CylaNo" customisation shows the project-related columns, such
                            // as projectName, the hn* installation costs and pishFactorCode. Other
                            // customisations hide them. Both branches hide the audit columns
                            // (iud*, pkRef, edited, created) and a set of tax/cost type fields. pk
                            // stays visible, because the restore buttons read grid["pk", 0].
                            if(PublicVars.customizeName == "CylaNo") {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                              && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                              && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                              && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                              && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "iudState"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudUser" && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    // customerName is hidden in both branches; its value is shown
                                    // under the customerPK column instead.
                                    grid1.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                                }
                            }
                            else {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                              && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                              && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                              && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                              && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "projectName"
                              && dtName.Rows[a]["column_Name"].ToString() != "noorPardazi" && dtName.Rows[a]["column_Name"].ToString() != "hamlNasb"
                              && dtName.Rows[a]["column_Name"].ToString() != "information" && dtName.Rows[a]["column_Name"].ToString() != "pardakht"
                              && dtName.Rows[a]["column_Name"].ToString() != "tahvil" && dtName.Rows[a]["column_Name"].ToString() != "taahod"
                              && dtName.Rows[a]["column_Name"].ToString() != "zemanat" && dtName.Rows[a]["column_Name"].ToString() != "pishFactorCode"
                              && dtName.Rows[a]["column_Name"].ToString() != "subject" && dtName.Rows[a]["column_Name"].ToString() != "mPerson"
                              && dtName.Rows[a]["column_Name"].ToString() != "tahiyeh" && dtName.Rows[a]["column_Name"].ToString() != "taeed"
                              && dtName.Rows[a]["column_Name"].ToString() != "poosheshSazeh" && dtName.Rows[a]["column_Name"].ToString() != "parcheType"
                              && dtName.Rows[a]["column_Name"].ToString() != "noorPardaziB" && dtName.Rows[a]["column_Name"].ToString() != "hnPerson"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnDay" && dtName.Rows[a]["column_Name"].ToString() != "hnSalary"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnFood" && dtName.Rows[a]["column_Name"].ToString() != "hnTransport"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnJarsaqil" && dtName.Rows[a]["column_Name"].ToString() != "hnBar"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnOther" && dtName.Rows[a]["column_Name"].ToString() != "hnZaribSood"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudState" && dtName.Rows[a]["column_Name"].ToString() != "iudUser"
                              && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    grid1.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                                }
                            }

                            // The single header row is added on the first pass. Rows.Add needs at
                            // least one column, which the status column provides by then.
                            if(grid1.Rows.Count == 0) {
                                grid1.Rows.Add(1);
                            }
                            Font f = new Font("B Mitra" , 9 , FontStyle.Bold);
                            grid1.Rows[0].DefaultCellStyle.Font = f;

                            // The fill filters repeat the add filters above, branch by branch, and
                            // must stay identical. Writing to a column that was not added throws.
                            // A column added but left unfilled would hold a null Value, and
                            // headerCompare calls ToString on it.
                            if(PublicVars.customizeName == "CylaNo") {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                              && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                              && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                              && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                              && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "iudState"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudUser" && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    // customerPK shows the record's customerName, and userPK shows
                                    // the name from GetUserName, so users and headerCompare see
                                    // names, not keys.
                                    if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0]["customerName"].ToString();
                                    }
                                    else if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["userPK"].ToString()) , PublicVars.publicConString);
                                    }
                                    else {
                                        // Every other visible column shows the record's value as a
                                        // string; DBNull shows as an empty string.
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0][dtName.Rows[a]["column_Name"].ToString()].ToString();
                                    }
                                }
                            }
                            else {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                              && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                              && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                              && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                              && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "projectName"
                              && dtName.Rows[a]["column_Name"].ToString() != "noorPardazi" && dtName.Rows[a]["column_Name"].ToString() != "hamlNasb"
                              && dtName.Rows[a]["column_Name"].ToString() != "information" && dtName.Rows[a]["column_Name"].ToString() != "pardakht"
                              && dtName.Rows[a]["column_Name"].ToString() != "tahvil" && dtName.Rows[a]["column_Name"].ToString() != "taahod"
                              && dtName.Rows[a]["column_Name"].ToString() != "zemanat" && dtName.Rows[a]["column_Name"].ToString() != "pishFactorCode"
                              && dtName.Rows[a]["column_Name"].ToString() != "subject" && dtName.Rows[a]["column_Name"].ToString() != "mPerson"
                              && dtName.Rows[a]["column_Name"].ToString() != "tahiyeh" && dtName.Rows[a]["column_Name"].ToString() != "taeed"
                              && dtName.Rows[a]["column_Name"].ToString() != "poosheshSazeh" && dtName.Rows[a]["column_Name"].ToString() != "parcheType"
                              && dtName.Rows[a]["column_Name"].ToString() != "noorPardaziB" && dtName.Rows[a]["column_Name"].ToString() != "hnPerson"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnDay" && dtName.Rows[a]["column_Name"].ToString() != "hnSalary"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnFood" && dtName.Rows[a]["column_Name"].ToString() != "hnTransport"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnJarsaqil" && dtName.Rows[a]["column_Name"].ToString() != "hnBar"
                              && dtName.Rows[a]["column_Name"].ToString() != "hnOther" && dtName.Rows[a]["column_Name"].ToString() != "hnZaribSood"
                              && dtName.Rows[a]["column_Name"].ToString() != "iudState" && dtName.Rows[a]["column_Name"].ToString() != "iudUser"
                              && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0]["customerName"].ToString();
                                    }
                                    else if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["userPK"].ToString()) , PublicVars.publicConString);
                                    }
                                    else {
                                        grid1[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0][dtName.Rows[a]["column_Name"].ToString()].ToString();
                                    }
                                }
                            }
                        }

                        // dtName is reused for the body column list. The body fill loop further
                        // down reads this second list, so the reassignment has to come first.
                        dtName = Public.DBManagement.MainAction.PublicSelect("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_Name='factorBodyRec' order by ORDINAL_POSITION");
                        whatMean = string.Empty;
                        // Same caption scheme as the header loop, with body-line captions; unknown
                        // columns keep their raw names.
                        for(int a = 0 ; a < dtName.Rows.Count ; a ++) {
                            whatMean = dtName.Rows[a]["column_Name"].ToString();
                            if(dtName.Rows[a]["column_Name"].ToString() == "depoPK") {
                                whatMean = "نام انبار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "productPK") {
                                whatMean = "نام کالا";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "serial") {
                                whatMean = "شماره فنی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "bigUnitQuantity") {
                                whatMean = "تعداد واحد بزرگتر";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "littleUnitQuantity") {
                                whatMean = "تعداد واحد کوچکتر";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "uniqPrice") {
                                whatMean = "مبلغ واحد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice1") {
                                whatMean = "مبلغ کل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "takhfifPrice") {
                                whatMean = "مبلغ تخفیف";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice2") {
                                whatMean = "مبلغ پس از کسر تخفیف";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPrice") {
                                whatMean = "مبلغ ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice3") {
                                whatMean = "مبلغ پس از ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "quantity") {
                                whatMean = "تعداد کل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "uniqPriceArzi") {
                                whatMean = "مبلغ واحد ارزی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "arzPrice") {
                                whatMean = "مبلغ ارز";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "btUniqPrice") {
                                whatMean = "بهای تمام شده واحد کالا";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "minForooshPrice") {
                                whatMean = "حداقل قیمت فروش";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "createdDate") {
                                whatMean = "تاریخ ساخت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "editedDate") {
                                whatMean = "تاریخ ویرایش";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "mostarName") {
                                whatMean = "نام مستعار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "af") {
                                whatMean = "ارزش افزوده دارد یا ندارد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "description") {
                                whatMean = "شرح";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPercent") {
                                whatMean = "درصد ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaUserPK") {
                                whatMean = "نام تعمیرکار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaSherkatPercent") {
                                whatMean = "درصد شرکت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaTamirkarPercent") {
                                whatMean = "درصد تعمیرکار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazineh") {
                                whatMean = "مبلغ هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPart1Percent") {
                                whatMean = "درصد مالیات";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPart2Percent") {
                                whatMean = "درصد عوارض";
                            }

                            // As in the header grid, the status column goes in first so the body
                            // compares can skip index 0.
                            if(grid2.Columns.Count == 0) {
                                grid2.Columns.Add("status" , "تغییر دارد");
                                grid2.Columns[0].Width = 50;
                            }
                            // Hidden body columns include pk, headerRecPK and headerCode, so the
                            // grid holds no line key and the compares can pair lines only by their
                            // product column. productName is hidden because its text is shown
                            // under productPK.
                            if(dtName.Rows[a]["column_Name"].ToString() != "pk" && dtName.Rows[a]["column_Name"].ToString() != "headerCode"
                              && dtName.Rows[a]["column_Name"].ToString() != "unitPK" && dtName.Rows[a]["column_Name"].ToString() != "takhfifType"
                              && dtName.Rows[a]["column_Name"].ToString() != "recordType" && dtName.Rows[a]["column_Name"].ToString() != "edited"
                              && dtName.Rows[a]["column_Name"].ToString() != "created" && dtName.Rows[a]["column_Name"].ToString() != "pkRef"
                              && dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "headerRecPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "productName") {
                                grid2.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                            }
                        }

                        DataTable dtBody = new DataTable();
                        // Lines are loaded in pk order. That order decides which occurrence of a
                        // repeated product is paired with which occurrence on the other side.
                        dtBody = Public.DBManagement.MainAction.PublicSelect("select * from factorBodyRec where fpCode = " + PublicVars.fpCode.ToString() + " and headerRecPK =  " + dtHeader.Rows[0]["pk"]?.ToString() + " order by pk");
                        if(dtBody.Rows.Count < 1) {
                        }
                        else {
                            // All rows are added at once. They need the columns built above, so
                            // this must follow the column loop.
                            grid2.Rows.Add(dtBody.Rows.Count);
                            for(int a = 0 ; a < dtBody.Rows.Count ; a ++) {
                                Font f = new Font("B Mitra" , 9 , FontStyle.Bold);
                                grid2.Rows[a].DefaultCellStyle.Font = f;
                                // The same hidden-column filter is applied per cell, so each added
                                // column gets a value in every row and the compares never meet a
                                // null cell outside the status column.
                                for(int b = 0 ; b < dtName.Rows.Count ; b ++) {
                                    if(dtName.Rows[b]["column_Name"].ToString() != "pk" && dtName.Rows[b]["column_Name"].ToString() != "headerCode"
                                 && dtName.Rows[b]["column_Name"].ToString() != "unitPK" && dtName.Rows[b]["column_Name"].ToString() != "takhfifType"
                                 && dtName.Rows[b]["column_Name"].ToString() != "recordType" && dtName.Rows[b]["column_Name"].ToString() != "edited"
                                 && dtName.Rows[b]["column_Name"].ToString() != "created" && dtName.Rows[b]["column_Name"].ToString() != "pkRef"
                                 && dtName.Rows[b]["column_Name"].ToString() != "fpCode" && dtName.Rows[b]["column_Name"].ToString() != "headerRecPK"
                                 && dtName.Rows[b]["column_Name"].ToString() != "productName") {
                                        if(dtName.Rows[b]["column_Name"].ToString() == "productPK") {
                                            // The product column shows the product name, which is
                                            // what LeftBodyCompare and RightBodyCompare match on.
                                            grid2[dtName.Rows[b]["column_Name"].ToString() , a].Value = dtBody.Rows[a]["productName"].ToString();
                                        }
                                        else if(dtName.Rows[b]["column_Name"].ToString() == "depoPK") {
                                            // The warehouse key is shown as its name from
                                            // Class1.GetDepoName; the next branch shows
                                            // cyleNiaUserPK as a user name.
                                            grid2[dtName.Rows[b]["column_Name"].ToString() , a].Value = Class1.GetDepoName(Convert.ToInt64(dtBody.Rows[a]["depoPK"].ToString()));
                                        }
                                        else if(dtName.Rows[b]["column_Name"].ToString() == "cyleNiaUserPK") {
                                            grid2[dtName.Rows[b]["column_Name"].ToString() , a].Value = classes.GetUserName(Convert.ToInt64(dtBody.Rows[a]["cyleNiaUserPK"].ToString()) , PublicVars.publicConString);
                                        }
                                        else {
                                            grid2[dtName.Rows[b]["column_Name"].ToString() , a].Value = dtBody.Rows[a][dtName.Rows[b]["column_Name"].ToString()].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Column 1 is the first data column after the status column; making it current
                    // puts the selection there after each load.
                    if(grid1.Rows.Count > 0) {
                        grid1.CurrentCell = grid1[1 , 0];
                    }
                    if(grid2.Rows.Count > 0) {
                        grid2.CurrentCell = grid2[1 , 0];
                    }
                }
            }
            catch(Exception err) {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Right-side counterpart of GetInfo1. It fills label18, label2, label3, label5 and label7,
        /// grid3 and grid4, and stores the position in buttonX1's Tag. Its captions and hidden
        /// lists are copies of GetInfo1's. A change to one must be made to the other, or
        /// headerCompare and the body compares would compare different columns under the same
        /// index.
        /// </summary>
        private void GetInfo2(int no) {
            try {
                Class1 classes = new Class1();
                // Stored before the bound check, as in GetInfo1. Example: FactorHistory_Shown
                // calls GetInfo2(2) even when there is only one record; the Tag becomes 2 and the
                // right side stays empty, which the step buttons then treat as the last position.
                buttonX1.Tag = no;
                if(no > mainArrHeaderRecPK.Count) {

                }
                else {
                    // Cleared before the query, so a missing record leaves the right grids empty
                    // and the labels unchanged.
                    grid3.Columns.Clear();
                    grid4.Columns.Clear();
                    grid4.Rows.Clear();

                    DataTable dtHeader = new DataTable();
                    // Same period and pk filter as the left side.
                    dtHeader = Public.DBManagement.MainAction.PublicSelect("select * from factorHeaderRec where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + mainArrHeaderRecPK[no - 1]?.ToString());
                    if(dtHeader.Rows.Count < 1) {
                    }
                    else {

                        // Right position text, in the same form as label17.
                        label18.Text = "ثبت" + no.ToString() + " از " + mainArrHeaderRecPK.Count.ToString();
                        // Same fallback as the left side: the stored userName is used when
                        // GetUserName returns an empty string.
                        string userName = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["iudUser"]) , PublicVars.publicConString);
                        if(userName == string.Empty) {
                            userName = dtHeader.Rows[0]["userName"].ToString();
                        }
                        label2.Text = userName;
                        // Only insert, update and delete get a caption; other states leave label3
                        // as it was.
                        if(dtHeader.Rows[0]["iudState"].ToString() == "insert") {
                            label3.Text = "درج فاکتور جدید";
                        }
                        if(dtHeader.Rows[0]["iudState"].ToString() == "update") {
                            label3.Text = "ویرایش فاکتور";
                        }
                        if(dtHeader.Rows[0]["iudState"].ToString() == "delete") {
                            label3.Text = "حذف فاکتور";
                        }
                        label5.Text = dtHeader.Rows[0]["iudDate"].ToString();
                        label7.Text = dtHeader.Rows[0]["iudTime"].ToString();

                        DataTable dtName = new DataTable();
                        // The header columns are read from the schema again, in the same order as
                        // for grid1, which keeps the two header grids index-aligned.
                        dtName = Public.DBManagement.MainAction.PublicSelect("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_Name='factorHeaderRec' order by ORDINAL_POSITION");
                        string whatMean = string.Empty;
                        for(int a = 0 ; a < dtName.Rows.Count ; a ++) {
                            whatMean = dtName.Rows[a]["column_Name"].ToString();
                            if(dtName.Rows[a]["column_Name"].ToString() == "code") {
                                whatMean = "شماره فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                whatMean = "نام مشتری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "date") {
                                whatMean = "تاریخ";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                whatMean = "کاربر ثبت کننده فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "factorType") {
                                whatMean = "نوع فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "description") {
                                whatMean = "توضیحات";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "dailyCode") {
                                whatMean = "شماره فاکتور روز";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "time") {
                                whatMean = "ساعت ثبت فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "baseCode") {
                                whatMean = "فاکتور مبداء";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "nationalCode") {
                                whatMean = "کد ملی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "eqtesadiCode") {
                                whatMean = "کد اقتصادی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "address") {
                                whatMean = "آدرس";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tel") {
                                whatMean = "تلفن";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hamlPrice") {
                                whatMean = "هزینه حمل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "takhfifPriceAll") {
                                whatMean = "تخفیف کل فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "servicePrice") {
                                whatMean = "هزینه سرویس";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "ashkhasName") {
                                whatMean = "نام مستعار مشتری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazinehPrice") {
                                whatMean = "مبلغ هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazinehDescription") {
                                whatMean = "شرح هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriName") {
                                whatMean = "نام موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriTel") {
                                whatMean = "تلفن موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "motoriPardakht") {
                                whatMean = "وضعیت پرداخت موتوری";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "createdDate") {
                                whatMean = "تاریخ ایجاد فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "editedDate") {
                                whatMean = "تاریخ ویرایش فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "projectName") {
                                whatMean = "نام پروژه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "noorPardazi") {
                                whatMean = "نورپردازی A";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hamlNasb") {
                                whatMean = "حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "information") {
                                whatMean = "مشخصات سازه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pardakht") {
                                whatMean = "نحوه پرداخت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tahvil") {
                                whatMean = "مدت تحویل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "taahod") {
                                whatMean = "تعهد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "zemanat") {
                                whatMean = "ضمانت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pishFactorCode") {
                                whatMean = "کد پیش فاکتور";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "subject") {
                                whatMean = "موضوع";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "mPerson") {
                                whatMean = "فرد مسئول";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "tahiyeh") {
                                whatMean = "تهیه کننده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "taeed") {
                                whatMean = "تائید کننده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "poosheshSazeh") {
                                whatMean = "پوشش سازه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "parcheType") {
                                whatMean = "نوع پارچه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "noorPardaziB") {
                                whatMean = "نورپردازی B";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnPerson") {
                                whatMean = "تعداد نفرات حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnDay") {
                                whatMean = "تعداد روز حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnSalary") {
                                whatMean = "دستمزد حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnFood") {
                                whatMean = "هزینه خوراک حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnTransport") {
                                whatMean = "هزینه جابجایی حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnJarsaqil") {
                                whatMean = "هزینه جرثقیل حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnBar") {
                                whatMean = "هزینه بار حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnOther") {
                                whatMean = "هزینه های متفرقه حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hnZaribSood") {
                                whatMean = "ضریب سود حمل و نصب";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "pk") {
                                whatMean = "بانک اطلاعاتی";
                            }

                            // The status column comes first, so data columns start at 1 as in
                            // grid1.
                            if(grid3.Columns.Count == 0) {
                                grid3.Columns.Add("status" , "تغییر دارد");
                                grid3.Columns[0].Width = 50;
                            }
                            // The branch is chosen by PublicVars.customizeName, as in GetInfo1.
                            // headerCompare assumes both sides took the same branch and so have
                            // the same columns.
                            if(PublicVars.customizeName == "CylaNo") {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                                && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                                && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                                && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                                && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                                && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                                && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "iudState"
                                && dtName.Rows[a]["column_Name"].ToString() != "iudUser" && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    grid3.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                                }
                            }
                            else {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                                  && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                                  && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "projectName"
                                  && dtName.Rows[a]["column_Name"].ToString() != "noorPardazi" && dtName.Rows[a]["column_Name"].ToString() != "hamlNasb"
                                  && dtName.Rows[a]["column_Name"].ToString() != "information" && dtName.Rows[a]["column_Name"].ToString() != "pardakht"
                                  && dtName.Rows[a]["column_Name"].ToString() != "tahvil" && dtName.Rows[a]["column_Name"].ToString() != "taahod"
                                  && dtName.Rows[a]["column_Name"].ToString() != "zemanat" && dtName.Rows[a]["column_Name"].ToString() != "pishFactorCode"
                                  && dtName.Rows[a]["column_Name"].ToString() != "subject" && dtName.Rows[a]["column_Name"].ToString() != "mPerson"
                                  && dtName.Rows[a]["column_Name"].ToString() != "tahiyeh" && dtName.Rows[a]["column_Name"].ToString() != "taeed"
                                  && dtName.Rows[a]["column_Name"].ToString() != "poosheshSazeh" && dtName.Rows[a]["column_Name"].ToString() != "parcheType"
                                  && dtName.Rows[a]["column_Name"].ToString() != "noorPardaziB" && dtName.Rows[a]["column_Name"].ToString() != "hnPerson"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnDay" && dtName.Rows[a]["column_Name"].ToString() != "hnSalary"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnFood" && dtName.Rows[a]["column_Name"].ToString() != "hnTransport"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnJarsaqil" && dtName.Rows[a]["column_Name"].ToString() != "hnBar"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnOther" && dtName.Rows[a]["column_Name"].ToString() != "hnZaribSood"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudState" && dtName.Rows[a]["column_Name"].ToString() != "iudUser"
                                  && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    grid3.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                                }
                            }

                            // The one header row is added on the first pass, once the status
                            // column exists.
                            if(grid3.Rows.Count == 0) {
                                grid3.Rows.Add(1);
                            }
                            Font f = new Font("B Mitra" , 9 , FontStyle.Bold);
                            grid3.Rows[0].DefaultCellStyle.Font = f;

                            // The fill filter again mirrors the add filter, so every visible
                            // header column of grid3 holds a string.
                            if(PublicVars.customizeName == "CylaNo") {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                                  && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                                  && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "iudState"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudUser" && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    // Names replace the customer and user keys, matching what
                                    // GetInfo1 shows on the left.
                                    if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0]["customerName"].ToString();
                                    }
                                    else if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["userPK"].ToString()) , PublicVars.publicConString);
                                    }
                                    else {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0][dtName.Rows[a]["column_Name"].ToString()].ToString();
                                    }
                                }
                            }
                            else {
                                if(dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "takhfifTypeAll"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afTypeAll" && dtName.Rows[a]["column_Name"].ToString() != "afPrice"
                                  && dtName.Rows[a]["column_Name"].ToString() != "afPercent" && dtName.Rows[a]["column_Name"].ToString() != "carReceptionPK"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hazinehType" && dtName.Rows[a]["column_Name"].ToString() != "hazinehValue"
                                  && dtName.Rows[a]["column_Name"].ToString() != "edited" && dtName.Rows[a]["column_Name"].ToString() != "created"
                                  && dtName.Rows[a]["column_Name"].ToString() != "pkRef" && dtName.Rows[a]["column_Name"].ToString() != "iudDate"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudTime" && dtName.Rows[a]["column_Name"].ToString() != "projectName"
                                  && dtName.Rows[a]["column_Name"].ToString() != "noorPardazi" && dtName.Rows[a]["column_Name"].ToString() != "hamlNasb"
                                  && dtName.Rows[a]["column_Name"].ToString() != "information" && dtName.Rows[a]["column_Name"].ToString() != "pardakht"
                                  && dtName.Rows[a]["column_Name"].ToString() != "tahvil" && dtName.Rows[a]["column_Name"].ToString() != "taahod"
                                  && dtName.Rows[a]["column_Name"].ToString() != "zemanat" && dtName.Rows[a]["column_Name"].ToString() != "pishFactorCode"
                                  && dtName.Rows[a]["column_Name"].ToString() != "subject" && dtName.Rows[a]["column_Name"].ToString() != "mPerson"
                                  && dtName.Rows[a]["column_Name"].ToString() != "tahiyeh" && dtName.Rows[a]["column_Name"].ToString() != "taeed"
                                  && dtName.Rows[a]["column_Name"].ToString() != "poosheshSazeh" && dtName.Rows[a]["column_Name"].ToString() != "parcheType"
                                  && dtName.Rows[a]["column_Name"].ToString() != "noorPardaziB" && dtName.Rows[a]["column_Name"].ToString() != "hnPerson"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnDay" && dtName.Rows[a]["column_Name"].ToString() != "hnSalary"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnFood" && dtName.Rows[a]["column_Name"].ToString() != "hnTransport"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnJarsaqil" && dtName.Rows[a]["column_Name"].ToString() != "hnBar"
                                  && dtName.Rows[a]["column_Name"].ToString() != "hnOther" && dtName.Rows[a]["column_Name"].ToString() != "hnZaribSood"
                                  && dtName.Rows[a]["column_Name"].ToString() != "iudState" && dtName.Rows[a]["column_Name"].ToString() != "iudUser"
                                  && dtName.Rows[a]["column_Name"].ToString() != "customerName") {
                                    if(dtName.Rows[a]["column_Name"].ToString() == "customerPK") {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0]["customerName"].ToString();
                                    }
                                    else if(dtName.Rows[a]["column_Name"].ToString() == "userPK") {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = classes.GetUserName(Convert.ToInt64(dtHeader.Rows[0]["userPK"].ToString()) , PublicVars.publicConString);
                                    }
                                    else {
                                        grid3[dtName.Rows[a]["column_Name"].ToString() , 0].Value = dtHeader.Rows[0][dtName.Rows[a]["column_Name"].ToString()].ToString();
                                    }
                                }
                            }

                        }

                        // dtName now holds the body column list, which the fill loop below reads.
                        dtName = Public.DBManagement.MainAction.PublicSelect("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_Name='factorBodyRec' order by ORDINAL_POSITION");
                        whatMean = string.Empty;
                        for(int a = 0 ; a < dtName.Rows.Count ; a ++) {
                            whatMean = dtName.Rows[a]["column_Name"].ToString();
                            if(dtName.Rows[a]["column_Name"].ToString() == "depoPK") {
                                whatMean = "نام انبار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "productPK") {
                                whatMean = "نام کالا";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "serial") {
                                whatMean = "شماره فنی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "bigUnitQuantity") {
                                whatMean = "تعداد واحد بزرگتر";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "littleUnitQuantity") {
                                whatMean = "تعداد واحد کوچکتر";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "uniqPrice") {
                                whatMean = "مبلغ واحد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice1") {
                                whatMean = "مبلغ کل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "takhfifPrice") {
                                whatMean = "مبلغ تخفیف";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice2") {
                                whatMean = "مبلغ پس از کسر تخفیف";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPrice") {
                                whatMean = "مبلغ ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "totalPrice3") {
                                whatMean = "مبلغ پس از ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "quantity") {
                                whatMean = "تعداد کل";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "uniqPriceArzi") {
                                whatMean = "مبلغ واحد ارزی";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "arzPrice") {
                                whatMean = "مبلغ ارز";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "btUniqPrice") {
                                whatMean = "بهای تمام شده واحد کالا";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "minForooshPrice") {
                                whatMean = "حداقل قیمت فروش";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "createdDate") {
                                whatMean = "تاریخ ساخت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "editedDate") {
                                whatMean = "تاریخ ویرایش";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "mostarName") {
                                whatMean = "نام مستعار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "af") {
                                whatMean = "ارزش افزوده دارد یا ندارد";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "description") {
                                whatMean = "شرح";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPercent") {
                                whatMean = "درصد ارزش افزوده";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaUserPK") {
                                whatMean = "نام تعمیرکار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaSherkatPercent") {
                                whatMean = "درصد شرکت";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "cyleNiaTamirkarPercent") {
                                whatMean = "درصد تعمیرکار";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "hazineh") {
                                whatMean = "مبلغ هزینه";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPart1Percent") {
                                whatMean = "درصد مالیات";
                            }
                            if(dtName.Rows[a]["column_Name"].ToString() == "afPart2Percent") {
                                whatMean = "درصد عوارض";
                            }

                            // The status column goes first in grid4, as in grid2.
                            if(grid4.Columns.Count == 0) {
                                grid4.Columns.Add("status" , "تغییر دارد");
                                grid4.Columns[0].Width = 50;
                            }
                            // This filter must match GetInfo1's body filter exactly, because the
                            // body compares use one column index on grid2 and grid4.
                            if(dtName.Rows[a]["column_Name"].ToString() != "pk" && dtName.Rows[a]["column_Name"].ToString() != "headerCode"
                              && dtName.Rows[a]["column_Name"].ToString() != "unitPK" && dtName.Rows[a]["column_Name"].ToString() != "takhfifType"
                              && dtName.Rows[a]["column_Name"].ToString() != "recordType" && dtName.Rows[a]["column_Name"].ToString() != "edited"
                              && dtName.Rows[a]["column_Name"].ToString() != "created" && dtName.Rows[a]["column_Name"].ToString() != "pkRef"
                              && dtName.Rows[a]["column_Name"].ToString() != "fpCode" && dtName.Rows[a]["column_Name"].ToString() != "headerRecPK"
                              && dtName.Rows[a]["column_Name"].ToString() != "productName") {
                                grid4.Columns.Add(dtName.Rows[a]["column_Name"].ToString() , whatMean);
                            }
                        }

                        DataTable dtBody = new DataTable();
                        // pk order here, as on the left, makes the occurrence pairing in the body
                        // compares line up.
                        dtBody = Public.DBManagement.MainAction.PublicSelect("select * from factorBodyRec where fpCode = " + PublicVars.fpCode.ToString() + " and headerRecPK =  " + dtHeader.Rows[0]["pk"]?.ToString() + " order by pk");
                        if(dtBody.Rows.Count < 1) {
                        }
                        else {
                            // Rows are added after the columns exist, one per body line.
                            grid4.Rows.Add(dtBody.Rows.Count);
                            for(int a = 0 ; a < dtBody.Rows.Count ; a ++) {
                                Font f = new Font("B Mitra" , 9 , FontStyle.Bold);
                                grid4.Rows[a].DefaultCellStyle.Font = f;
                                for(int b = 0 ; b < dtName.Rows.Count ; b ++) {
                                    if(dtName.Rows[b]["column_Name"].ToString() != "pk" && dtName.Rows[b]["column_Name"].ToString() != "headerCode"
                                 && dtName.Rows[b]["column_Name"].ToString() != "unitPK" && dtName.Rows[b]["column_Name"].ToString() != "takhfifType"
                                 && dtName.Rows[b]["column_Name"].ToString() != "recordType" && dtName.Rows[b]["column_Name"].ToString() != "edited"
                                 && dtName.Rows[b]["column_Name"].ToString() != "created" && dtName.Rows[b]["column_Name"].ToString() != "pkRef"
                                 && dtName.Rows[b]["column_Name"].ToString() != "fpCode" && dtName.Rows[b]["column_Name"].ToString() != "headerRecPK"
                                 && dtName.Rows[b]["column_Name"].ToString() != "productName") {
                                        // Product name under the productPK column, the value the
                                        // compares pair lines on.
                                        if(dtName.Rows[b]["column_Name"].ToString() == "productPK") {
                                            grid4[dtName.Rows[b]["column_Name"].ToString() , a].Value = dtBody.Rows[a]["productName"].ToString();
                                        }
                                        else if(dtName.Rows[b]["column_Name"].ToString() == "depoPK") {
                                            grid4[dtName.Rows[b]["column_Name"].ToString() , a].Value = Class1.GetDepoName(Convert.ToInt64(dtBody.Rows[a]["depoPK"].ToString()));
                                        }
                                        else if(dtName.Rows[b]["column_Name"].ToString() == "cyleNiaUserPK") {
                                            grid4[dtName.Rows[b]["column_Name"].ToString() , a].Value = classes.GetUserName(Convert.ToInt64(dtBody.Rows[a]["cyleNiaUserPK"].ToString()) , PublicVars.publicConString);
                                        }
                                        else {
                                            grid4[dtName.Rows[b]["column_Name"].ToString() , a].Value = dtBody.Rows[a][dtName.Rows[b]["column_Name"].ToString()].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Selects the first data cell of each right grid after loading.
                    if(grid3.Rows.Count > 0) {
                        grid3.CurrentCell = grid3[1 , 0];
                    }
                    if(grid4.Rows.Count > 0) {
                        grid4.CurrentCell = grid4[1 , 0];
                    }
                }
            }
            catch(Exception err) {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Runs once the form is on screen. It collects the pks, loads position 1 on the left and 2
        /// on the right, then runs the three compares. The compares read both sides, so they must
        /// follow both loads. With no records both loads skip and the grids stay empty; with one
        /// record only the left side is filled.
        /// </summary>
        private void FactorHistory_Shown(object sender, EventArgs e) {
            DataTable dt = new DataTable();
            // Period, number and type pick this factor's history. Ordering by pk fixes what a
            // position means, with position 1 being the lowest pk.
            dt = Public.DBManagement.MainAction.PublicSelect("select pk from factorHeaderRec where fpCode = " + PublicVars.fpCode.ToString() + " and code = " + factorCode.ToString() + " and factorType = '" + (factorType ?? string.Empty).Replace("'", "''") + "' order by pk");
            if(dt.Rows.Count < 1) {

            }
            else {
                for(int a = 0 ; a < dt.Rows.Count ; a ++) {
                    // The boxed pk values are stored as they are; GetInfo1 and GetInfo2 turn them
                    // back into text for their own queries.
                    mainArrHeaderRecPK.Add(dt.Rows[a]["pk"]);
                }
            }
            // The left side starts one position behind the right, the offset the step buttons then
            // keep.
            GetInfo1(1);
            GetInfo2(2);
            headerCompare();
            LeftBodyCompare();
            RightBodyCompare();
        }
        /// <summary>
        /// Steps both sides forward by one, then compares again. The left moves only while the
        /// right position is below the last one, and the right moves under the same test, so the
        /// two move together and the right stays one ahead. Example with four records: (1,2) →
        /// (2,3) → (3,4); after that both tests fail and further clicks only repeat the compares.
        /// </summary>
        private void buttonX1_Click(object sender, System.EventArgs e) {
            // The Tags hold the ints set by GetInfo1 and GetInfo2, and Convert.ToInt16 reads them
            // back. The left test uses the right position, which is what keeps the pair in step.
            if(Convert.ToInt16(buttonX2.Tag) >= 1 && Convert.ToInt16(buttonX1.Tag) <= mainArrHeaderRecPK.Count - 1) {
                GetInfo1(Convert.ToInt16(buttonX2.Tag) + 1);
            }
            // With a single record the right position is 2 and Count is 1, so neither side moves.
            if(Convert.ToInt16(buttonX1.Tag) < mainArrHeaderRecPK.Count) {
                GetInfo2(Convert.ToInt16(buttonX1.Tag) + 1);
            }
            // The compares run even when nothing moved; painting the same cells red again changes
            // nothing.
            headerCompare();
            LeftBodyCompare();
            RightBodyCompare();
        }

        /// <summary>
        /// Steps both sides back by one. The left moves while it is above 1, and the right while it
        /// is above 2 and not past the end. With the right one ahead of the left, these are the
        /// same condition, so the pair moves together. Example with four records: (3,4) → (2,3) →
        /// (1,2), where it stops.
        /// </summary>
        private void buttonX2_Click(object sender, System.EventArgs e) {
            if(Convert.ToInt16(buttonX2.Tag) > 1) {
                GetInfo1(Convert.ToInt16(buttonX2.Tag) - 1);
            }
            // The upper bound stops a right position that was set past the end, such as 2 with a
            // single record, from moving back.
            if(Convert.ToInt16(buttonX1.Tag) <= mainArrHeaderRecPK.Count && Convert.ToInt16(buttonX1.Tag) > 2) {
                GetInfo2(Convert.ToInt16(buttonX1.Tag) - 1);
            }
            headerCompare();
            LeftBodyCompare();
            RightBodyCompare();
        }

        private void toolStripButton1_Click(object sender, System.EventArgs e) {
            // Right toolbar: exports the right body grid through Class1.ExportToExcel.
            Class1.ExportToExcel(grid4);
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e) {
            // Left toolbar: exports the left body grid the same way.
            Class1.ExportToExcel(grid2);
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e) {
            // Asks for confirmation with No as the default button, then copies the right record
            // into a new factor. Its pk is read from row 0 of grid3's pk column, which stays
            // visible for this. With no row in grid3, nothing happens.
            if(MessageBox.Show("آیا مطمئن هستید؟" , "توجه" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button2 , MessageBoxOptions.RightAlign) == DialogResult.Yes) {
                if(grid3.Rows.Count > 0) {
                    ConvertToFactor(Convert.ToInt64(grid3["pk" , 0].Value));
                }
            }
        }

        private void toolStripButton5_Click(object sender, System.EventArgs e) {
            if(MessageBox.Show("آیا مطمئن هستید؟" , "توجه" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button2 , MessageBoxOptions.RightAlign) == DialogResult.Yes) {
                // The left-hand counterpart: copies the record shown in grid1, reading its pk from
                // row 0.
                ConvertToFactor(Convert.ToInt64(grid1["pk" , 0].Value));
            }
        }

        private void FactorHistory_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is set on the form, so key presses reach this handler before the focused
            // control. The key code is passed as an int to MainForm.MainForm.CallHotWideKey.
            MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only when disposing is true; base.Dispose then
            // releases the form and its controls.
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorHistory));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            panel1 = new Panel();
            panel3 = new Panel();
            panel13 = new Panel();
            line2 = new Line();
            label18 = new Label();
            buttonX1 = new ButtonX();
            panel12 = new Panel();
            grid4 = new DataGridViewX();
            panel11 = new Panel();
            grid3 = new DataGridViewX();
            panel10 = new Panel();
            line1 = new Line();
            label7 = new Label();
            label8 = new Label();
            label5 = new Label();
            label6 = new Label();
            label3 = new Label();
            label4 = new Label();
            label2 = new Label();
            label1 = new Label();
            panel5 = new Panel();
            toolStrip2 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton4 = new ToolStripSeparator();
            toolStripButton3 = new ToolStripButton();
            panel2 = new Panel();
            panel9 = new Panel();
            label17 = new Label();
            buttonX2 = new ButtonX();
            panel8 = new Panel();
            grid2 = new DataGridViewX();
            panel7 = new Panel();
            grid1 = new DataGridViewX();
            panel6 = new Panel();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            panel4 = new Panel();
            toolStrip1 = new ToolStrip();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripButton5 = new ToolStripButton();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel13.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid4).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid3).BeginInit();
            panel10.SuspendLayout();
            panel5.SuspendLayout();
            toolStrip2.SuspendLayout();
            panel2.SuspendLayout();
            panel9.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            panel6.SuspendLayout();
            panel4.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1018, 722);
            panel1.TabIndex = 49;
            // 
            // panel3
            // 
            panel3.Controls.Add(panel13);
            panel3.Controls.Add(panel12);
            panel3.Controls.Add(panel11);
            panel3.Controls.Add(panel10);
            panel3.Controls.Add(panel5);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(510, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(508, 722);
            panel3.TabIndex = 1;
            // 
            // panel13
            // 
            panel13.Controls.Add(line2);
            panel13.Controls.Add(label18);
            panel13.Controls.Add(buttonX1);
            panel13.Dock = DockStyle.Fill;
            panel13.Location = new Point(0, 670);
            panel13.Name = "panel13";
            panel13.Size = new Size(508, 52);
            panel13.TabIndex = 4;
            // 
            // line2
            // 
            line2.Location = new Point(0, -1);
            line2.Name = "line2";
            line2.Size = new Size(10, 50);
            line2.TabIndex = 16;
            line2.Text = "line2";
            line2.Thickness = 2;
            line2.VerticalLine = true;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label18.Location = new Point(344, 14);
            label18.Name = "label18";
            label18.Size = new Size(40, 29);
            label18.TabIndex = 15;
            label18.Text = "ثبت";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX1.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX1.Image = (Image)resources.GetObject("buttonX1.Image");
            buttonX1.ImageFixedSize = new Size(32, 32);
            buttonX1.Location = new Point(455, 3);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(46, 46);
            buttonX1.Style = eDotNetBarStyle.Office2007;
            buttonX1.TabIndex = 12;
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // 
            // panel12
            // 
            panel12.Controls.Add(grid4);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(0, 240);
            panel12.Name = "panel12";
            panel12.Size = new Size(508, 430);
            panel12.TabIndex = 3;
            // 
            // grid4
            // 
            grid4.AllowUserToAddRows = false;
            grid4.AllowUserToDeleteRows = false;
            grid4.AllowUserToOrderColumns = true;
            grid4.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid4.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid4.DefaultCellStyle = dataGridViewCellStyle2;
            grid4.Dock = DockStyle.Fill;
            grid4.GridColor = Color.FromArgb(208, 215, 229);
            grid4.Location = new Point(0, 0);
            grid4.Name = "grid4";
            grid4.RightToLeft = RightToLeft.Yes;
            grid4.RowHeadersVisible = false;
            grid4.Size = new Size(508, 430);
            grid4.TabIndex = 1;
            // 
            // panel11
            // 
            panel11.Controls.Add(grid3);
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(0, 110);
            panel11.Name = "panel11";
            panel11.Size = new Size(508, 130);
            panel11.TabIndex = 2;
            // 
            // grid3
            // 
            grid3.AllowUserToAddRows = false;
            grid3.AllowUserToDeleteRows = false;
            grid3.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            grid3.DefaultCellStyle = dataGridViewCellStyle4;
            grid3.Dock = DockStyle.Fill;
            grid3.GridColor = Color.FromArgb(208, 215, 229);
            grid3.Location = new Point(0, 0);
            grid3.Name = "grid3";
            grid3.RightToLeft = RightToLeft.Yes;
            grid3.RowHeadersVisible = false;
            grid3.Size = new Size(508, 130);
            grid3.TabIndex = 2;
            // 
            // panel10
            // 
            panel10.Controls.Add(line1);
            panel10.Controls.Add(label7);
            panel10.Controls.Add(label8);
            panel10.Controls.Add(label5);
            panel10.Controls.Add(label6);
            panel10.Controls.Add(label3);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(label2);
            panel10.Controls.Add(label1);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(0, 40);
            panel10.Name = "panel10";
            panel10.Size = new Size(508, 70);
            panel10.TabIndex = 1;
            // 
            // line1
            // 
            line1.Location = new Point(0, 0);
            line1.Name = "line1";
            line1.Size = new Size(10, 70);
            line1.TabIndex = 8;
            line1.Text = "line1";
            line1.Thickness = 2;
            line1.VerticalLine = true;
            // 
            // label7
            // 
            label7.BorderStyle = BorderStyle.FixedSingle;
            label7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label7.Location = new Point(33, 37);
            label7.Name = "label7";
            label7.Size = new Size(97, 24);
            label7.TabIndex = 7;
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label8.Location = new Point(136, 37);
            label8.Name = "label8";
            label8.Size = new Size(44, 24);
            label8.TabIndex = 6;
            label8.Text = "ساعت";
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label5.Location = new Point(33, 6);
            label5.Name = "label5";
            label5.Size = new Size(97, 24);
            label5.TabIndex = 5;
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label6.Location = new Point(136, 6);
            label6.Name = "label6";
            label6.Size = new Size(35, 24);
            label6.TabIndex = 4;
            label6.Text = "تاریخ";
            // 
            // label3
            // 
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label3.Location = new Point(270, 37);
            label3.Name = "label3";
            label3.Size = new Size(176, 24);
            label3.TabIndex = 3;
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label4.Location = new Point(452, 37);
            label4.Name = "label4";
            label4.Size = new Size(49, 24);
            label4.TabIndex = 2;
            label4.Text = "وضعیت";
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label2.Location = new Point(178, 5);
            label2.Name = "label2";
            label2.Size = new Size(268, 24);
            label2.TabIndex = 1;
            label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label1.Location = new Point(452, 6);
            label1.Name = "label1";
            label1.Size = new Size(37, 24);
            label1.TabIndex = 0;
            label1.Text = "کاربر";
            // 
            // panel5
            // 
            panel5.Controls.Add(toolStrip2);
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new Size(508, 40);
            panel5.TabIndex = 0;
            // 
            // toolStrip2
            // 
            toolStrip2.BackgroundImage = (Image)resources.GetObject("toolStrip2.BackgroundImage");
            toolStrip2.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip2.Dock = DockStyle.Fill;
            toolStrip2.ImageScalingSize = new Size(32, 32);
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton4, toolStripButton3 });
            toolStrip2.Location = new Point(0, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.RightToLeft = RightToLeft.Yes;
            toolStrip2.Size = new Size(508, 40);
            toolStrip2.TabIndex = 49;
            toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton1.ForeColor = Color.Black;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(137, 37);
            toolStripButton1.Text = "اکسل بدنه فاکتور";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.Size = new Size(6, 40);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton3.ForeColor = Color.Black;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(125, 37);
            toolStripButton3.Text = "تبدیل به فاکتور";
            toolStripButton3.Click += new EventHandler(toolStripButton3_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(panel9);
            panel2.Controls.Add(panel8);
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(panel4);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(510, 722);
            panel2.TabIndex = 0;
            // 
            // panel9
            // 
            panel9.Controls.Add(label17);
            panel9.Controls.Add(buttonX2);
            panel9.Dock = DockStyle.Fill;
            panel9.Location = new Point(0, 670);
            panel9.Name = "panel9";
            panel9.Size = new Size(510, 52);
            panel9.TabIndex = 4;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("B Traffic", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label17.Location = new Point(400, 14);
            label17.Name = "label17";
            label17.Size = new Size(40, 29);
            label17.TabIndex = 14;
            label17.Text = "ثبت";
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.Office2007WithBackground;
            buttonX2.Font = new Font("B Traffic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            buttonX2.Image = (Image)resources.GetObject("buttonX2.Image");
            buttonX2.ImageFixedSize = new Size(32, 32);
            buttonX2.Location = new Point(7, 3);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(46, 46);
            buttonX2.Style = eDotNetBarStyle.Office2007;
            buttonX2.TabIndex = 13;
            buttonX2.Click += new EventHandler(buttonX2_Click);
            // 
            // panel8
            // 
            panel8.Controls.Add(grid2);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 240);
            panel8.Name = "panel8";
            panel8.Size = new Size(510, 430);
            panel8.TabIndex = 3;
            // 
            // grid2
            // 
            grid2.AllowUserToAddRows = false;
            grid2.AllowUserToDeleteRows = false;
            grid2.AllowUserToOrderColumns = true;
            grid2.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            grid2.DefaultCellStyle = dataGridViewCellStyle6;
            grid2.Dock = DockStyle.Fill;
            grid2.GridColor = Color.FromArgb(208, 215, 229);
            grid2.Location = new Point(0, 0);
            grid2.Name = "grid2";
            grid2.RightToLeft = RightToLeft.Yes;
            grid2.RowHeadersVisible = false;
            grid2.Size = new Size(510, 430);
            grid2.TabIndex = 0;
            // 
            // panel7
            // 
            panel7.Controls.Add(grid1);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(0, 110);
            panel7.Name = "panel7";
            panel7.Size = new Size(510, 130);
            panel7.TabIndex = 2;
            // 
            // grid1
            // 
            grid1.AllowUserToAddRows = false;
            grid1.AllowUserToDeleteRows = false;
            grid1.BackgroundColor = Color.Gainsboro;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            grid1.DefaultCellStyle = dataGridViewCellStyle8;
            grid1.Dock = DockStyle.Fill;
            grid1.GridColor = Color.FromArgb(208, 215, 229);
            grid1.Location = new Point(0, 0);
            grid1.Name = "grid1";
            grid1.RightToLeft = RightToLeft.Yes;
            grid1.RowHeadersVisible = false;
            grid1.Size = new Size(510, 130);
            grid1.TabIndex = 1;
            // 
            // panel6
            // 
            panel6.Controls.Add(label9);
            panel6.Controls.Add(label10);
            panel6.Controls.Add(label11);
            panel6.Controls.Add(label12);
            panel6.Controls.Add(label13);
            panel6.Controls.Add(label14);
            panel6.Controls.Add(label15);
            panel6.Controls.Add(label16);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 40);
            panel6.Name = "panel6";
            panel6.Size = new Size(510, 70);
            panel6.TabIndex = 1;
            // 
            // label9
            // 
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label9.Location = new Point(27, 38);
            label9.Name = "label9";
            label9.Size = new Size(97, 24);
            label9.TabIndex = 15;
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label10.Location = new Point(130, 38);
            label10.Name = "label10";
            label10.Size = new Size(44, 24);
            label10.TabIndex = 14;
            label10.Text = "ساعت";
            // 
            // label11
            // 
            label11.BorderStyle = BorderStyle.FixedSingle;
            label11.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label11.Location = new Point(27, 7);
            label11.Name = "label11";
            label11.Size = new Size(97, 24);
            label11.TabIndex = 13;
            label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label12.Location = new Point(130, 7);
            label12.Name = "label12";
            label12.Size = new Size(35, 24);
            label12.TabIndex = 12;
            label12.Text = "تاریخ";
            // 
            // label13
            // 
            label13.BorderStyle = BorderStyle.FixedSingle;
            label13.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label13.Location = new Point(251, 38);
            label13.Name = "label13";
            label13.Size = new Size(189, 24);
            label13.TabIndex = 11;
            label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label14.Location = new Point(446, 38);
            label14.Name = "label14";
            label14.Size = new Size(49, 24);
            label14.TabIndex = 10;
            label14.Text = "وضعیت";
            // 
            // label15
            // 
            label15.BorderStyle = BorderStyle.FixedSingle;
            label15.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label15.Location = new Point(172, 6);
            label15.Name = "label15";
            label15.Size = new Size(268, 24);
            label15.TabIndex = 9;
            label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            label16.Location = new Point(446, 7);
            label16.Name = "label16";
            label16.Size = new Size(37, 24);
            label16.TabIndex = 8;
            label16.Text = "کاربر";
            // 
            // panel4
            // 
            panel4.Controls.Add(toolStrip1);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(510, 40);
            panel4.TabIndex = 0;
            // 
            // toolStrip1
            // 
            toolStrip1.BackgroundImage = (Image)resources.GetObject("toolStrip1.BackgroundImage");
            toolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.ImageScalingSize = new Size(32, 32);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton2, toolStripSeparator1, toolStripButton5 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(510, 40);
            toolStrip1.TabIndex = 49;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            toolStripButton2.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton2.ForeColor = Color.Black;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(137, 37);
            toolStripButton2.Text = "اکسل بدنه فاکتور";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 40);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Font = new Font("B Traffic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            toolStripButton5.ForeColor = Color.Black;
            toolStripButton5.Image = (Image)resources.GetObject("toolStripButton5.Image");
            toolStripButton5.ImageTransparentColor = Color.Magenta;
            toolStripButton5.Name = "toolStripButton5";
            toolStripButton5.Size = new Size(125, 37);
            toolStripButton5.Text = "تبدیل به فاکتور";
            toolStripButton5.Click += new EventHandler(toolStripButton5_Click);
            // 
            // FactorHistory
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(1018, 722);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FactorHistory";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تاریخچه فاکتور";
            Load += new EventHandler(FactorHistory_Load);
            Shown += new EventHandler(FactorHistory_Shown);
            KeyDown += new KeyEventHandler(FactorHistory_KeyDown);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid4).EndInit();
            panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid3).EndInit();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            panel2.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
