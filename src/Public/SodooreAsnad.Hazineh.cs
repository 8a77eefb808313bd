/*
 * Turns one hazineh record into a pair of SHBody rows under an SHHEADER entry, and the
 * settingKhazaneh row of the given fpCode decides how headers are shared. Hazineh reads the record
 * by pk and reads the setting. With setting "1" it always creates a new header through CreateTitr.
 * With setting "2" it reuses the first header with the same date, type 37 and fpCode, and creates
 * one only when none exists. One row has bedBes 1 and the bed* account columns, the other has
 * bedBes 2 and the bes* columns, both carrying the record's price. Each row is built on the shared
 * static DBManagement.MainDB.SHBody object and inserted, and then Class1.ShenavarToSH is called
 * with the shenavar table.
 */
using System;
using System.Data;
using System.Linq;

namespace Public
{
    public partial class SodooreAsnad
    {
        #region هزینه
        /// <summary>
        /// Returns without writing anything when the hazineh pk is not found, when there is no
        /// settingKhazaneh row for fpCode, or when sanadHesabdariType is neither "1" nor "2". The
        /// shenavar table is not read here. It is passed unchanged to a ShenavarToSH call after
        /// each inserted row, so two calls per run. Header and row values come only from the first
        /// row of each query.
        /// </summary>
        public static void Hazineh(long hazinehPK, DataTable shenavar, long fpCode)
        {

            // This instance is needed only for maxNumber, which is called as an instance method;
            // ShenavarToSH is called on the type itself.
            Class1 cls = new Class1();

            //bedBes=1 bedehkar==1
            DataTable dt = new DataTable();
            // The key is concatenated into the SQL text as its decimal digits. All columns are
            // selected, and the code below reads price, code, date, time, description, fishCode
            // and the bed* and bes* account columns by name.
            dt = DBManagement.MainAction.PublicSelect("select * from hazineh where pk = " + hazinehPK);
            // A missing record ends the call before any header or row exists, so nothing partial
            // is written.
            if (dt.Rows.Count < 1) return;
            // Stays 0 in the reuse path of setting "2", where the header pk is read from dtTitr
            // instead.
            long titrPK = 0;

            DataTable dtSetting = new DataTable();
            // Only the first row's sanadHesabdariType is read; any further rows for the same
            // fpCode are ignored.
            dtSetting = DBManagement.MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
            // Without a setting row for fpCode nothing is written, even though the hazineh record
            // exists.
            if (dtSetting.Rows.Count < 1) return;

            // The comparison is on text, so a stored value such as "01" matches neither branch.
            // The two ifs are exclusive because both test the same string.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                // Setting "1" creates a new header on every call, even when one for the same date
                // already exists, and both rows below use its pk. The 37 passed here is also
                // written as SHBody_type on both rows and is the type the setting "2" lookup
                // filters on, so headers created here can be found there.
                titrPK = CreateTitr(dt.Rows[0]["date"].ToString(), "سند هزینه", "2", "37", dt.Rows[0]["time"].ToString(), fpCode);
                // The shared static SHBody object holds one row at a time. Each row therefore runs
                // Reset, then sets its fields, then calls Insert, and a Reset stands between the
                // two rows of the pair.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                // This bedBes 1 row puts price into bedehkar with bestankar 0, and the second row
                // swaps them, so both rows hold the same amount on opposite sides. Example: price
                // 500000 gives 500000/0 here and 0/500000 below.
                DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
                DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                // A fishCode of "0" or empty leaves the description as stored. Empty includes a
                // DBNull column, since DBNull.ToString() returns an empty string.
                if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                {
                    DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                }
                else
                {
                    // Otherwise a fixed text and the fishCode are appended to the description.
                    // Every row in this method repeats the same rule.
                    DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                }
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                // Convert.ToInt64 throws on DBNull or non-numeric text. An empty bed* column
                // therefore aborts the call here, after the header has already been created.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["bedkol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["bedmoeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bedtafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bedtafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bedtafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bedtafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 37;
                // atf holds the pk as text and sourcePK holds it as a number. Together with
                // sourceState 1 and relatedSanadType "hazineh", they tie the row back to the
                // hazineh record.
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                // code must convert to a number, because it is stored as a double in
                // relatedSanadVal; relatedSanadDes uses its text form after a fixed prefix.
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                // Insert has to come before the ShenavarToSH call below, because the maxNumber
                // value passed there is read from shbody after this row exists.
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // The third argument is maxNumber over shbody pk for this fpCode, read after the
                // insert, minus one. If maxNumber returns 120, ShenavarToSH receives 119. The
                // header pk, 37, "hazineh" and a fixed label complete the call.
                Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");

                // Second row of the pair. Record, header, type and source fields match the first
                // row; only the amount side, bedBes and the account columns change.
                DBManagement.MainDB.SHBody.Reset();
                DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
                if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                {
                    DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                }
                else
                {
                    DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                }
                DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                // The bes* columns supply this row's accounts in place of the bed* columns of the
                // first row, and the same DBNull rule applies to them.
                DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["beskol"]);
                DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["besmoeen"]);
                DBManagement.MainDB.SHBody.SHBody_status = 2;
                DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bestafsili1"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bestafsili2"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bestafsili3"]);
                DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bestafsili4"]);
                DBManagement.MainDB.SHBody.SHBody_type = 37;
                DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                // Called again after this row's insert, so ShenavarToSH runs once per row, each
                // time with the maxNumber value read after that row's insert.
                Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");

            }

            // Setting "2" groups records by date, so all hazineh rows of one date and fpCode share
            // a single type 37 header.
            if (dtSetting.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtTitr = new DataTable();
                // The date is matched as quoted text against SHHEADER.date, so both columns must
                // hold the same text form for a match.
                dtTitr = DBManagement.MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dt.Rows[0]["date"] + "' and type = 37 and fpCode = " + fpCode);

                // No header exists yet for this date. One is created and the pair is written
                // exactly as in setting "1".
                if (dtTitr.Rows.Count < 1)
                {
                    // The new header's pk is kept in titrPK and used by both rows. A later call
                    // for the same date and fpCode finds this header through the query above and
                    // takes the else branch.
                    titrPK = CreateTitr(dt.Rows[0]["date"].ToString(), "سند هزینه", "2", "37", dt.Rows[0]["time"].ToString(), fpCode);
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["bedkol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["bedmoeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bedtafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bedtafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bedtafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bedtafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 37;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");

                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
                    if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = titrPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["beskol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["besmoeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bestafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bestafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bestafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bestafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 37;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    Class1.ShenavarToSH(shenavar, titrPK, cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");
                }
                else
                {
                    // A header already exists, so no header is created and both rows attach to the
                    // pk of the first matching row. If several headers share the date, only the
                    // first one returned is used.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dt.Rows[0]["price"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    // The header pk is read from dtTitr at each use rather than from titrPK, which
                    // is still 0 on this path.
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtTitr.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["bedkol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["bedmoeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bedtafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bedtafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bedtafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bedtafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 37;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // ShenavarToSH receives the same dtTitr header pk as the row just inserted, so
                    // the row and the call carry one header pk.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtTitr.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");

                    // Second row against the existing header, again using the bes* columns and
                    // putting the amount in bestankar.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dt.Rows[0]["pk"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dt.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dt.Rows[0]["price"]);
                    if (dt.Rows[0]["fishCode"].ToString() == "0" || dt.Rows[0]["fishCode"].ToString() == string.Empty)
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"].ToString();
                    }
                    else
                    {
                        DBManagement.MainDB.SHBody.SHBody_description = dt.Rows[0]["description"] + " طی فیش شماره  " + dt.Rows[0]["fishCode"];
                    }
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtTitr.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt.Rows[0]["beskol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt.Rows[0]["besmoeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt.Rows[0]["bestafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt.Rows[0]["bestafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt.Rows[0]["bestafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt.Rows[0]["bestafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 37;
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dt.Rows[0]["pk"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "hazineh";
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(dt.Rows[0]["code"]);
                    DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند هزینه " + dt.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    // Ends the call. As in the other paths, the record adds two SHBody rows under
                    // one header and two ShenavarToSH calls.
                    Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtTitr.Rows[0]["pk"]), cls.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 37, "hazineh", "هزینه");
                }
            }
        }
        #endregion هزینه
    }
}
