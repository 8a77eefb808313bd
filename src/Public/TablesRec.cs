/*
 * Copies one factorHeader row, chosen by pk and fpCode, and all of its factorBody rows into record
 * tables through the shared MainDB.FactorHeaderRec and MainDB.FactorBodyRec objects. Each record
 * object is reset, filled field by field and then inserted. The header copy also gets the current
 * date, time and user, the caller's iudState, customer, user and project names looked up at copy
 * time, and optional extra fields from CylaNoFactorHeader. After the header insert, a key derived
 * from maxNumber links every copied body row back to the new header row. Body rows are copied in
 * pk order, each with optional a and b values from CylaNoFactorBody.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;
using DevComponents.DotNetBar;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace Public
{
    /// <summary>
    /// Holds static helpers and keeps no state of its own; the method shown works only through
    /// MainDB's shared record objects and database calls.
    /// </summary>
    public class TablesRec
    {
        //------------------
        public static void factorHeaderRec(long sourceFactorPK, string iudState, long fpCode)
        {
            //---Start FactorHeader
            Class1 pp = new Class1();
            DataTable dt = new DataTable();
            // Every header field below reads dt.Rows[0], so if no row matches this pk and fpCode
            // the row indexer throws IndexOutOfRangeException before anything is inserted.
            dt = MainAction.PublicSelect("select * from factorHeader where pk = " + sourceFactorPK + " and fpCode = " + fpCode);
            // Reset is called before any assignment so the shared record starts from its reset
            // state; the CylaNoFactorHeader fields further down are only assigned when a matching
            // row exists, and otherwise they keep whatever Reset leaves.
            MainDB.FactorHeaderRec.Reset();
            //-----assign values------
        
            MainDB.FactorHeaderRec.FactorHeaderRec_address = dt.Rows[0]["address"].ToString();
            // Numeric columns go through Convert, which throws InvalidCastException on a DBNull
            // value, so a null in any of these columns stops the copy before the insert; text
            // columns use ToString, which gives an empty string for DBNull.
            MainDB.FactorHeaderRec.FactorHeaderRec_afPercent = Convert.ToDouble(dt.Rows[0]["afPercent"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_afPrice = Convert.ToDouble(dt.Rows[0]["afPrice"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_afTypeAll = Convert.ToInt32(dt.Rows[0]["afTypeAll"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_ashkhasName = dt.Rows[0]["ashkhasName"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_baseCode = dt.Rows[0]["baseCode"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_carReceptionPK = Convert.ToInt64(dt.Rows[0]["carReceptionPK"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_code = Convert.ToInt64(dt.Rows[0]["code"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_created = dt.Rows[0]["created"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_createdDate = dt.Rows[0]["createdDate"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_customerPK = Convert.ToInt64(dt.Rows[0]["customerPK"]);
            // The customer name, and the user name further down, are looked up through the Class1
            // instance with the public connection string rather than copied from the row, so the
            // copy records the names as they are when it is made.
            MainDB.FactorHeaderRec.FactorHeaderRec_customerName = pp.GetCustomerName(Convert.ToInt64(dt.Rows[0]["customerPK"]), PublicVars.publicConString);
            MainDB.FactorHeaderRec.FactorHeaderRec_dailyCode = Convert.ToInt64(dt.Rows[0]["dailyCode"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_date = dt.Rows[0]["date"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_description = dt.Rows[0]["description"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_edited = dt.Rows[0]["edited"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_editedDate = dt.Rows[0]["editedDate"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_eqtesadiCode = dt.Rows[0]["eqtesadiCode"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_factorType = dt.Rows[0]["factorType"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_fpCode = Convert.ToInt64(dt.Rows[0]["fpCode"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_hamlPrice = Convert.ToDouble(dt.Rows[0]["hamlPrice"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_hazinehDescription = dt.Rows[0]["hazinehDescription"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_hazinehPrice = Convert.ToDouble(dt.Rows[0]["hazinehPrice"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_hazinehType = Convert.ToInt32(dt.Rows[0]["hazinehType"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_hazinehValue = Convert.ToDouble(dt.Rows[0]["hazinehValue"]);
            // iudDate, iudState and iudTime describe the copy operation, not the source row: date
            // and time come from Class1 at the moment of copying.
            MainDB.FactorHeaderRec.FactorHeaderRec_iudDate = Class1.GetCurrentDate();
            // iudState is stored exactly as the caller passed it; this method does not check it or
            // act on it.
            MainDB.FactorHeaderRec.FactorHeaderRec_iudState = iudState;
            MainDB.FactorHeaderRec.FactorHeaderRec_iudTime = Class1.GetCurrentTime();
            MainDB.FactorHeaderRec.FactorHeaderRec_motoriName = dt.Rows[0]["motoriName"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_motoriPardakht = Convert.ToInt32(dt.Rows[0]["motoriPardakht"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_motoriTel = dt.Rows[0]["motoriTel"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_nationalCode = dt.Rows[0]["nationalCode"].ToString();
            // pkRef keeps the source header's pk, so the copy can be traced back to the
            // factorHeader row it came from.
            MainDB.FactorHeaderRec.FactorHeaderRec_pkRef = sourceFactorPK;
            MainDB.FactorHeaderRec.FactorHeaderRec_servicePrice = Convert.ToDouble(dt.Rows[0]["servicePrice"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_takhfifPriceAll = Convert.ToDouble(dt.Rows[0]["takhfifPriceAll"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_takhfifTypeAll = Convert.ToInt32(dt.Rows[0]["takhfifTypeAll"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_tel = dt.Rows[0]["tel"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_time = dt.Rows[0]["time"].ToString();
            MainDB.FactorHeaderRec.FactorHeaderRec_userPK = Convert.ToInt64(dt.Rows[0]["userPK"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_userName = pp.GetUserName(Convert.ToInt64(dt.Rows[0]["userPK"]), PublicVars.publicConString);
            // iudUser is the user currently logged in, from PublicVars, while userPK above is the
            // user stored on the source row.
            MainDB.FactorHeaderRec.FactorHeaderRec_iudUser = Convert.ToInt64(PublicVars.userPK);
            MainDB.FactorHeaderRec.FactorHeaderRec_isZayeatHazineh = Convert.ToInt64(dt.Rows[0]["isZayeatHazineh"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatKol = Convert.ToInt64(dt.Rows[0]["zayeatKol"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatMoeen = Convert.ToInt64(dt.Rows[0]["zayeatMoeen"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatTafsili1 = Convert.ToInt64(dt.Rows[0]["zayeatTafsili1"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatTafsili2 = Convert.ToInt64(dt.Rows[0]["zayeatTafsili2"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatTafsili3 = Convert.ToInt64(dt.Rows[0]["zayeatTafsili3"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_zayeatTafsili4 = Convert.ToInt64(dt.Rows[0]["zayeatTafsili4"]);
            // takhfifat is not copied raw; the stored text is passed through
            // Class1.GetCyleniaTakhfifatNameTotal and that result is stored instead.
            MainDB.FactorHeaderRec.FactorHeaderRec_takhfifat = Class1.GetCyleniaTakhfifatNameTotal(dt.Rows[0]["takhfifat"].ToString());
            MainDB.FactorHeaderRec.FactorHeaderRec_darkhastCode = Convert.ToInt64(dt.Rows[0]["darkhastCode"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_projectPK = Convert.ToInt64(dt.Rows[0]["projectPK"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_shenavar = Convert.ToString(dt.Rows[0]["shenavar"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_tasviyehDate = Convert.ToString(dt.Rows[0]["tasviyehDate"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_exType = Convert.ToString(dt.Rows[0]["exType"]);
            // projectName is looked up from projectPK at copy time, the same way as the customer
            // and user names.
            MainDB.FactorHeaderRec.FactorHeaderRec_projectName = Class1.GetProjectName(Convert.ToInt64(dt.Rows[0]["projectPK"]));
            MainDB.FactorHeaderRec.FactorHeaderRec_webSiteFactorPK = Convert.ToInt64(dt.Rows[0]["webSiteFactorPK"]);
            MainDB.FactorHeaderRec.FactorHeaderRec_exPK = Convert.ToInt64(dt.Rows[0]["exPK"]);
            MainDB.FactorHeaderRec.FACTORHEADER_PanevisPK = Convert.ToInt64(dt.Rows[0]["PanevisPK"]);
            MainDB.FactorHeaderRec.FACTORHEADER_PanevisText = Convert.ToString(dt.Rows[0]["PanevisText"]);
            MainDB.FactorHeaderRec.FACTORHEADER_active = Convert.ToInt64(dt.Rows[0]["active"]);
            MainDB.FactorHeaderRec.FACTORHEADER_defDepo = Convert.ToInt64(dt.Rows[0]["defDepo"]);
            MainDB.FactorHeaderRec.FACTORHEADER_lasttaxStatus = Convert.ToString(dt.Rows[0]["lasttaxStatus"]);
            MainDB.FactorHeaderRec.FACTORHEADER_tempTaxID = Convert.ToString(dt.Rows[0]["tempTaxID"]);
            MainDB.FactorHeaderRec.FACTORHEADER_Lock = Convert.ToInt64(dt.Rows[0]["lock"]);
            //---end------
            DataTable dt_cylaNoTemp = new DataTable();
            // Reads optional extra header data; dt.Rows[0]["pk"] equals sourceFactorPK here
            // because of the query that filled dt.
            dt_cylaNoTemp = MainAction.PublicSelect("select * from CylaNoFactorHeader where headerPK = " + dt.Rows[0]["pk"] + " and fpCode = " + fpCode);
            // When CylaNoFactorHeader has no row for this header the block is skipped, and if it
            // has several only the first is used; numeric values inside still throw on DBNull like
            // the fields above.
            if (dt_cylaNoTemp.Rows.Count > 0)
            {
                MainDB.FactorHeaderRec.FactorHeaderRec_noorPardazi = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["noorPardazi"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hamlNasb = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hamlNasb"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_information = dt_cylaNoTemp.Rows[0]["information"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_pardakht = dt_cylaNoTemp.Rows[0]["pardakht"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_tahvil = dt_cylaNoTemp.Rows[0]["tahvil"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_taahod = dt_cylaNoTemp.Rows[0]["taahod"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_zemanat = dt_cylaNoTemp.Rows[0]["zemanat"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_pishFactorCode = dt_cylaNoTemp.Rows[0]["pishFactorCode"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_subject = dt_cylaNoTemp.Rows[0]["subject"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_mPerson = dt_cylaNoTemp.Rows[0]["mPerson"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_tahiyeh = dt_cylaNoTemp.Rows[0]["tahiyeh"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_taeed = dt_cylaNoTemp.Rows[0]["taeed"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_poosheshSazeh = dt_cylaNoTemp.Rows[0]["poosheshSazeh"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_parcheType = dt_cylaNoTemp.Rows[0]["parcheType"].ToString();
                MainDB.FactorHeaderRec.FactorHeaderRec_noorPardaziB = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["noorPardaziB"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnBar = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnBar"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnDay = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnDay"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnFood = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnFood"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnJarsaqil = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnJarsaqil"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnOther = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnOther"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnPerson = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnPerson"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnSalary = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnSalary"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnTransport = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnTransport"]);
                MainDB.FactorHeaderRec.FactorHeaderRec_hnZaribSood = Convert.ToDouble(dt_cylaNoTemp.Rows[0]["hnZaribSood"]);
            }

            // The header is inserted before the body loop because the key computed on the next
            // line has to count this new row.
            MainDB.FactorHeaderRec.Insert(PublicVars.publicConString);
            // Takes one less than what maxNumber returns for the pk column of factorHeaderRec
            // within this fpCode and uses it as the new header's key; for example, if maxNumber
            // returns 58, every body copy below gets headerRecPK 57. This holds only if no other
            // insert into factorHeaderRec happens between the Insert above and this call.
            long factorHeaderRecMaxPK = pp.maxNumber("pk", "factorHeaderRec", fpCode, PublicVars.publicConString) - 1;
            //---End FactorHeader

            //---Start FctorBody
            dt = MainAction.PublicSelect("select * from factorBody where headerCode = " + sourceFactorPK + " and fpCode = " + fpCode + " order by pk");
            // With no body rows the method ends here, leaving the header copy already inserted;
            // the loop below would run zero times anyway, so this return only ends the method
            // early.
            if (dt.Rows.Count < 1) return;
            // Each pass copies one body row, in the pk order given by the query, into the shared
            // body record and inserts it before the next row is read.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Reset runs at the start of every pass, before any field is set, so each row
                // starts from the reset state rather than from the previous row's values; this
                // matters for a and b below, which are set only on a match.
                MainDB.FactorBodyRec.Reset();
                //-----assign values
                MainDB.FactorBodyRec.FactorBody_af = Convert.ToInt64(dt.Rows[i]["af"]);
                // Links this body copy to the header copy through the key derived right after the
                // header insert.
                MainDB.FactorBodyRec.FactorBody_headerRecPK = factorHeaderRecMaxPK;
                MainDB.FactorBodyRec.FactorBody_afPart1Percent = Convert.ToDouble(dt.Rows[i]["afPart1Percent"]);
                MainDB.FactorBodyRec.FactorBody_afPart2Percent = Convert.ToDouble(dt.Rows[i]["afPart2Percent"]);
                MainDB.FactorBodyRec.FactorBody_afPercent = Convert.ToDouble(dt.Rows[i]["afPercent"]);
                MainDB.FactorBodyRec.FactorBody_afPrice = Convert.ToDouble(dt.Rows[i]["afPrice"]);
                MainDB.FactorBodyRec.FactorBody_arzPrice = Convert.ToDouble(dt.Rows[i]["arzPrice"]);
                MainDB.FactorBodyRec.FactorBody_bigUnitquantity = Convert.ToDouble(dt.Rows[i]["bigUnitquantity"]);
                MainDB.FactorBodyRec.FactorBody_btUniqPrice = Convert.ToDouble(dt.Rows[i]["btUniqPrice"]);
                MainDB.FactorBodyRec.FactorBody_cyleNiaSherkatPercent = Convert.ToDouble(dt.Rows[i]["cyleNiaSherkatPercent"]);
                MainDB.FactorBodyRec.FactorBody_cyleNiaTamirkarPercent = Convert.ToDouble(dt.Rows[i]["cyleNiaTamirkarPercent"]);
                MainDB.FactorBodyRec.FactorBody_cyleNiaUserPK = Convert.ToInt64(dt.Rows[i]["cyleNiaUserPK"]);
                MainDB.FactorBodyRec.FactorBody_created = dt.Rows[i]["created"].ToString();
                MainDB.FactorBodyRec.FactorBody_createdDate = dt.Rows[i]["createdDate"].ToString();
                MainDB.FactorBodyRec.FactorBody_depoPK = Convert.ToInt64(dt.Rows[i]["depoPK"]);
                MainDB.FactorBodyRec.FactorBody_description = dt.Rows[i]["description"].ToString();
                MainDB.FactorBodyRec.FactorBody_edited = dt.Rows[i]["edited"].ToString();
                MainDB.FactorBodyRec.FactorBody_editedDate = dt.Rows[i]["editedDate"].ToString();
                MainDB.FactorBodyRec.FactorBody_fpCode = Convert.ToInt64(dt.Rows[i]["fpCode"]);
                MainDB.FactorBodyRec.FactorBody_hazineh = Convert.ToDouble(dt.Rows[i]["hazineh"]);
                // headerCode keeps the source header's pk while headerRecPK points at the copy, so
                // each body copy can be joined to either header.
                MainDB.FactorBodyRec.FactorBody_headerCode = sourceFactorPK;
                MainDB.FactorBodyRec.FactorBody_littleUnitQuantity = Convert.ToDouble(dt.Rows[i]["littleUnitQuantity"]);
                MainDB.FactorBodyRec.FactorBody_minForooshPrice = Convert.ToDouble(dt.Rows[i]["minForooshPrice"]);
                MainDB.FactorBodyRec.FactorBody_mostarName = dt.Rows[i]["mostarName"].ToString();
                // pkRef keeps the source body row's own pk, the same way the header copy keeps its
                // source pk.
                MainDB.FactorBodyRec.FactorBody_pkRef = Convert.ToInt64(dt.Rows[i]["pk"]);
                MainDB.FactorBodyRec.FactorBody_productPK = Convert.ToInt64(dt.Rows[i]["productPK"]);
                // Product name and serial are fetched by productPK at copy time rather than read
                // from factorBody.
                MainDB.FactorBodyRec.FactorBody_productName = Class1.GetProductName(Convert.ToInt64(dt.Rows[i]["productPK"]));
                MainDB.FactorBodyRec.FactorBody_serial = Class1.GetProductSerial(Convert.ToInt64(dt.Rows[i]["productPK"]));
                MainDB.FactorBodyRec.FactorBody_quantity = Convert.ToDouble(dt.Rows[i]["quantity"]);
                MainDB.FactorBodyRec.FactorBody_recordType = dt.Rows[i]["recordType"].ToString();
                MainDB.FactorBodyRec.FactorBody_takhfifPrice = Convert.ToInt64(dt.Rows[i]["takhfifPrice"]);
                MainDB.FactorBodyRec.FactorBody_takhfifType = Convert.ToInt64(dt.Rows[i]["takhfifType"]);
                MainDB.FactorBodyRec.FactorBody_totalPrice1 = Convert.ToInt64(dt.Rows[i]["totalPrice1"]);
                MainDB.FactorBodyRec.FactorBody_totalPrice2 = Convert.ToInt64(dt.Rows[i]["totalPrice2"]);
                MainDB.FactorBodyRec.FactorBody_totalPrice25 = Convert.ToDouble(dt.Rows[i]["totalPrice25"]);
                MainDB.FactorBodyRec.FactorBody_totalPrice23 = Convert.ToDouble(dt.Rows[i]["totalPrice23"]);
                MainDB.FactorBodyRec.FactorBody_totalPrice3 = Convert.ToInt64(dt.Rows[i]["totalPrice3"]);
                MainDB.FactorBodyRec.FactorBody_takhfifat = Convert.ToDouble(dt.Rows[i]["takhfifat"]);
                MainDB.FactorBodyRec.FactorBody_uniqPrice = Convert.ToInt64(dt.Rows[i]["uniqPrice"]);
                MainDB.FactorBodyRec.FactorBody_daghi = Convert.ToInt64(dt.Rows[i]["daghi"]);
                MainDB.FactorBodyRec.FactorBody_depo2PK = Convert.ToInt64(dt.Rows[i]["depo2PK"]);
                MainDB.FactorBodyRec.FactorBody_mostarPK = Convert.ToInt64(dt.Rows[i]["mostarPK"]);
                // visitors and takhfifatPercent are kept as text through Convert.ToString, which
                // gives an empty string for DBNull instead of throwing.
                MainDB.FactorBodyRec.FactorBody_visitors = Convert.ToString(dt.Rows[i]["visitors"]);
                MainDB.FactorBodyRec.FactorBody_takhfifatPercent = Convert.ToString(dt.Rows[i]["takhfifatPercent"]);
                MainDB.FactorBodyRec.FactorBody_uniqPriceArzi = Convert.ToDouble(dt.Rows[i]["uniqPriceArzi"]);
                MainDB.FactorBodyRec.FactorBody_unitPK = Convert.ToInt64(dt.Rows[i]["unitPK"]);
                MainDB.FactorBodyRec.FactorBody_radif = Convert.ToInt64(dt.Rows[i]["radif"]);
                MainDB.FactorBodyRec.FactorBody_arzPK = Convert.ToInt64(dt.Rows[i]["arzPK"]);
                MainDB.FactorBodyRec.FactorBody_tahvil = Convert.ToInt64(dt.Rows[i]["tahvil"]);
                MainDB.FactorBodyRec.FactorBody_uniqPrice2 = Convert.ToDouble(dt.Rows[i]["uniqPrice2"]);
                MainDB.FactorBodyRec.FactorBody_mojoodi = Convert.ToDouble(dt.Rows[i]["mojoodi"]);
                MainDB.FactorBodyRec.FactorBody_kharidPrice = Convert.ToDouble(dt.Rows[i]["kharidPrice"]);
                MainDB.FactorBodyRec.FactorBody_sood = Convert.ToDouble(dt.Rows[i]["sood"]);
                MainDB.FactorBodyRec.FactorBody_canSaveZeroPrice = Convert.ToInt64(dt.Rows[i]["canSaveZeroPrice"]);
                MainDB.FactorBodyRec.FactorBody_userPK = Convert.ToInt64(dt.Rows[i]["userPK"]);
                MainDB.FactorBodyRec.FactorBody_bforooshM = Convert.ToInt64(dt.Rows[i]["bforooshM"]);
                MainDB.FactorBodyRec.FactorBody_bforooshMQuantity = Convert.ToString(dt.Rows[i]["bforooshMQuantity"]);
                MainDB.FactorBodyRec.FactorBody_featurePK = Convert.ToInt64(dt.Rows[i]["featurePK"]);
                MainDB.FactorBodyRec.FactorBody_tahvilQuantity = Convert.ToDouble(dt.Rows[i]["tahvilQuantity"]);
                MainDB.FactorBodyRec.FactorBody_tahvilDepoUser = Convert.ToInt64(dt.Rows[i]["tahvilDepoUser"]);

              
                DataTable dt_cylaNoFactorBody = new DataTable();
                // One extra query per body row reads optional a and b values keyed by the source
                // body pk and fpCode.
                dt_cylaNoFactorBody = MainAction.PublicSelect("select * from CylaNoFactorBody where bodyPK = " + dt.Rows[i]["pk"] + " and fpCode = " + fpCode);
                // Only the first matching CylaNoFactorBody row is used; with no match, a and b
                // keep their reset values.
                if (dt_cylaNoFactorBody.Rows.Count > 0)
                {
                    MainDB.FactorBodyRec.FactorBody_a = Convert.ToDouble(dt_cylaNoFactorBody.Rows[0]["a"]);
                    MainDB.FactorBodyRec.FactorBody_b = Convert.ToDouble(dt_cylaNoFactorBody.Rows[0]["b"]);
                }
                // Each body row is inserted as soon as it is filled, and only then does the loop
                // move to the next row.
                MainDB.FactorBodyRec.Insert(PublicVars.publicConString);
                //---End FactorBody

            }
            // Nothing is returned; the result of the copy exists only as the rows inserted above.
            return;
        }

    }
}
