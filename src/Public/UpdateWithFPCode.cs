/*
 * Aligns the publicConString data for the current PublicVars.fpCode with other data sources.
 * DoAction first calls RepairFirstTime, then fills brand2PK on products and copies holiday dates
 * from the publicConStringTordaDex database. RepairFirstTime rebuilds the fpCode's dbalias rows
 * from DBAlias.GetInfo when the row counts differ. When the fpCode has no firsttime row yet, it
 * builds one from the firsttime row of the largest fpCode already stored, remapping each stored pk
 * to the row with the same code in the current fpCode. State is shared through PublicVars (fpCode
 * and connection strings) and the MainDB record objects, which are reset, filled and then
 * inserted.
 */
using System;
using System.Linq;
using System.Data;
using Public.DBManagement;

namespace Public
{
    /// <summary>
    /// Has no instance state: both methods are static and read the fpCode and connection strings
    /// from PublicVars on every call, so PublicVars.fpCode must be set before either is called.
    /// </summary>
    public class UpdateWithFPCode
    {
        /// <summary>
        /// Runs RepairFirstTime first. It then links unbranded products to the brand2 row of the
        /// current fpCode, and finally syncs that period's holidays from the publicConStringTordaDex
        /// database. Any exception in the holiday part ends that part without being passed on.
        /// </summary>
        public static void DoAction()
        {

            // RepairFirstTime catches and logs exceptions from its body, so a failure there still
            // lets DoAction go on to the brand2 and holiday steps.
            RepairFirstTime();

            // One MainAction instance serves the brand2 step and the local holiday queries below;
            // the static MainAction.PublicSelectWithConString is used just once, for the holiday
            // read from the other database.
            MainAction ob = new MainAction();

            System.Data.DataTable dt = new System.Data.DataTable();

            // The fpCode goes into the SQL as its ToString text. For example, fpCode 7 gives
            // "select * from brand2 where fpCode = 7".
            dt = ob.PublicSelectThread("select * from brand2 where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);

            // When no brand2 row exists for the fpCode, products are left untouched. This step
            // sits outside the try below, so an exception from either query here reaches the
            // caller of DoAction.
            if (dt.Rows.Count > 0)
            {
                // Only rows with brand2PK = 0 in the current fpCode change, so running DoAction
                // again leaves products that are already linked alone. With several brand2 rows,
                // the first row returned supplies the pk. Example: brand2 row pk 17 for fpCode 7
                // sets brand2PK = 17 on every fpCode 7 product whose brand2PK was 0.
                ob.PublicIUDThread("update products set brand2PK = " + dt.Rows[0]["pk"] + " where brand2PK = 0 and fpCode =" + PublicVars.fpCode.ToString(), PublicVars.publicConString);
            }

            // Exceptions in this block are discarded. They include a failed query, a missing
            // companyFP row or a failed insert partway through the loop. A failure after the
            // delete below leaves the range holding only the rows inserted before it.
            try
            {

                DataTable dtComp = new DataTable();

                // Reads the companyFP row whose Code equals the fpCode. Its datestart and dateEnd
                // values bound all three holiday statements below. With several matching rows,
                // Rows[0] is the one used.
                dtComp = ob.PublicSelectThread("select * from companyFP where Code = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);

                DataTable dtHoli = new DataTable();

                // Holidays are read through publicConStringTordaDex, while the rest of this class
                // uses publicConString. Both date bounds are inclusive and come from the companyFP
                // row for the current fpCode. If that row is missing, Rows[0] throws and the catch
                // below ends the holiday step.
                dtHoli = MainAction.PublicSelectWithConString("select * from holidays where date >= '" + dtComp.Rows[0]["datestart"] + "' and date <= '" + dtComp.Rows[0]["dateEnd"] + "'", PublicVars.publicConStringTordaDex);

                // When the source database has no holidays in the range, nothing here changes,
                // even if publicConString holds holidays for that range. Example: 0 source rows
                // and 5 local rows leaves the 5 local rows in place.
                if (dtHoli.Rows.Count > 0)
                {

                    System.Data.DataTable dtholi = new System.Data.DataTable();

                    // Runs the same range query as above, but against publicConString, so the two
                    // row counts can be compared.
                    dtholi = ob.PublicSelectThread("select * from holidays where date >= '" + dtComp.Rows[0]["datestart"] + "' and date <= '" + dtComp.Rows[0]["dateEnd"] + "'", PublicVars.publicConString);

                    // Only the counts are compared, so equal counts leave the local rows as they
                    // are even when the dates differ. Example: 14 source rows against 12 local
                    // rows passes this test, so the 12 are deleted and 14 are inserted.
                    if (dtholi.Rows.Count != dtHoli.Rows.Count)
                    {

                        // The delete uses the same inclusive bounds as both selects, so the whole
                        // local range is emptied and no old date in it remains beside the copied
                        // ones.
                        ob.PublicIUDThread("delete from holidays where date >= '" + dtComp.Rows[0]["datestart"] + "' and date <= '" + dtComp.Rows[0]["dateEnd"] + "'", PublicVars.publicConString);

                        // Copies rows in the order the source query returned them; the date column
                        // is the only value carried across.
                        for (int i = 0; i < dtHoli.Rows.Count; i++)
                        {
                            // Reset runs before each row's date is set, and each pass ends with
                            // one Insert into publicConString.
                            MainDB.Holidays.Reset();
                            // The date is passed as the value's ToString text; if the column holds
                            // a DateTime, that text follows the current culture's date format.
                            MainDB.Holidays.Holidays_date = dtHoli.Rows[i]["date"].ToString();
                            MainDB.Holidays.Insert(PublicVars.publicConString);
                        }

                    }


                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// Runs two repairs for the current fpCode against publicConString: a dbalias resync and,
        /// once per fpCode, the creation of a firsttime row. Except for the MainAction
        /// construction, the body sits inside a try whose catch logs through Trace.TraceError and
        /// returns normally. Callers therefore see no exception from it, and work finished before a
        /// failure, such as a rewritten dbalias set, stays in place.
        /// </summary>
        public static void RepairFirstTime()
        {

            // This construction is outside the try, so an exception it raises is not handled by
            // the catch at the end of the method.
            MainAction ob = new MainAction();

            try
            {

                DataTable dtDBAliasRTG = new DataTable();
                // DBAlias.GetInfo supplies the rows to copy. Their count decides whether the
                // stored set is rebuilt, and their fieldName, secondFieldName, secondTableName,
                // tableName and type columns fill each new row.
                dtDBAliasRTG = DBAlias.GetInfo();

                System.Data.DataTable dt = new System.Data.DataTable();
                // Reads stored alias rows for the current fpCode only; this step neither reads nor
                // deletes rows of other fpCodes.
                dt = ob.PublicSelectThread("select * from dbalias where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);

                // Equal counts are treated as in sync, whatever the row contents. Example: 12 rows
                // from GetInfo and 12 stored rows leaves the stored rows alone, while 12 against
                // 10 triggers the rebuild.
                if (dt.Rows.Count == dtDBAliasRTG.Rows.Count)
                {

                }
                else
                {

                    // All of the fpCode's alias rows are deleted before the loop inserts the new
                    // ones. If GetInfo returned no rows, the fpCode ends with none. An exception
                    // inside the loop leaves only the rows inserted before it.
                    ob.PublicIUDThread("delete from dbalias where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);

                    // Walks the GetInfo rows in the order returned, producing one stored row per
                    // source row.
                    for (int i = 0; i < dtDBAliasRTG.Rows.Count; i++)
                    {
                        // Reset is called before each row's fields are assigned, and each pass
                        // ends with one Insert.
                        MainDB.DBAlias.Reset();
                        MainDB.DBAlias.DBAlias_fieldName = dtDBAliasRTG.Rows[i]["fieldName"].ToString();
                        // The fpCode is not read from the GetInfo row; every copy is tagged with
                        // PublicVars.fpCode.
                        MainDB.DBAlias.DBAlias_fpCode = PublicVars.fpCode;
                        MainDB.DBAlias.DBAlias_secondFieldName = dtDBAliasRTG.Rows[i]["secondFieldName"].ToString();
                        MainDB.DBAlias.DBAlias_secondTableName = dtDBAliasRTG.Rows[i]["secondTableName"].ToString();
                        MainDB.DBAlias.DBAlias_tableName = dtDBAliasRTG.Rows[i]["tableName"].ToString();
                        MainDB.DBAlias.DBAlias_type = dtDBAliasRTG.Rows[i]["type"].ToString();
                        // Each pass writes into publicConString. Example: 12 GetInfo rows and
                        // fpCode 7 give 12 Insert calls, each with DBAlias_fpCode 7.
                        MainDB.DBAlias.Insert(PublicVars.publicConString);
                    }
                }

                System.Data.DataTable dt2 = new System.Data.DataTable();
                // Checks whether the current fpCode already has a firsttime row; only the row
                // count is used.
                dt2 = ob.PublicSelectThread("select pk from firsttime where fpCode = " + PublicVars.fpCode.ToString(), PublicVars.publicConString);


                // The copy below runs only when no firsttime row exists for the fpCode. Once its
                // row is inserted, later calls skip this whole block. If a run fails before the
                // insert, nothing is written and the next call tries again.
                if (dt2.Rows.Count < 1)
                {



                    System.Data.DataTable dtA = new System.Data.DataTable();
                    // Lists each distinct fpCode above 0 present in firsttime, smallest first, so
                    // the last row holds the largest. As of the check above, the current fpCode is
                    // not in this list.
                    dtA = ob.PublicSelectThread("select distinct fpCode from firsttime where fpCode > 0 order by fpCode asc", PublicVars.publicConString);

                    if (dtA.Rows.Count < 1)
                    {
                        // With no other firsttime rows there is nothing to copy, so the method
                        // returns without writing or logging; the dbalias step above has already
                        // run.
                        return;
                    }


                    System.Data.DataTable dtFT = new System.Data.DataTable();
                    // Copies from the largest stored fpCode, not the one just below the current
                    // one. Example: firsttime holds fpCodes 3 and 5. For current fpCode 6 the
                    // source is 5, and for current fpCode 4 it is also 5.
                    dtFT = ob.PublicSelectThread("select * from firsttime where fpCode = " + dtA.Rows[dtA.Rows.Count - 1]["fpCode"].ToString(), PublicVars.publicConString);


                    if (dtFT.Rows.Count < 1)
                    {
                        // Returns without writing if the chosen fpCode yields no firsttime row;
                        // Rows[0] below needs at least one.
                        return;
                    }

                    // These twelve locals keep the current fpCode's kol pk found for each kol
                    // field, starting at 0. The moeen lookups later filter by kolpk with these
                    // values, so the kol section must run first. A kol field whose source pk
                    // matched no row leaves its local at 0.
                    Int64 forooshFirstTimeKolCode = 0;
                    Int64 kharidFirstTimeKolCode = 0;
                    Int64 bForooshFirstTimeKolCode = 0;
                    Int64 bKharidFirstTimeKolCode = 0;
                    Int64 tForooshFirstTimeKolCode = 0;
                    Int64 tKharidFirstTimeKolCode = 0;
                    Int64 tbForooshFirstTimeKolCode = 0;
                    Int64 tbKharidFirstTimeKolCode = 0;
                    Int64 afForooshFirstTimeKolCode = 0;
                    Int64 afKharidFirstTimeKolCode = 0;
                    Int64 afbForooshFirstTimeKolCode = 0;
                    Int64 afbKharidFirstTimeKolCode = 0;

                    // Holds each lookup by code within the current fpCode and is reused by every
                    // block below.
                    System.Data.DataTable dtblf = new System.Data.DataTable();

                    // MainDB.FirstTime is reset and given the current fpCode, then filled one
                    // field per block, and written once by the Insert at the end of this section.
                    MainDB.FirstTime.Reset();
                    MainDB.FirstTime.FirstTime_fpCode = PublicVars.fpCode;

                    // Holds each lookup of a code by the source row's pk and is reused by every
                    // block below.
                    System.Data.DataTable dtCodefoo = new System.Data.DataTable();

                    // Each block maps one pk from the source row to the current fpCode in two
                    // steps. It reads the code of the row with that pk, then takes the pk of the
                    // row with that code in the current fpCode. Example: source forooshCodingKol
                    // 120 names kol row 120 with code 1101; if the current fpCode's kol row with
                    // code 1101 has pk 340, FirstTime_forooshCodingKol becomes 340.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["forooshCodingKol"].ToString());

                    // When no row has the source pk, the field is set to 0 and
                    // forooshFirstTimeKolCode stays 0.
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingKol = 0;
                    }
                    else
                    {
                        // The second query filters by code and the current fpCode. If the code has
                        // no row in the current fpCode, Rows[0] throws, the catch logs it and no
                        // firsttime row is inserted. With several matches, the first returned row
                        // is used.
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        // The same pk is kept so that the forooshCodingmoeen lookup below can
                        // filter moeen rows by it.
                        forooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingKol into FirstTime_kharidCodingKol and
                    // kharidFirstTimeKolCode; the latter is the kolpk for the kharidCodingmoeen
                    // lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["kharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        kharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingKol into FirstTime_bForooshCodingKol and
                    // bForooshFirstTimeKolCode; the latter is the kolpk for the
                    // bforooshCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["bforooshCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        bForooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingKol into FirstTime_bKharidCodingKol and
                    // bKharidFirstTimeKolCode; the latter is the kolpk for the bkharidCodingMoeen
                    // lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["bkharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        bKharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }



                    // Maps tForooshCodingKol into FirstTime_tForooshCodingKol and
                    // tForooshFirstTimeKolCode; the latter is the kolpk for the
                    // tForooshCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["tForooshCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        tForooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingKol into FirstTime_tKharidCodingKol and
                    // tKharidFirstTimeKolCode; the latter is the kolpk for the tKharidCodingMoeen
                    // lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["tKharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        tKharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingKol into FirstTime_tbForooshCodingKol and
                    // tbForooshFirstTimeKolCode; the latter is the kolpk for the
                    // tbForooshCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["tbForooshCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        tbForooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingKol into FirstTime_tbKharidCodingKol and
                    // tbKharidFirstTimeKolCode; the latter is the kolpk for the
                    // tbKharidCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["tbKharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        tbKharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingKol into FirstTime_afForooshCodingKol and
                    // afForooshFirstTimeKolCode; the latter is the kolpk for the
                    // afForooshCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["afForooshCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        afForooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingKol into FirstTime_afKharidCodingKol and
                    // afKharidFirstTimeKolCode; the latter is the kolpk for the
                    // afKharidCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["afKharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        afKharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingKol into FirstTime_afbForooshCodingKol and
                    // afbForooshFirstTimeKolCode; the latter is the kolpk for the
                    // afbForooshCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["afbForooshCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        afbForooshFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // This is the last kol block: it maps afbKharidCodingKol into
                    // FirstTime_afbKharidCodingKol and afbKharidFirstTimeKolCode, which is the
                    // kolpk for the afbKharidCodingMoeen lookup.
                    dtCodefoo = MainAction.PublicSelect("select code from kol where pk = " + dtFT.Rows[0]["afbKharidCodingKol"].ToString());

                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingKol = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from kol where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingKol = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                        afbKharidFirstTimeKolCode = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }




                    // Moeen fields map the same way, but the second query also requires kolpk to
                    // equal the matching kol local. Example: with forooshFirstTimeKolCode 340 and
                    // source moeen code 12, only the current fpCode's moeen row with code 12 under
                    // kol pk 340 matches. If the kol block found no source row, the filter becomes
                    // kolpk = 0.
                    dtCodefoo = MainAction.PublicSelect("select code from moeen where pk = " + dtFT.Rows[0]["forooshCodingmoeen"].ToString());
                    // When no moeen row has the source pk, the field is 0 and the kol local is not
                    // used.
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingMoeen = 0;
                    }
                    else
                    {
                        // Moeen rows that share a code under different kol rows are told apart by
                        // the kolpk filter. No match throws at Rows[0] and ends the copy through
                        // the catch.
                        dtblf = MainAction.PublicSelect("select pk from moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + forooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingmoeen into FirstTime_kharidCodingMoeen, filtering the
                    // second query by kharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from moeen where pk = " + dtFT.Rows[0]["kharidCodingmoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + kharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingMoeen into FirstTime_bForooshCodingMoeen, filtering the
                    // second query by bForooshFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["bforooshCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + bForooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingMoeen into FirstTime_bKharidCodingMoeen, filtering the
                    // second query by bKharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["bkharidCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + bKharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tForooshCodingMoeen into FirstTime_tForooshCodingMoeen, filtering the
                    // second query by tForooshFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["tForooshCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + tForooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingMoeen into FirstTime_tKharidCodingMoeen, filtering the
                    // second query by tKharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["tKharidCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + tKharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingMoeen into FirstTime_tbForooshCodingMoeen, filtering the
                    // second query by tbForooshFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["tbForooshCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + tbForooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingMoeen into FirstTime_tbKharidCodingMoeen, filtering the
                    // second query by tbKharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["tbKharidCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + tbKharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingMoeen into FirstTime_afForooshCodingMoeen, filtering the
                    // second query by afForooshFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["afForooshCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + afForooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingMoeen into FirstTime_afKharidCodingMoeen, filtering the
                    // second query by afKharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["afKharidCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + afKharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingMoeen into FirstTime_afbForooshCodingMoeen, filtering
                    // the second query by afbForooshFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["afbForooshCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + afbForooshFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // This is the last moeen block: it maps afbKharidCodingMoeen into
                    // FirstTime_afbKharidCodingMoeen, filtering by afbKharidFirstTimeKolCode.
                    dtCodefoo = MainAction.PublicSelect("select code from Moeen where pk = " + dtFT.Rows[0]["afbKharidCodingMoeen"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingMoeen = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Moeen where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString() + " and kolpk = " + afbKharidFirstTimeKolCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingMoeen = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }


                    // The Tafsili1 to Tafsili4 blocks use the two-step mapping with only code and
                    // fpCode in the second query. No kol or moeen value is involved, so these
                    // blocks do not depend on the sections above, though a throw in any earlier
                    // block keeps them from running.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["forooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        // As with kol, a code missing in the current fpCode throws at Rows[0].
                        // Several rows with the same code and fpCode resolve to the first one
                        // returned.
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingTafsili1 into FirstTime_kharidCodingTafsili1; no source row
                    // gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["kharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingTafsili1 into FirstTime_bForooshCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["bforooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingTafsili1 into FirstTime_bKharidCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["bkharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tForooshCodingTafsili1 into FirstTime_tForooshCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["tForooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingTafsili1 into FirstTime_tKharidCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["tKharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingTafsili1 into FirstTime_tbForooshCodingTafsili1; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["tbForooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingTafsili1 into FirstTime_tbKharidCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["tbKharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingTafsili1 into FirstTime_afForooshCodingTafsili1; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["afForooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingTafsili1 into FirstTime_afKharidCodingTafsili1; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["afKharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingTafsili1 into FirstTime_afbForooshCodingTafsili1; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["afbForooshCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbKharidCodingTafsili1 into FirstTime_afbKharidCodingTafsili1, the
                    // last of the twelve Tafsili1 fields.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili1 where pk = " + dtFT.Rows[0]["afbKharidCodingTafsili1"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili1 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili1 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili1 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }


                    // Tafsili2 repeats the twelve field kinds in the same order against the
                    // Tafsili2 table, starting with forooshCodingTafsili2 into
                    // FirstTime_forooshCodingTafsili2.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["forooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingTafsili2 into FirstTime_kharidCodingTafsili2; no source row
                    // gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["kharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingTafsili2 into FirstTime_bForooshCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["bforooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingTafsili2 into FirstTime_bKharidCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["bkharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tForooshCodingTafsili2 into FirstTime_tForooshCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["tForooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingTafsili2 into FirstTime_tKharidCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["tKharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingTafsili2 into FirstTime_tbForooshCodingTafsili2; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["tbForooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingTafsili2 into FirstTime_tbKharidCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["tbKharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingTafsili2 into FirstTime_afForooshCodingTafsili2; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["afForooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingTafsili2 into FirstTime_afKharidCodingTafsili2; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["afKharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingTafsili2 into FirstTime_afbForooshCodingTafsili2; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["afbForooshCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbKharidCodingTafsili2 into FirstTime_afbKharidCodingTafsili2, the
                    // last of the twelve Tafsili2 fields.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili2 where pk = " + dtFT.Rows[0]["afbKharidCodingTafsili2"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili2 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili2 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili2 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Tafsili3 repeats the twelve field kinds against the Tafsili3 table, starting
                    // with forooshCodingTafsili3 into FirstTime_forooshCodingTafsili3.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["forooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingTafsili3 into FirstTime_kharidCodingTafsili3; no source row
                    // gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["kharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingTafsili3 into FirstTime_bForooshCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["bforooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingTafsili3 into FirstTime_bKharidCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["bkharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tForooshCodingTafsili3 into FirstTime_tForooshCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["tForooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingTafsili3 into FirstTime_tKharidCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["tKharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingTafsili3 into FirstTime_tbForooshCodingTafsili3; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["tbForooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingTafsili3 into FirstTime_tbKharidCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["tbKharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingTafsili3 into FirstTime_afForooshCodingTafsili3; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["afForooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingTafsili3 into FirstTime_afKharidCodingTafsili3; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["afKharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingTafsili3 into FirstTime_afbForooshCodingTafsili3; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["afbForooshCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbKharidCodingTafsili3 into FirstTime_afbKharidCodingTafsili3, the
                    // last of the twelve Tafsili3 fields.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili3 where pk = " + dtFT.Rows[0]["afbKharidCodingTafsili3"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili3 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili3 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili3 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Tafsili4 is the final table, with the same twelve field kinds, starting with
                    // forooshCodingTafsili4 into FirstTime_forooshCodingTafsili4.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["forooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_forooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps kharidCodingTafsili4 into FirstTime_kharidCodingTafsili4; no source row
                    // gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["kharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_kharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bforooshCodingTafsili4 into FirstTime_bForooshCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["bforooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bForooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps bkharidCodingTafsili4 into FirstTime_bKharidCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["bkharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_bKharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tForooshCodingTafsili4 into FirstTime_tForooshCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["tForooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tForooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tKharidCodingTafsili4 into FirstTime_tKharidCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["tKharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tKharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbForooshCodingTafsili4 into FirstTime_tbForooshCodingTafsili4; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["tbForooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbForooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps tbKharidCodingTafsili4 into FirstTime_tbKharidCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["tbKharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_tbKharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afForooshCodingTafsili4 into FirstTime_afForooshCodingTafsili4; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["afForooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afForooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afKharidCodingTafsili4 into FirstTime_afKharidCodingTafsili4; no source
                    // row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["afKharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afKharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbForooshCodingTafsili4 into FirstTime_afbForooshCodingTafsili4; no
                    // source row gives 0.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["afbForooshCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbForooshCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // Maps afbKharidCodingTafsili4 into FirstTime_afbKharidCodingTafsili4. This is
                    // the last of the 72 mapped fields: 12 kol, 12 moeen and 12 for each of the
                    // four Tafsili tables.
                    dtCodefoo = MainAction.PublicSelect("select code from Tafsili4 where pk = " + dtFT.Rows[0]["afbKharidCodingTafsili4"].ToString());
                    if (dtCodefoo.Rows.Count == 0)
                    {
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili4 = 0;
                    }
                    else
                    {
                        dtblf = MainAction.PublicSelect("select pk from Tafsili4 where code = " + dtCodefoo.Rows[0]["code"].ToString() + " and fpCode = " + PublicVars.fpCode.ToString()); ;
                        MainDB.FirstTime.FirstTime_afbKharidCodingTafsili4 = Convert.ToInt64(dtblf.Rows[0]["pk"]);
                    }

                    // This is the only write of the copy, reached after all 72 blocks complete. A
                    // lookup that throws above therefore leaves the fpCode with no firsttime row,
                    // and the check at the top lets a later call retry.
                    MainDB.FirstTime.Insert(PublicVars.publicConString);


                }

            }
            catch (Exception ex)
            {
                // Logs the fpCode and the full exception text, then returns normally, so DoAction
                // goes on to its brand2 step.
                System.Diagnostics.Trace.TraceError("RepairFirstTime failed for fpCode " + PublicVars.fpCode.ToString() + ": " + ex.ToString());
            }

        }

    }
}
