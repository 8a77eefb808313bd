/*
 * Turns one stored income record into a balanced pair of accounting lines: a credit line posted to
 * the record's bes* account columns and a debit line posted to its bed* columns, both for the
 * record's price. The treasury setting for the given fpCode decides the header: type 1 creates a
 * new header for every record, while type 2 reuses the first type-48 header already stored for the
 * same date and fpCode and creates one only when none exists. Each line is built on the shared
 * MainDB.SHBody object, inserted, and then followed by a Class1.ShenavarToSH call that receives
 * the shenavar table, the header pk and a value read from maxNumber just after that insert.
 * Nothing is written when the income record or the setting row is missing, or when the setting
 * type is neither 1 nor 2.
 */
using Public.DBManagement;
using System;
using System.Data;

namespace Public
{
  public partial class SodooreAsnad
  {
    /// <summary>
    /// daramadPK selects the income row, shenavar is passed unchanged to every ShenavarToSH call,
    /// and fpCode scopes the setting lookup, the header search, the maxNumber reads and every
    /// inserted line.
    /// </summary>
    public static void Daramad(long daramadPK, DataTable shenavar, long fpCode)
    {
      // The instance is needed only for maxNumber; ShenavarToSH is called on the class itself.
      Class1 classObj = new Class1();
      DataTable dtDaramad = new DataTable();
      // Only Rows[0] of the result is ever read, so if several rows shared this pk only the first
      // would be posted.
      dtDaramad = MainAction.PublicSelect("select * from daramad where pk = " + daramadPK);
      // A missing income row ends the method without writing anything.
      if (dtDaramad.Rows.Count < 1)
      {
      }
      else
      {
        long headerForThisDoc = 0;
        DataTable dtSetting = new DataTable();
        // The setting row for this fpCode picks between per-record headers and one shared header
        // per date.
        dtSetting = MainAction.PublicSelect("select * from settingKhazaneh where fpCode = " + fpCode);
        // Without a setting row neither branch below can be chosen, so the method returns before
        // any header or line is created.
        if (dtSetting.Rows.Count < 1)
        {
          return;
        }
        else
        {
          // The value is compared as text, so a stored 1 and a stored "1" both match; any value
          // other than "1" or "2" falls through both checks and posts nothing.
          if (dtSetting.Rows[0]["sanadHesabdariType"] + "" == "1")
          {
            {
              // The header takes the record's date and time; the fixed "2" and "48" arguments
              // match the type 48 written on every line and searched for in the type-2 branch.
              headerForThisDoc = CreateTitr(dtDaramad.Rows[0]["date"] + "", "سند درآمد", "2", "48", dtDaramad.Rows[0]["time"] + "", (long)fpCode);
              DataTable dtSandogh = new DataTable();
              dtSandogh = MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from evbera where pk = " + dtDaramad.Rows[0]["evbera"] + "");
              DataTable dtBank = new DataTable();
              dtBank = MainAction.PublicSelect("select name,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from bank1 where pk = " + dtDaramad.Rows[0]["bank"] + "");

              // SHBody is one shared object reused for every line, so Reset comes before the
              // fields are set and Insert comes only after all of them are assigned; reordering
              // these steps would mix fields from the previous line into the next one.
              MainDB.SHBody.Reset();
              MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
              MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
              MainDB.SHBody.SHBody_bedehkar = 0;
              MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
              // The description joins the income name, its own description, fixed Persian text and
              // the receipt code; DBNull values become empty text here rather than throwing.
              MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
              MainDB.SHBody.SHBody_FPCode = (long)fpCode;
              MainDB.SHBody.SHBody_headerPK = (long)headerForThisDoc;
              // Credit lines use the bes* account columns and debit lines use the bed* columns; a
              // DBNull in any of them makes Convert.ToInt64 throw.
              MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["beskol"]);
              MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["besmoeen"]);
              MainDB.SHBody.SHBody_status = 2;
              MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili1"]);
              MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili2"]);
              MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili3"]);
              MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili4"]);
              MainDB.SHBody.SHBody_type = 48;
              MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
              MainDB.SHBody.SHBody_sourceState = 1;
              // bedBes 2 marks this line as the credit side, matching bestankar set to the price
              // and bedehkar set to 0.
              MainDB.SHBody.SHBody_bedBes = 2;
              MainDB.SHBody.Insert(PublicVars.publicConString);

              // The third argument is one less than what maxNumber returns for pk in shbody at
              // this moment, so the call has to stay directly after the insert it follows; moving
              // it would read a different maximum.
              Class1.ShenavarToSH(shenavar, (long)headerForThisDoc, classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");

              // The debit line repeats the credit line's fields with the amounts swapped: for a
              // price of 500 the credit line holds bedehkar 0 and bestankar 500, and this line
              // holds bedehkar 500 and bestankar 0, so the pair balances.
              MainDB.SHBody.Reset();
              MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
              MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
              MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
              MainDB.SHBody.SHBody_bestankar = 0;
              MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
              MainDB.SHBody.SHBody_FPCode = (long)fpCode;
              MainDB.SHBody.SHBody_headerPK = (long)headerForThisDoc;
              MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["bedkol"]);
              MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["bedmoeen"]);
              MainDB.SHBody.SHBody_status = 2;
              MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili1"]);
              MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili2"]);
              MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili3"]);
              MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili4"]);
              MainDB.SHBody.SHBody_type = 48;
              MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
              MainDB.SHBody.SHBody_sourceState = 1;
              // bedBes 1 marks the debit side, the counterpart of the credit line above.
              MainDB.SHBody.SHBody_bedBes = 1;
              MainDB.SHBody.Insert(PublicVars.publicConString);

              // Runs again for the debit line, with maxNumber read after this second insert.
              Class1.ShenavarToSH(shenavar, (long)headerForThisDoc, classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");
            }
          }
          // Reached also after the type-1 branch finishes, but a value of "1" cannot match here,
          // so records are never posted twice.
          if (dtSetting.Rows[0]["sanadHesabdariType"] + "" == "2")
          {
            {
              DataTable dtHeaderGoroohi = new DataTable();
              // The date is quoted as SQL text, so each single quote in it is doubled to keep it
              // inside the literal; only pk is read from this result, and when several headers
              // match, the first row is used.
              dtHeaderGoroohi = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + (dtDaramad.Rows[0]["date"] + "").Replace("'", "''") + "' and type = 48 and fpCode = " + fpCode );
              // For example, the first type-2 income record on a given date finds no header and
              // creates one; a later record on the same date finds that header and adds its pair
              // of lines to it.
              if (dtHeaderGoroohi.Rows.Count < 1) 
              {
                // Same header creation as the type-1 branch; from here on this branch posts the
                // same credit and debit pair against the new header.
                headerForThisDoc = CreateTitr(dtDaramad.Rows[0]["date"] + "", "سند درآمد", "2", "48", dtDaramad.Rows[0]["time"] + "", (long)fpCode);
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
                MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
                MainDB.SHBody.SHBody_FPCode = (long)fpCode;
                MainDB.SHBody.SHBody_headerPK = (long)headerForThisDoc;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["beskol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["besmoeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili4"]);
                MainDB.SHBody.SHBody_type = 48;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.Insert(PublicVars.publicConString);

                Class1.ShenavarToSH(shenavar, (long)headerForThisDoc, classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");

                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
                MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
                MainDB.SHBody.SHBody_FPCode = (long)fpCode;
                MainDB.SHBody.SHBody_headerPK = (long)headerForThisDoc;
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["bedkol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["bedmoeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili4"]);
                MainDB.SHBody.SHBody_type = 48;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.Insert(PublicVars.publicConString);

                Class1.ShenavarToSH(shenavar, (long)headerForThisDoc, classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");

              }
              else
              {
                // This branch creates no header: both lines and both ShenavarToSH calls use the pk
                // of the header found by the date search.
                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
                MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
                MainDB.SHBody.SHBody_bedehkar = 0;
                MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
                MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
                MainDB.SHBody.SHBody_FPCode = (long)fpCode;
                // The existing header's pk is converted again for each use instead of being stored
                // in headerForThisDoc, which stays 0 in this branch.
                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeaderGoroohi.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["beskol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["besmoeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bestafsili4"]);
                MainDB.SHBody.SHBody_type = 48;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 2;
                MainDB.SHBody.Insert(PublicVars.publicConString);

                // Same call as in the other branches, with the found header's pk in place of a
                // newly created one.
                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeaderGoroohi.Rows[0]["pk"]), classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");

                MainDB.SHBody.Reset();
                MainDB.SHBody.SHBody_atf = dtDaramad.Rows[0]["pk"] + "";
                MainDB.SHBody.SHBody_baseSanadDate = dtDaramad.Rows[0]["date"] + "";
                MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtDaramad.Rows[0]["price"]);
                MainDB.SHBody.SHBody_bestankar = 0;
                MainDB.SHBody.SHBody_description = dtDaramad.Rows[0]["daramadName"] + " " + dtDaramad.Rows[0]["description"] + " طی فیش شماره  " + dtDaramad.Rows[0]["fishCode"] + "";
                MainDB.SHBody.SHBody_FPCode = (long)fpCode;
                MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtHeaderGoroohi.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_kol = Convert.ToInt64(dtDaramad.Rows[0]["bedkol"]);
                MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dtDaramad.Rows[0]["bedmoeen"]);
                MainDB.SHBody.SHBody_status = 2;
                MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili1"]);
                MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili2"]);
                MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili3"]);
                MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dtDaramad.Rows[0]["bedtafsili4"]);
                MainDB.SHBody.SHBody_type = 48;
                MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtDaramad.Rows[0]["pk"]);
                MainDB.SHBody.SHBody_sourceState = 1;
                MainDB.SHBody.SHBody_bedBes = 1;
                MainDB.SHBody.Insert(PublicVars.publicConString);

                Class1.ShenavarToSH(shenavar, Convert.ToInt64(dtHeaderGoroohi.Rows[0]["pk"]), classObj.maxNumber("pk", "shbody", (long)fpCode, PublicVars.publicConString) - 1, 48, "daramad", "درآمد");

              }
              // Ends the method after the type-2 posting; without it control would simply reach
              // the method's end, so it changes nothing observable.
              return;
            }
          }
        }
      }
    }
  }
}
