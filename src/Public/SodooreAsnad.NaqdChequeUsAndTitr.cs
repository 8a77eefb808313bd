/*
 * Posts the accounting voucher for cashing one of our own cheques, and fills in missing keys of a
 * kol/moeen/tafsili account chain. NaqdChequeUs reads the cash-out record, the treasury settings
 * and the cheque, then writes a balanced pair of shbody lines: a debit to the cash box and a
 * credit to the bank. The pair goes under a new header from CreateTitr or under an existing
 * same-day header, as the setting decides. Each line is built on the shared MainDB.SHBody object,
 * which must be reset, filled and inserted in that order, and every insert is followed by
 * ShenavarToSH for the new line. FindBahayetamamshodeh and FindMojoodiyeKala take a partly filled
 * six-level key chain and look up its shallowest empty level by code and name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public.DBManagement;

namespace Public
{
    public partial class SodooreAsnad
    {
        /// <summary>
        /// Posts the voucher lines for one naqdchequeUs record. The key arrives as text, and
        /// shenavar is handed to ShenavarToSH after every inserted line. The method returns without
        /// posting anything when the key is not a number, when no record has that key, or when
        /// fpCode has no settingKhazaneh row.
        /// </summary>
        public static void NaqdChequeUs(string naqdChequeUsPK, DataTable shenavar, long fpCode)
        {
            // US serves only the maxNumber calls that produce the line key passed to ShenavarToSH.
            Public.Class1 US = new Public.Class1();
            long naqdChequeUsKey;
            // TryParse checks the key before it is joined into the SQL text, so input such as
            // "12a" or an empty string ends the method here.
            if (!long.TryParse(naqdChequeUsPK, out naqdChequeUsKey))
            {
                return;
            }
            DataTable naqdChequeUs = new DataTable();
            naqdChequeUs = MainAction.PublicSelect("select * from naqdchequeUs where pk = " + naqdChequeUsKey);
            if (naqdChequeUs.Rows.Count < 1)
            {
                return;
            }
            // Stays 0 unless a new header is created; the append branch uses the found header's pk
            // instead.
            long shPK = 0;
            DataTable settingKhazaneh = new DataTable();
            settingKhazaneh = MainAction.PublicSelect("select * from settingKhazaneh where fpcode = " + fpCode);
            if (settingKhazaneh.Rows.Count < 1)
            {
                return;
            }
            DataTable chee = new DataTable();
            // The cheque row supplies the number, price and bank used by both lines, and its key
            // comes from the cash-out record's chequepk column.
            chee = MainAction.PublicSelect("select * from cheque where pk = " + naqdChequeUs.Rows[0]["chequepk"]);
            // A sanadHesabdariType of "1" creates one new header per cheque cashing and "2" groups
            // cashings by date; any other value posts nothing.
            if (settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // Status "2" and type "32" are passed as strings, and CreateTitr converts them to
                // long; the date and time come from the cash-out record.
                shPK = CreateTitr(naqdChequeUs.Rows[0]["date"].ToString(), "نقد کردن چک خودمان", "2", "32", naqdChequeUs.Rows[0]["time"].ToString(), fpCode);
                #region createBody
                DataTable bankSource = new DataTable();
                // The bank accounts come from the cheque's bank and are filtered by fpCode. The
                // cash box accounts come from the record's evbera column, with no fpCode filter.
                bankSource = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where fpCode = " + fpCode + " and pk = " + chee.Rows[0]["bank"]);
                DataTable evbera = new DataTable();
                evbera = MainAction.PublicSelect("select * from evbera where pk = " + naqdChequeUs.Rows[0]["evbera"]);
                // SHBody is a single shared object, so Reset must run first; otherwise values from
                // the previous line, such as bestankar from a credit line, would carry into this
                // insert.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                // Debit line to the cash box (evbera) accounts. bedBes 1 marks the debit side, and
                // bedehkar and bestankar are mirrored in the credit line below so the voucher
                // balances. For example, a price of 500 posts debit 500 here and credit 500 to the
                // bank.
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chee.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = "نقد کردن چک شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = shPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 32;
                // sourcePK, sourceState and type 32 tie the line back to the naqdchequeUs record,
                // so both lines of the pair carry the same source key.
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                MainDB.SHBody.Insert(PublicVars.publicConString);
                // maxNumber is read only after Insert, so subtracting one targets the line just
                // written. Calling it before Insert would shift the key to the previous line.
                Class1.ShenavarToSH(shenavar, shPK, US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                // The credit line posts the same cheque price as the debit above, with bedBes 2,
                // against the bank's kol, moeen and tafsili keys.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chee.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = "نقد کردن چک به شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                MainDB.SHBody.SHBody_FPCode = fpCode;
                MainDB.SHBody.SHBody_headerPK = shPK;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankSource.Rows[0]["kol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankSource.Rows[0]["moeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankSource.Rows[0]["tafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankSource.Rows[0]["tafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankSource.Rows[0]["tafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankSource.Rows[0]["tafsili4"]);
                MainDB.SHBody.SHBody_type = 32;
                MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.Insert(PublicVars.publicConString);
                Class1.ShenavarToSH(shenavar, shPK, US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                #endregion
            }
            // In grouped mode every type 32 posting on the same date and fpCode shares one header.
            if (settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable shHeader = new DataTable();
                // Quotes in the date are doubled so the value stays inside the SQL literal. Only
                // code and pk are read back.
                shHeader = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + naqdChequeUs.Rows[0]["date"].ToString().Replace("'", "''") + "' and type = 32 and fpCode = " + fpCode);
                // If no header exists yet for this date, one is created and the pair is posted
                // exactly as in mode "1". A later cheque cashed on the same date then finds this
                // header and takes the else branch.
                if (shHeader.Rows.Count < 1)
                {
                    shPK = CreateTitr(naqdChequeUs.Rows[0]["date"].ToString(), "نقد کردن چک خودمان", "2", "32", naqdChequeUs.Rows[0]["time"].ToString(), fpCode);
                    #region createBody
                    DataTable bankSource = new DataTable();
                    bankSource = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where fpCode = " + fpCode + " and pk = " + chee.Rows[0]["bank"]);
                    DataTable evbera = new DataTable();
                    evbera = MainAction.PublicSelect("select * from evbera where pk = " + naqdChequeUs.Rows[0]["evbera"]);
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chee.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "نقد کردن چک به شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = shPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 32;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, shPK, US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chee.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "نقد کردن چک به شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = shPK;
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankSource.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankSource.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankSource.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankSource.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankSource.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankSource.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 32;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, shPK, US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                    #endregion
                }
                else
                {
                    #region createBody
                    // If a header already exists, the pair is appended to it. When several headers
                    // match, the first row's pk is used.
                    DataTable bankSource = new DataTable();
                    bankSource = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where fpCode = " + fpCode + " and pk = " + chee.Rows[0]["bank"]);
                    DataTable evbera = new DataTable();
                    evbera = MainAction.PublicSelect("select * from evbera where pk = " + naqdChequeUs.Rows[0]["evbera"]);
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(chee.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_bestankar = 0;
                    MainDB.SHBody.SHBody_description = "نقد کردن چک به شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    // headerPK comes from the found row rather than shPK, which is still 0 in this
                    // branch.
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shHeader.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(evbera.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(evbera.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(evbera.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(evbera.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(evbera.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(evbera.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 32;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_bedBes = 1;
                    MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    // ShenavarToSH gets the same existing header key, so its rows join the shared
                    // voucher.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(shHeader.Rows[0]["pk"]), US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                    MainDB.SHBody.Reset();
                    MainDB.SHBody.SHBody_atf = chee.Rows[0]["number"].ToString();
                    MainDB.SHBody.SHBody_baseSanadDate = naqdChequeUs.Rows[0]["date"].ToString();
                    MainDB.SHBody.SHBody_bedehkar = 0;
                    MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(chee.Rows[0]["price"]);
                    MainDB.SHBody.SHBody_description = "نقد کردن چک به شماره " + chee.Rows[0]["number"] + "به صندوق " + evbera.Rows[0]["name"].ToString();
                    MainDB.SHBody.SHBody_FPCode = fpCode;
                    MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(shHeader.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_kol = Convert.ToInt64(bankSource.Rows[0]["kol"]);
                    MainDB.SHBody.SHBody_moeen = Convert.ToInt64(bankSource.Rows[0]["moeen"]);
                    MainDB.SHBody.SHBody_status = 2;
                    MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(bankSource.Rows[0]["tafsili1"]);
                    MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(bankSource.Rows[0]["tafsili2"]);
                    MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(bankSource.Rows[0]["tafsili3"]);
                    MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(bankSource.Rows[0]["tafsili4"]);
                    MainDB.SHBody.SHBody_type = 32;
                    MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(naqdChequeUs.Rows[0]["pk"]);
                    MainDB.SHBody.SHBody_sourceState = 1;
                    MainDB.SHBody.SHBody_chequeNumber = chee.Rows[0]["Number"].ToString();
                    MainDB.SHBody.SHBody_bedBes = 2;
                    MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(shHeader.Rows[0]["pk"]), US.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 32, "naqdchequeus", "نقدکردن چک خودمان");
                    #endregion
                }
            }
        }
        /// <summary>
        /// Inserts a voucher header and returns its database pk. The code is the value maxNumber
        /// gives for shheader in this fiscal period. The pk is then found by selecting on fpCode
        /// and that code, so the code must be unique within fpCode for the right row to come back.
        /// </summary>
        public static long CreateTitr(string date, string description, string status, string type, string time, long fpCode)
        {
            Public.Class1 US = new Public.Class1();
            long code = US.maxNumber("code", "shheader", fpCode, PublicVars.publicConString);
            // Dates longer than 12 characters keep only their first 11. A 19-character value is
            // cut to 11, while a 12-character value passes unchanged because the test is strictly
            // greater than 12.
            if (date.Length > 12)
            {
                date = date.Substring(0, 11);
            }
            // SHHeader is shared in the same way as SHBody, and Reset clears earlier header values
            // before these fields are set.
            MainDB.SHHeader.Reset();
            MainDB.SHHeader.SHHeader_code = code;
            MainDB.SHHeader.SHHeader_date = date;
            MainDB.SHHeader.SHHeader_time = time;
            MainDB.SHHeader.SHHeader_description = description;
            MainDB.SHHeader.SHHeader_FPCode = fpCode;
            MainDB.SHHeader.SHHeader_status = Convert.ToInt64(status);
            MainDB.SHHeader.SHHeader_type = Convert.ToInt64(type);
            MainDB.SHHeader.Insert(PublicVars.publicConString);
            DataTable headPk = new DataTable();
            // The pk is read back after Insert rather than taken from it, and an empty result
            // throws at Rows[0].
            headPk = MainAction.PublicSelect("select pk from shheader where fpCode = " + fpCode + " and code = " + code);
            long pk = Convert.ToInt64(headPk.Rows[0]["pk"]);
            headPk.Dispose();
            return pk;
        }
        /// <summary>
        /// Fills in one missing key of a kol, moeen, tafsili1-4 chain by looking up productCode and
        /// productName in that level's table. Returns all six keys, and every position except the
        /// one looked up is returned as given.
        /// </summary>
        public static long[] FindBahayetamamshodeh(long kolPK, long moeenPK, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK, long productCode, string productName, long fpCode)
        {
            // A null name becomes empty, and quotes are doubled so the name stays inside the SQL
            // literal.
            productName = (productName ?? string.Empty).Replace("'", "''");
            string whatIsNull = string.Empty;
            // The checks run from tafsili4 up to kol, and each one overwrites the last, so the
            // shallowest zero level wins. For example, kol 5, moeen 0, tafsili1 0 and the rest 7
            // give "moeen", and only moeen is looked up. If no key is zero the string stays empty,
            // no query runs and the inputs come back unchanged.
            if (tafsili4PK == 0)
            {
                whatIsNull = "tafsili4";
            }
            if (tafsili3PK == 0)
            {
                whatIsNull = "tafsili3";
            }
            if (tafsili2PK == 0)
            {
                whatIsNull = "tafsili2";
            }
            if (tafsili1PK == 0)
            {
                whatIsNull = "tafsili1";
            }
            if (moeenPK == 0)
            {
                whatIsNull = "moeen";
            }
            if (kolPK==0)
            {
                whatIsNull = "kol";
            }
            DataTable dt= new DataTable();
            // At the kol level, kolPK is 0 here, so the query does not filter on a parent key.
            if (whatIsNull== "kol")
            {
                dt = MainAction.PublicSelect("select pk from kol where code = " + productCode + " and name = '" + productName + "' and fpCode = " + fpCode);
                // If no kol row has this code and name, Rows[0] throws and no array is returned;
                // the same holds for every lookup below.
                kolPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull == "moeen")
            {
                // Moeen is the only level filtered by its parent, so kolPK must already be set.
                // The tafsili levels match only on code, name and fpCode.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + productCode + " and name = '" + productName + "' and kolPK = " + kolPK + " and fpCode = " + fpCode);
                moeenPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull== "tafsili1")
            {
                dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + productCode + " and name = '" + productName + "' and fpCode = " + fpCode);
                tafsili1PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull== "tafsili2")
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + productCode + " and name = '" + productName + "' and fpCode = " + fpCode);
                tafsili2PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull== "tafsili3")
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + productCode + " and name = '" + productName + "' and fpCode = " + fpCode);
                tafsili3PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull == "tafsili4")
            {
                dt = MainAction.PublicSelect("select pk from tafsili4 where code = " + productCode + " and name = '" + productName + "' and fpCode = " + fpCode);
                tafsili4PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            // The positions are fixed: 0 is kol, 1 is moeen, and 2 to 5 are tafsili1 to tafsili4.
            long[] allp = new long[6];
            allp[0] = kolPK;
            allp[1] = moeenPK;
            allp[2] = tafsili1PK;
            allp[3] = tafsili2PK;
            allp[4] = tafsili3PK;
            allp[5] = tafsili4PK;
            return allp;
        }
        /// <summary>
        /// Uses the same level selection as FindBahayetamamshodeh, but it has lookups only for
        /// moeen and tafsili1 to tafsili3. If the shallowest zero is kol or tafsili4, no query runs
        /// and that zero is returned in the array.
        /// </summary>
        public static long[] FindMojoodiyeKala(long kolPK, long moeenPK, long tafsili1PK, long tafsili2PK, long tafsili3PK, long tafsili4PK,long depoCode,long productCode,string name, long fpCode,long productPK)
        {
            // Doubling quotes keeps the name inside the SQL literals of the code-and-name queries
            // below.
            name = (name ?? string.Empty).Replace("'", "''");
            string whatIsNull = string.Empty;
            // Later checks overwrite earlier ones here too. For example, with only tafsili2 and
            // tafsili3 at 0, the result is "tafsili2".
            if (tafsili4PK == 0)
            {
                whatIsNull = "tafsili4";
            }
            if (tafsili3PK == 0)
            {
                whatIsNull = "tafsili3";
            }
            if (tafsili2PK == 0)
            {
                whatIsNull = "tafsili2";
            }
            if (tafsili1PK == 0)
            {
                whatIsNull = "tafsili1";
            }
            if (moeenPK == 0)
            {
                whatIsNull = "moeen";
            }
            if (kolPK == 0)
            {
                whatIsNull = "kol";
            }
            DataTable dt = new DataTable();
            if (whatIsNull == "moeen")
            {
                // The moeen lookup is filtered by kolPK and matched on code and name only; unlike
                // the tafsili levels, it has no product-link path.
                dt = MainAction.PublicSelect("select pk from moeen where code = " + productCode + " and kolPK = " + kolPK + " and name = '" + name + "' and fpCode = " + fpCode);
                moeenPK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull == "tafsili1")
            {
                // Each tafsili level is first matched to the product through source 'products' and
                // sourcePK. Only when that finds nothing do code and name decide, so a linked row
                // is chosen whatever its code or name.
                dt = MainAction.PublicSelect("select pk from tafsili1 where source = 'products' and sourcePK = " + productPK + " and fpCode = " + fpCode);
                if (dt.Rows.Count == 0)
                {
                    dt = MainAction.PublicSelect("select pk from tafsili1 where code = " + productCode + " and name = '" + name + "' and fpCode = " + fpCode);
                }
                // If both the link query and the code-and-name query return no rows, Rows[0]
                // throws.
                tafsili1PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull == "tafsili2")
            {
                dt = MainAction.PublicSelect("select pk from tafsili2 where source = 'products' and sourcePK = " + productPK + " and fpCode = " + fpCode);
                if (dt.Rows.Count == 0)
                {
                    dt = MainAction.PublicSelect("select pk from tafsili2 where code = " + productCode + " and name = '" + name + "' and fpCode = " + fpCode);
                }
                tafsili2PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            if (whatIsNull == "tafsili3")
            {
                dt = MainAction.PublicSelect("select pk from tafsili3 where source = 'products' and sourcePK = " + productPK + " and fpCode = " + fpCode);
                if (dt.Rows.Count == 0)
                {
                    dt = MainAction.PublicSelect("select pk from tafsili3 where code = " + productCode + " and name = '" + name + "' and fpCode = " + fpCode);
                }
                tafsili3PK = Convert.ToInt64(dt.Rows[0]["pk"]);
            }
            // Uses the same layout as FindBahayetamamshodeh: kol, moeen, then tafsili1 to
            // tafsili4.
            long[] allp = new long[6];
            allp[0] = kolPK;
            allp[1] = moeenPK;
            allp[2] = tafsili1PK;
            allp[3] = tafsili2PK;
            allp[4] = tafsili3PK;
            allp[5] = tafsili4PK;
            return allp;
        }
    }
}
