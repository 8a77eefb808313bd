/*
 * Posts the freight charge of one invoice as a balanced pair of accounting rows of type 46. The
 * invoice comes from factorHeader and the posting mode from SettingHazinehHamlTotal. The debit
 * coding comes from HazinehHamlDefCodes and the credit coding from the customer's contacts row,
 * all filtered by fpCode. In mode 1 every call creates a new header through CreateTitr; in mode 2
 * the rows go under an existing type 46 header for the same date and fpCode, and a header is
 * created only when none is found. Each row is written through the shared
 * DBManagement.MainDB.SHBody object by calling Reset, setting its fields and then calling Insert,
 * in that order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;


namespace Public
{
    public partial class SodooreAsnad
    {
		/*********************************************************************/

        public static void HazinehHamlTotal(string forooshPK, long fpCode)
        {
            Class1 cls = new Class1();
            DataTable dtMain = new DataTable();
            DataTable dtSub = new DataTable();
            long startPK = 0;

            // forooshPK arrives as text, so a null or non-numeric value ends the call here before
            // any query runs.
            long forooshPKValue;
            if (!long.TryParse(forooshPK, out forooshPKValue))
                return;

            // The invoice header is loaded by its pk. Its code and pk are also aliased as
            // headerCode and headerpk, which later feed the row description and SHBody_sourcePK.
            dtMain = MainAction.PublicSelect("select *,factorHeader.code as headerCode,factorHeader.pk as headerpk  from factorHeader where factorHeader.pk = " + forooshPKValue);
            // With no matching invoice there is nothing to post, so the call returns without
            // writing anything.
            if (dtMain.Rows.Count < 1)
                return;

            startPK = 0;
            // The posting mode is configured per fpCode, and only the first settings row is read.
            // Without a settings row nothing is posted.
            dtSub = MainAction.PublicSelect("select * from SettingHazinehHamlTotal where fpCode = " + fpCode);
            if (dtSub.Rows.Count < 1)
                return;

            // The mode is compared as text, so a numeric 1 in the column also matches. Any value
            // other than "1" or "2" skips both blocks, and nothing is written.
            if (dtSub.Rows[0]["sanadHesabdariType"].ToString() == "1")
            {
                if (Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]) > 0)
                {
                    #region create titr

                    #endregion

                    #region hazine hml

                    DataTable ddt = new DataTable();
                    // The customer's own contact coding (kol, moeen, tafsili1-4) becomes the
                    // credit side of the pair. The customer is taken from the invoice's
                    // customerPK.
                    ddt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts "
                    + " where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dt7 = new DataTable();
                    dt7.Rows.Clear();
                    // This coding becomes the debit side, and only its first row is used.
                    dt7 = MainAction.PublicSelect(
                        "select * from HazinehHamlDefCodes where fpCode = " + fpCode);

                    // A missing debit coding shows a right-aligned warning and stops before
                    // CreateTitr, so no empty header is left behind.
                    if (dt7.Rows.Count == 0)
                    {
                        MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // A missing customer row also stops before any write, but silently, unlike the
                    // coding case above.
                    if (ddt.Rows.Count == 0)
                        return;

                    // CreateTitr returns the pk of the new header, which both rows below store as
                    // SHBody_headerPK. Only the first 11 characters of the invoice date are
                    // passed, so the date text must be at least that long. The type "46" matches
                    // SHBody_type on the rows and the type looked up in mode 2.
                    startPK = CreateTitr(dtMain.Rows[0]["date"].ToString().Substring(0, 11), "هزینه حمل روی کل فاکتور", "2", "46", dtMain.Rows[0]["time"].ToString(), fpCode);

                    // Debit row. It starts from Reset on the shared SHBody object so it does not
                    // carry values from an earlier write.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                    // The debit and credit rows carry the same amount on opposite sides. For
                    // example, with a hamlPrice of 250000 this row gets bedehkar 250000 and
                    // bestankar 0, and the next row gets 0 and 250000, so the pair balances.
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                    DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = startPK;
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt7.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt7.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt7.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt7.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt7.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt7.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 46;

                    // sourcePK ties the row back to the invoice. sourceState 1 and bedBes 1 mark
                    // this row as the debit side; the credit row uses 0 and 2.
                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                    // Insert writes the current field values, so every field must be set before
                    // this call.
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    // Credit row. Reset is needed here because the same SHBody object still holds
                    // the debit row's values.
                    DBManagement.MainDB.SHBody.Reset();
                    DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                    DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                    DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                    DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                    DBManagement.MainDB.SHBody.SHBody_headerPK = startPK;
                    // Unlike the debit row, the coding here comes from the customer's contacts row
                    // (ddt), not from the freight coding.
                    DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ddt.Rows[0]["kol"]);
                    DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ddt.Rows[0]["moeen"]);
                    DBManagement.MainDB.SHBody.SHBody_status = 2;
                    DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ddt.Rows[0]["tafsili1"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ddt.Rows[0]["tafsili2"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ddt.Rows[0]["tafsili3"]);
                    DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ddt.Rows[0]["tafsili4"]);
                    DBManagement.MainDB.SHBody.SHBody_type = 46;

                    DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                    DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                    DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                    DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                    #endregion
                }
            }

            // This is a separate if, not an else-if. Both tests read the same settings cell, so at
            // most one of the two blocks runs.
            if (dtSub.Rows[0]["sanadHesabdariType"].ToString() == "2")
            {
                DataTable dtT = new DataTable();
                // Looks for a type 46 header already present for this fpCode and the same
                // 11-character date prefix. The date is compared as quoted text.
                dtT = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + dtMain.Rows[0]["date"].ToString().Substring(0, 11) + "' and type = 46 and fpCode = " + fpCode);
                // When no header exists yet for that date, this branch repeats the mode 1 steps
                // and creates one.
                if (dtT.Rows.Count < 1)
                {
                    // As in mode 1, a freight price that is not above zero writes nothing, not
                    // even a header.
                    if (Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]) > 0)
                    {
                        #region create titr

                        #endregion

                        #region hazine hml

                        DataTable ddt = new DataTable();
                        ddt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts "
                        + " where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                        DataTable dt7 = new DataTable();
                        dt7.Rows.Clear();
                        dt7 = MainAction.PublicSelect(
                            "select * from hazinehHamlDefCodes where fpCode = " + fpCode);

                        // The check runs before CreateTitr, so a missing coding leaves no new
                        // header for later invoices to append to.
                        if (dt7.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (ddt.Rows.Count == 0)
                            return;

                        // The header created here is what the lookup above finds for later
                        // invoices with the same date and fpCode, which then take the append
                        // branch instead.
                        startPK = CreateTitr(dtMain.Rows[0]["date"].ToString().Substring(0, 11), "هزینه حمل روی کل فاکتور", "2", "46", dtMain.Rows[0]["time"].ToString(), fpCode);

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = startPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt7.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt7.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt7.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt7.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt7.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt7.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 46;

                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        // The same sourceState and bedBes markers as in mode 1 keep debit and
                        // credit rows distinguishable under the shared header.
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        DBManagement.MainDB.SHBody.SHBody_headerPK = startPK;
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ddt.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ddt.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ddt.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ddt.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ddt.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ddt.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 46;

                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        // Credit row for the newly created header. It uses the customer coding,
                        // just as in mode 1.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        #endregion
                    }
                }
                else
                {

                    #region hazine hml

                    DataTable ddt = new DataTable();
                    // In this branch the customer coding is queried before the price check, so the
                    // query runs even when the invoice carries no freight.
                    ddt = MainAction.PublicSelect("select kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,haName,haFamily,hoName from contacts "
                    + " where pk = " + dtMain.Rows[0]["customerPK"] + " and fpCode = " + fpCode);

                    DataTable dtSH = new DataTable();

                    // Appending to an existing header still needs a freight price above zero;
                    // otherwise the header is left untouched.
                    if (Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]) > 0)
                    {
                        DataTable dt7 = new DataTable();
                        dt7.Rows.Clear();
                        // When appending to an existing daily header, the freight coding is read
                        // from HazinehHamlDefCodes.
                        dt7 = MainAction.PublicSelect(
                            "select * from HazinehHamlDefCodes where fpCode = " + fpCode);

                        // A missing coding shows the warning and appends nothing to the existing
                        // header.
                        if (dt7.Rows.Count == 0)
                        {
                            MessageBox.Show("هزینه روی فاکتور، کدینگ حسابداری ندارد و بنابراین سند حسابداری مربوطه، صادر نمی شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        // A missing customer row returns silently, so neither row is appended and
                        // the existing header stays balanced.
                        if (ddt.Rows.Count == 0)
                            return;

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_bestankar = 0;
                        DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The rows attach to the pk of the first header the lookup returned. If
                        // several headers match the date, only that first one receives the rows.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(dt7.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(dt7.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(dt7.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(dt7.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(dt7.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(dt7.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 46;

                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        // Debit markers as in the other branches: sourceState 1 and bedBes 1.
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 1;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);

                        DBManagement.MainDB.SHBody.Reset();
                        DBManagement.MainDB.SHBody.SHBody_atf = dtMain.Rows[0]["code"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_baseSanadDate = dtMain.Rows[0]["date"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_bedehkar = 0;
                        DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(dtMain.Rows[0]["hamlPrice"]);
                        DBManagement.MainDB.SHBody.SHBody_description = "هزینه حمل فاکتور شماره  " + dtMain.Rows[0]["headerCode"].ToString();
                        DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
                        // The credit row must use the same header pk as the debit row above, or
                        // the pair would be split across headers.
                        DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(dtT.Rows[0]["pk"]);
                        DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(ddt.Rows[0]["kol"]);
                        DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(ddt.Rows[0]["moeen"]);
                        DBManagement.MainDB.SHBody.SHBody_status = 2;
                        DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(ddt.Rows[0]["tafsili1"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(ddt.Rows[0]["tafsili2"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(ddt.Rows[0]["tafsili3"]);
                        DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(ddt.Rows[0]["tafsili4"]);
                        DBManagement.MainDB.SHBody.SHBody_type = 46;

                        DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(dtMain.Rows[0]["headerPK"]);
                        DBManagement.MainDB.SHBody.SHBody_sourceState = 0;
                        DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
                        // The credit row is inserted after the debit row, so both rows of this
                        // invoice sit under the same existing header.
                        DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
                    }

                    #endregion
                }

            }

        }
    }
}
