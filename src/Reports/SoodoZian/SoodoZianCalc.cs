/*
 * Computes a single period result for the current fpCode as a modal "please wait" form. It sums
 * many per-period database totals and adjusts them with opening and closing stock values, which
 * come from running a CardexMR1 report. Load pads the date1/date2 strings with times. Shown then
 * runs calc(false) on the UI thread. calc calls GetAvaleDore before it reads avaledoreVar and
 * GetPayaneDore before it reads finalPrice, so those two calls must keep that order. When not
 * working in the background, calc copies every intermediate figure into static members of
 * SoodoZianShow, shows that dialog, and sets close, which timer1_Tick polls to close this form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Telerik.WinControls.UI;

namespace Reports.SoodoZian {
    /// <summary>
    /// Each instance holds the date bounds and option flags given to the constructor. The two
    /// static tables, list and listAvaleDore, are shared by every instance.
    /// </summary>
    public class SoodoZianCalc : Form {
      private DevComponents.DotNetBar.Controls.ProgressBarX progressBar1;
      private System.Windows.Forms.Label label6;
      /// <summary>
      /// Its DoWork handler runs calc(false). timer1_Tick cancels and disposes it if it is still
      /// busy when the form is about to close.
      /// </summary>
      private System.ComponentModel.BackgroundWorker backgroundWorker1;
      /// <summary>
      /// InitializeComponent sets this timer to 300 ms. Its ticks only act once close is true.
      /// </summary>
      private System.Windows.Forms.Timer timer1;

      /// <summary>
      /// date1 and date2 are the period bounds, kept as text. Some queries compare against the full
      /// padded strings, others only against the first 10 characters.
      /// </summary>
      private string date1 = string.Empty;
      private string date2 = string.Empty;

      /// <summary>
      /// When afCalc is 1, calc adds the type-18 and type-16 sums back into the two net figures and
      /// reports them as kharidAF and forooshAF. Any other value leaves them out and reports 0.
      /// </summary>
      int afCalc = 0;
      /// <summary>
      /// With "all", calc sums totalPrice1 of khadamat rows. With "sherkat", it sums the percentage
      /// share of totalPrice2. Any other value leaves khadamat at 0.
      /// </summary>
      string khadamatCalc = string.Empty;

      /// <summary>
      /// GetPayaneDore sets this only when at least one product key exists. Otherwise it keeps its
      /// earlier value, which is 0 on a new instance.
      /// </summary>
      double finalPrice = 0;
      /// <summary>
      /// GetAvaleDore sets this to the rounded sum of rmandeh, or to 0 when no product keys exist.
      /// </summary>
      double avaledoreVar = 0;

      /// <summary>
      /// This is set after the result dialog closes or when the form starts closing. timer1_Tick
      /// reads it to decide when to close.
      /// </summary>
      bool close = false;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// The constructor only stores its arguments. The date fields are padded later, in the Load
      /// handler, so calc relies on Load having run first.
      /// </summary>
      public SoodoZianCalc(string date1, string date2, int afCalc, string khadamatCalc) {
        this.afCalc = afCalc;

        this.date1 = date1;
        this.date2 = date2;

        this.khadamatCalc = khadamatCalc;
      
        InitializeComponent();
      }

      /// <summary>
      /// A date string shorter than 12 characters is treated as date-only and gets a time appended.
      /// For example, a 10-character date1 becomes that text plus " 00:00:01", and date2 gets "
      /// 23:59:59". Strings of 12 or more characters are kept unchanged.
      /// </summary>
      private void SoodiZian_Load(object sender, EventArgs e) {
        if (date1.Length < 12) {
          date1 += " 00:00:01";
        }
        if (date2.Length < 12) {
          date2 += " 23:59:59";
        }

        // Both tables are static, so on a second instance the column already exists and
        // Columns.Add throws DuplicateNameException. The empty catch swallows that so the form can
        // be opened again.
        try {
          SoodoZianCalc.list.Columns.Add("productPK", typeof(long));
        }
        catch {
        }

        try {
          SoodoZianCalc.listAvaleDore.Columns.Add("productPK", typeof(long));
        }
        catch {
        }
      }

      /// <summary>
      /// Shared across all instances. GetAvaleDore refills it with product keys on every call.
      /// </summary>
      public static DataTable listAvaleDore = new DataTable();
      /// <summary>
      /// Collects the distinct keys of type-1 products for the current fpCode. It then runs
      /// CardexMR1 over all depos from "1300/01/01" up to the end of the day before date1 and sums
      /// the report's rmandeh column into avaledoreVar.
      /// </summary>
      private void GetAvaleDore(bool workInBakground) {
        DataTable catsDepos = new DataTable();

        // The same duplicate-column guard as in Load. For the static table, the column exists from
        // the second call onward.
        try {
          listAvaleDore.Columns.Add("PK", typeof(Int64));
        }
        catch {
        }
        try {
          catsDepos.Columns.Add("depoPK", typeof(Int64));
        }
        catch {
        }
        // Clearing the rows first keeps repeated calls from piling up duplicate keys from earlier
        // runs.
        listAvaleDore.Rows.Clear();
        catsDepos.Rows.Clear();

        DataTable tprds = new DataTable();
        Public.DBManagement.MainAction act = new Public.DBManagement.MainAction();

        tprds = Public.DBManagement.MainAction.PublicSelect("select distinct pk from products where products.type = 1 and  products.fpCode = " + Public.PublicVars.fpCode.ToString());
        for (int i = 0; i < tprds.Rows.Count; i++) {
          DataRow row = listAvaleDore.NewRow();
          row["PK"] = Convert.ToInt64(tprds.Rows[i]["pk"]);
          listAvaleDore.Rows.Add(row);
        }

        tprds = Public.DBManagement.MainAction.PublicSelect("select distinct depopk as depoPK from factorBody where fpCode = " + Public.PublicVars.fpCode.ToString());
        for (int i = 0; i < tprds.Rows.Count; i++) {
          DataRow row = catsDepos.NewRow();
          row["depoPK"] = Convert.ToInt64(tprds.Rows[i]["depopk"]);
          catsDepos.Rows.Add(row);
        }

        // ToTable(true, "PK") returns only distinct PK values. This is the product list handed to
        // CardexMR1.
        DataView v = new DataView(listAvaleDore);
        DataTable prds = v.ToTable(true, "PK");

        // This local date2 shadows the field, which keeps the period end. The local holds only the
        // stock cutoff passed to CardexMR1.
        string date2 = string.Empty;
        Public.Class1 FuncHelper = new Public.Class1();
        // If date1 parses to day 1 of month 1, the cutoff is the end of date1 itself. Otherwise
        // AddDaysToDate moves back one day, takes the first 10 characters and appends the time
        // text exactly as written.
        if (Convert.ToDateTime(this.date1).Day == 1 && Convert.ToDateTime(this.date1).Month == 1) {
          date2 = this.date1.Substring(0, 10) + " 23:59:59";
        }
        else {
          date2 = FuncHelper.AddDaysToDate(this.date1, -1).Substring(0, 10) + "23:59:59";
        }

        double mande = 0;
        // With no product keys, the report is skipped and mande stays 0, so avaledoreVar becomes
        // 0.
        if (prds.Rows.Count < 1) {

        }
        else {
          DataTable depos = FuncHelper.GetAllDepos();

          // clearTbl and calcAmani are set before CardexMR1_Shown is called directly with null
          // arguments, not through a Shown event. calcAmani is set back to true after rp.tbl has
          // been read.
          Reports.Cardex.CardexMR1 rp = new Reports.Cardex.CardexMR1("1300/01/01", date2, prds, depos);
          rp.clearTbl = false;
          rp.calcAmani = false;

          rp.CardexMR1_Shown(null, null);

          // Each report row adds its rmandeh value. For example, rows of 120.4 and 79.8 give
          // 200.2, which Math.Round turns into 200. Math.Round rounds exact halves to the even
          // neighbour, so 2.5 becomes 2.
          if (rp.tbl.Rows.Count > 0) {
            for (int i = 0; i < rp.tbl.Rows.Count; i++) {
              mande += Convert.ToDouble(rp.tbl.Rows[i]["rmandeh"]);
            }
          }

          rp.calcAmani = true;
        }

        this.avaledoreVar = Math.Round(mande);
      }

      /// <summary>
      /// Shared across all instances. GetPayaneDore refills it with product keys on every call.
      /// </summary>
      public static DataTable list = new DataTable();
      /// <summary>
      /// Mirrors GetAvaleDore, except the CardexMR1 cutoff is the date2 field, the padded period
      /// end. The rounded total goes to finalPrice, and only when product keys exist.
      /// </summary>
      private void GetPayaneDore(bool workInBakground) {
        Public.Class1 FuncHelper = new Public.Class1();
        DataTable catsDepos = new DataTable();

        try {
          list.Columns.Add("PK", typeof(Int64));
        }
        catch {
        }
        try {
          catsDepos.Columns.Add("depoPK", typeof(Int64));
        }
        catch {
        }
        // This clears the rows of list, so keys from an earlier run are not counted twice.
        list.Rows.Clear();

        DataTable tprds = new DataTable();
        Public.DBManagement.MainAction act = new Public.DBManagement.MainAction();

        tprds = Public.DBManagement.MainAction.PublicSelect("select distinct pk from products where products.type = 1 and  products.fpCode = " + Public.PublicVars.fpCode.ToString());
        for (int i = 0; i < tprds.Rows.Count; i++) {
          DataRow row = list.NewRow();
          row["PK"] = Convert.ToInt64(tprds.Rows[i]["pk"]);
          list.Rows.Add(row);
        }

        tprds = Public.DBManagement.MainAction.PublicSelect("select distinct depopk as depoPK from factorBody where fpCode = " + Public.PublicVars.fpCode.ToString());
        for (int i = 0; i < tprds.Rows.Count; i++) {
          DataRow row = catsDepos.NewRow();
          row["depoPK"] = Convert.ToInt64(tprds.Rows[i]["depopk"]);
          catsDepos.Rows.Add(row);
        }

        // The distinct-PK table is what CardexMR1 receives, as in GetAvaleDore.
        var v = new DataView(list);
        var prds = v.ToTable(true, "PK");

        double mande = 0;
        if (prds.Rows.Count < 1) {

        }
        else {
          DataTable depos = FuncHelper.GetAllDepos();

          // Here date2 is the field, so the stock total runs from "1300/01/01" through the end of
          // the period.
          Reports.Cardex.CardexMR1 rp = new Reports.Cardex.CardexMR1("1300/01/01", date2, prds, depos);
          rp.clearTbl = false;
          rp.calcAmani = false;

          rp.CardexMR1_Shown(null, null);

          if (rp.tbl.Rows.Count > 0) {
            for (int i = 0; i < rp.tbl.Rows.Count; i++) {
              mande += Convert.ToDouble(rp.tbl.Rows[i]["rmandeh"]);
            }
          }

          rp.calcAmani = true;

          this.finalPrice = Math.Round(mande);
        }
      }

      /// <summary>
      /// Returns the final figure, sayerdaramadhav. It does this in three steps: a net purchase
      /// figure with opening and closing stock, a net sales figure, then expense, service and
      /// other-income adjustments. With workInBackground false, it also fills SoodoZianShow and
      /// shows it modally.
      /// </summary>
      [STAThread]
      public double calc(bool workInBackground) {
        //kharid khales
        double kharidKhales = 0;
        double kharidNaKhales = 0;

        DataTable kharid_khales = new DataTable();
        Public.DBManagement.MainAction act = new Public.DBManagement.MainAction();

        // Each SUM query returns one row. When no rows match, that row holds DBNull, which the
        // checks from 222 onward turn into 0.
        kharid_khales = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 7", Public.PublicVars.publicConString);
        //kharid na khales
        DataTable kharid_NaKhales = new DataTable();
        // Sums totalPrice1 of 'factor' body rows under 'kharid' headers in the period. The result
        // ends up in kharidNaKhales.
        kharid_NaKhales = act.PublicSelectThread("select sum(totalPrice1) as bedehkar from factorBody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "' and factorBody.recordType = 'factor' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and (factorHeader.factorType = 'kharid')", Public.PublicVars.publicConString);
        //takhfif factor kharid
        DataTable takhfif_factor_kharid = new DataTable();
        takhfif_factor_kharid = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 18", Public.PublicVars.publicConString);
        //takhfif daryaft
        DataTable takhfif_daryaft = new DataTable();
        takhfif_daryaft = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 14", Public.PublicVars.publicConString);
        //mali bekhsheidan factor kharid
        DataTable mali_bekhsheidan_factor_kharid = new DataTable();
        mali_bekhsheidan_factor_kharid = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 10", Public.PublicVars.publicConString);
        //takhfif pardakht
        DataTable takhfif_pardakht = new DataTable();
        // The pardakht table is filtered by its own date column against the full padded date
        // strings.
        takhfif_pardakht = act.PublicSelectThread("select sum(takhfifPrice) as bedehkar from pardakht where date >= '" + date1 + "' and date <= '" + date2 + "' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

        double kharidKhalesVar = 0;
        // The target names differ from the table names: the type-7 sum goes to kharidKhalesVar,
        // type 10 to mali_bekhsheidan_forie, type 18 to takhfif_factor_forosh and type 14 to
        // takhfif_daryaftForosh.
        if (kharid_khales.Rows[0]["bedehkar"] == DBNull.Value) kharidKhalesVar = 0;
        else kharidKhalesVar = Convert.ToDouble(kharid_khales.Rows[0]["bedehkar"]);
        double takhfifPardakht = 0;
        if (takhfif_pardakht.Rows[0]["bedehkar"] == DBNull.Value) takhfifPardakht = 0;
        else takhfifPardakht = Convert.ToDouble(takhfif_pardakht.Rows[0]["bedehkar"]);
        double kharidBForoosh = 0;
        if (kharid_NaKhales.Rows[0]["bedehkar"] == DBNull.Value) kharidBForoosh = 0;
        else kharidBForoosh = Convert.ToDouble(kharid_NaKhales.Rows[0]["bedehkar"]);
        double mali_bekhsheidan_forie = 0;
        if (mali_bekhsheidan_factor_kharid.Rows[0]["bedehkar"] == DBNull.Value) mali_bekhsheidan_forie = 0;
        else mali_bekhsheidan_forie = Convert.ToDouble(mali_bekhsheidan_factor_kharid.Rows[0]["bedehkar"]);
        double takhfif_factor_forosh = 0;
        if (takhfif_factor_kharid.Rows[0]["bedehkar"] == DBNull.Value) takhfif_factor_forosh = 0;
        else takhfif_factor_forosh = Convert.ToDouble(takhfif_factor_kharid.Rows[0]["bedehkar"]);
        double takhfif_daryaftForosh = 0;
        if (takhfif_daryaft.Rows[0]["bedehkar"] == DBNull.Value) takhfif_daryaftForosh = 0;
        else takhfif_daryaftForosh = Convert.ToDouble(takhfif_daryaft.Rows[0]["bedehkar"]);

        kharidNaKhales = Convert.ToDouble(kharidBForoosh);
        // Example: kharidNaKhales 1000, type 7 100, type 10 50, type 14 30, pardakht 20, type 18
        // 10. With afCalc 1 this gives 1000-100-50-30-20+10 = 810. Otherwise it gives 800.
        if (this.afCalc == 1) {
          kharidKhales = (Convert.ToDouble(kharidNaKhales) - Convert.ToDouble(kharidKhalesVar) - Convert.ToDouble(mali_bekhsheidan_forie) - Convert.ToDouble(takhfif_daryaftForosh) - Convert.ToDouble(takhfifPardakht) + Convert.ToDouble(takhfif_factor_forosh));
        }
        else {
          kharidKhales = (Convert.ToDouble(kharidNaKhales) - Convert.ToDouble(kharidKhalesVar) - Convert.ToDouble(mali_bekhsheidan_forie) - Convert.ToDouble(takhfif_daryaftForosh) - Convert.ToDouble(takhfifPardakht));
        }

        //avale dore
        this.GetAvaleDore(workInBackground);

        //btsAmadehForosh
        double btsAmadehForosh = kharidKhales + Convert.ToDouble(avaledoreVar);

        //payane dore
        this.GetPayaneDore(workInBackground);

        //btsForooshRafteh
        double btsForooshRafteh = btsAmadehForosh - finalPrice;

        //forooshKhales
        DataTable forooshKhales = new DataTable();
        // Sums totalPrice1 of 'factor' rows under 'foroosh' or 'cylenia' headers. The result
        // becomes forooshNaKhales1.
        forooshKhales = act.PublicSelectThread("select sum(totalPrice1) as bedehkar from factorBody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "' and factorBody.recordType = 'factor' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia')", Public.PublicVars.publicConString);

        //forooshNaKhales
        DataTable forooshNaKhales = new DataTable();
        // Sums totalPrice2 under 'bforoosh' headers, without any recordType filter. The result
        // becomes forooshBKharid.
        forooshNaKhales = act.PublicSelectThread("select sum(totalPrice2) as bedehkar from factorBody inner join factorHeader on factorBody.headercode = factorHeader.pk where factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and factorHeader.factorType = 'bforoosh'", Public.PublicVars.publicConString);

        //forooshTakhfif
        DataTable forooshTakhfif = new DataTable();
        forooshTakhfif = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 12", Public.PublicVars.publicConString);

        //mali bekhsheidan forie
        DataTable malibekhsheidanForosh = new DataTable();
        malibekhsheidanForosh = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 8", Public.PublicVars.publicConString);

        //takhfif daryaft
        DataTable takhfifDaryaft = new DataTable();
        takhfifDaryaft = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shbody.headerpk = shheader.pk where shheader.date >= '" + date1 + "' and shheader.date <= '" + date2 + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + " and shbody.type = 16", Public.PublicVars.publicConString);

        //takhfif daryaft baraye dore hesab
        DataTable takhfifDaryaftBaraye_dore_hesab = new DataTable();
        // Only the first 10 characters of each bound are used here, so the padded times do not
        // take part in this comparison.
        takhfifDaryaftBaraye_dore_hesab = act.PublicSelectThread("select sum(takhfifPrice) as bedehkar from daryaft where date >= '" + date1.Substring(0, 10) + "' and date <= '" + date2.Substring(0, 10) + "' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

        double forooshBKharid = 0;
        if (forooshNaKhales.Rows[0]["bedehkar"] == DBNull.Value) forooshBKharid = 0;
        else forooshBKharid = Convert.ToDouble(forooshNaKhales.Rows[0]["bedehkar"]);

        double malibekhsheidanfactorforosh = 0;
        if (malibekhsheidanForosh.Rows[0]["bedehkar"] == DBNull.Value) malibekhsheidanfactorforosh = 0;
        else malibekhsheidanfactorforosh = Convert.ToDouble(malibekhsheidanForosh.Rows[0]["bedehkar"]);

        double takhfifdaryaftbaraye_dore_hesab = 0;
        if (takhfifDaryaftBaraye_dore_hesab.Rows[0]["bedehkar"] == DBNull.Value) takhfifdaryaftbaraye_dore_hesab = 0;
        else takhfifdaryaftbaraye_dore_hesab = Convert.ToDouble(takhfifDaryaftBaraye_dore_hesab.Rows[0]["bedehkar"]);

        double forooshNaKhalesMAliat = 0;
        if (forooshKhales.Rows[0]["bedehkar"] == DBNull.Value) forooshNaKhalesMAliat = 0;
        else forooshNaKhalesMAliat = Convert.ToDouble(forooshKhales.Rows[0]["bedehkar"]);

        double forooshTakhfiff = 0;
        if (takhfifDaryaft.Rows[0]["bedehkar"] == DBNull.Value) forooshTakhfiff = 0;
        else forooshTakhfiff = Convert.ToDouble(takhfifDaryaft.Rows[0]["bedehkar"]);

        double takhfiffactorforosh = 0;
        if (forooshTakhfif.Rows[0]["bedehkar"] == DBNull.Value) takhfiffactorforosh = 0;
        else takhfiffactorforosh = Convert.ToDouble(forooshTakhfif.Rows[0]["bedehkar"]);

        double forooshNaKhales1 = Convert.ToDouble(forooshNaKhalesMAliat);
        double forooshKhales1;
        // Example: forooshNaKhales1 2000, forooshBKharid 100, type 8 40, type 12 60, daryaft 50,
        // type 16 30. With afCalc 1 this gives 1780. Otherwise it gives 1750.
        if (this.afCalc == 1) {
          forooshKhales1 = (Convert.ToDouble(forooshNaKhales1) - Convert.ToDouble(forooshBKharid) - Convert.ToDouble(malibekhsheidanfactorforosh) - Convert.ToDouble(takhfiffactorforosh) - Convert.ToDouble(takhfifdaryaftbaraye_dore_hesab) + Convert.ToDouble(forooshTakhfiff));
        }
        else {
          forooshKhales1 = (Convert.ToDouble(forooshNaKhales1) - Convert.ToDouble(forooshBKharid) - Convert.ToDouble(malibekhsheidanfactorforosh) - Convert.ToDouble(takhfiffactorforosh) - Convert.ToDouble(takhfifdaryaftbaraye_dore_hesab));
        }

        //btsForooshRafteh
        double btsForooshRafteh1 = forooshKhales1 - btsForooshRafteh;

        //HAZINEH
        DataTable tblHazineh = new DataTable();
        DataTable tblHazineh1 = new DataTable();

        // The expense base is the hazineh Price sum over date-only bounds. It is adjusted below
        // only when hazinehDefCodes has a row.
        tblHazineh = act.PublicSelectThread("select sum(Price) as bedehkar from hazineh where hazineh.date >= '" + date1.Substring(0, 10) + "' and hazineh.date <= '" + date2.Substring(0, 10) + "' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

        // These six strings hold optional SQL filter fragments. The hazineh block fills them
        // first, and the daramad block reassigns all six before its own queries.
        string kol = string.Empty;
        string moeen = string.Empty;
        string tafsili1 = string.Empty;
        string tafsili2 = string.Empty;
        string tafsili3 = string.Empty;
        string tafsili4 = string.Empty;

        double HazinehVar = 0;
        if (tblHazineh.Rows[0]["bedehkar"] == DBNull.Value) HazinehVar = 0;
        else HazinehVar = Convert.ToDouble(tblHazineh.Rows[0]["bedehkar"]);

        DataTable tblHazinehDefCodes = new DataTable();
        tblHazinehDefCodes = act.PublicSelectThread("select * from hazinehDefCodes where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

        // Only the first hazinehDefCodes row is used. A code above zero adds " and <column> =
        // <value>", while zero or less leaves that level unfiltered. A column that cannot convert
        // to Int64 throws out of calc, since this block is outside any try.
        if (tblHazinehDefCodes.Rows.Count > 0) {
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["kol"]) > 0) {
            kol = " and kol = " + tblHazinehDefCodes.Rows[0]["kol"].ToString();
          }
          else {
            kol = string.Empty;
          }
          // DataRow looks up column names without regard to case when the name is not ambiguous,
          // so "MOEEN" and "moeen" reach the same column.
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["MOEEN"]) > 0) {
            moeen = " and moeen = " + tblHazinehDefCodes.Rows[0]["moeen"].ToString();
          }
          else {
            moeen = string.Empty;
          }
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["tafsili1"]) > 0) {
            tafsili1 = " and tafsili1 = " + tblHazinehDefCodes.Rows[0]["tafsili1"].ToString();
          }
          else {
            tafsili1 = string.Empty;
          }
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["tafsili2"]) > 0) {
            tafsili2 = " and tafsili2 = " + tblHazinehDefCodes.Rows[0]["tafsili2"].ToString();
          }
          else {
            tafsili2 = string.Empty;
          }
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["tafsili3"]) > 0) {
            tafsili3 = " and tafsili3 = " + tblHazinehDefCodes.Rows[0]["tafsili3"].ToString();
          }
          else {
            tafsili3 = string.Empty;
          }
          if (Convert.ToInt64(tblHazinehDefCodes.Rows[0]["tafsili4"]) > 0) {
            tafsili4 = " and tafsili4 = " + tblHazinehDefCodes.Rows[0]["tafsili4"].ToString();
          }
          else {
            tafsili4 = string.Empty;
          }

          // Adds the debit sum of status > 1 rows of types 1, 49–55 and 63, narrowed by the
          // fragments above.
          tblHazineh = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shheader.pk = shbody.headerPK where shHeader.date >= '" + date1.Substring(0, 10) + "' and shHeader.date <= '" + date2.Substring(0, 10) + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + " and shbody.status > 1 and (shbody.type = 1 or shbody.type = 49 or shbody.type = 50 or shbody.type = 51 or shbody.type = 52 or shbody.type = 53 or shbody.type = 54 or shbody.type = 55 or shbody.type = 63)", Public.PublicVars.publicConString);
          if (tblHazineh.Rows.Count > 0) {
            if (tblHazineh.Rows[0]["bedehkar"] == DBNull.Value) {
            }
            else {
              HazinehVar += Convert.ToDouble(tblHazineh.Rows[0]["bedehkar"]);
            }
          }

          // Subtracts the credit sum of status > 1 rows of types 1, 49–54 and 63 under the same
          // code filters. For example, 400 + 150 - 50 gives an expense of 500.
          tblHazineh1 = act.PublicSelectThread("select sum(bestankar) as bestankar from shbody inner join shheader on shheader.pk = shbody.headerPK where shHeader.date >= '" + date1.Substring(0, 10) + "' and shHeader.date <= '" + date2.Substring(0, 10) + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + " and shbody.status > 1 and (shbody.type = 1 or shbody.type = 49 or shbody.type = 50 or shbody.type = 51 or shbody.type = 52 or shbody.type = 53 or shbody.type = 54 or shbody.type = 63)", Public.PublicVars.publicConString);
          if (tblHazineh1.Rows.Count > 0) {
            if (tblHazineh1.Rows[0]["bestankar"] == DBNull.Value) {
            }
            else {
              HazinehVar -= Convert.ToDouble(tblHazineh1.Rows[0]["bestankar"]);
            }
          }
        }

        //HAZINEH

        //sayer daramadha
        double sayerdaramadhav = btsForooshRafteh1 - Convert.ToDouble(HazinehVar);

        //khadamat
        double khadamat = 0;
        DataTable tblKhadamat = new DataTable();
        // Fetches whole khadamat body rows rather than a sum, because the "sherkat" mode needs the
        // percentage column of each row.
        tblKhadamat = act.PublicSelectThread("select * from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode where (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'cylenia') and factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "' and factorBody.recordType = 'khadamat' and factorHeader.fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
        if (tblKhadamat.Rows.Count < 1) {
        }
        else {
          for (int i = 0; i < tblKhadamat.Rows.Count; i++) {
            if (this.khadamatCalc == "all") {
              khadamat = khadamat + Convert.ToDouble(tblKhadamat.Rows[i]["totalPrice1"]);
            }
            if (this.khadamatCalc == "sherkat") {
              // Example: CyleNiaSherkatPercent 20 and totalPrice2 1000 add 200.
              khadamat = khadamat + (Convert.ToDouble(tblKhadamat.Rows[i]["CyleNiaSherkatPercent"]) * Convert.ToDouble(tblKhadamat.Rows[i]["totalPrice2"])) / 100;
            }
          }
        }
        sayerdaramadhav = sayerdaramadhav + Convert.ToDouble(khadamat);

        //SayerDaramad
        DataTable tblSayerdaramad = new DataTable();
        double daramad = 0;
        // The try covers the whole other-income block. On any exception the message is shown, and
        // whatever daramad holds at that moment is still added at 503.
        try {
          tblSayerdaramad = act.PublicSelectThread("select sum(Price) as bestankar from daramad where daramad.date >= '" + date1 + "' and daramad.date <= '" + date2 + "' and fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);
          if (tblSayerdaramad.Rows[0]["bestankar"] == DBNull.Value) daramad = 0;
          else daramad = Convert.ToDouble(tblSayerdaramad.Rows[0]["bestankar"]);

          DataTable tblsayerdaramadDefCodes = new DataTable();
          tblsayerdaramadDefCodes = act.PublicSelectThread("select * from sayerdaramadhaDefCodes where fpCode = " + Public.PublicVars.fpCode.ToString(), Public.PublicVars.publicConString);

          // Applies the same code-filter rules as the hazineh block, using the
          // sayerdaramadhaDefCodes row.
          if (tblsayerdaramadDefCodes.Rows.Count > 0) {
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["kol"]) > 0) {
              kol = " and kol = " + tblsayerdaramadDefCodes.Rows[0]["kol"].ToString();
            }
            else {
              kol = string.Empty;
            }
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["MOEEN"]) > 0) {
              moeen = " and moeen = " + tblsayerdaramadDefCodes.Rows[0]["moeen"].ToString();
            }
            else {
              moeen = string.Empty;
            }
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["tafsili1"]) > 0) {
              tafsili1 = " and tafsili1 = " + tblsayerdaramadDefCodes.Rows[0]["tafsili1"].ToString();
            }
            else {
              tafsili1 = string.Empty;
            }
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["tafsili2"]) > 0) {
              tafsili2 = " and tafsili2 = " + tblsayerdaramadDefCodes.Rows[0]["tafsili2"].ToString();
            }
            else {
              tafsili2 = string.Empty;
            }
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["tafsili3"]) > 0) {
              tafsili3 = " and tafsili3 = " + tblsayerdaramadDefCodes.Rows[0]["tafsili3"].ToString();
            }
            else {
              tafsili3 = string.Empty;
            }
            if (Convert.ToInt64(tblsayerdaramadDefCodes.Rows[0]["tafsili4"]) > 0) {
              tafsili4 = " and tafsili4 = " + tblsayerdaramadDefCodes.Rows[0]["tafsili4"].ToString();
            }
            else {
              tafsili4 = string.Empty;
            }

            // Adds the credit sum of status > 1 rows of types 1 and 45.
            tblSayerdaramad = act.PublicSelectThread("select sum(bestankar) as bestankar from shbody inner join shheader on shheader.pk = shbody.headerPK where shHeader.date >= '" + date1.Substring(0, 10) + "' and shHeader.date <= '" + date2.Substring(0, 10) + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + " and shbody.status > 1 and (shbody.type = 1 or shbody.type = 45)", Public.PublicVars.publicConString);
            if (tblSayerdaramad.Rows.Count > 0) {
              if (tblSayerdaramad.Rows[0]["bestankar"] == DBNull.Value) {
              }
              else {
                daramad += Convert.ToDouble(tblSayerdaramad.Rows[0]["bestankar"]);
              }
            }

            DataTable tblsayerdaramad1 = new DataTable();
            // Adds the credits of types 49–54. The next query subtracts their debits, so these
            // types contribute their net credit balance.
            tblsayerdaramad1 = act.PublicSelectThread("select sum(bestankar) as bestankar from shbody inner join shheader on shheader.pk = shbody.headerPK where shHeader.date >= '" + date1.Substring(0, 10) + "' and shHeader.date <= '" + date2.Substring(0, 10) + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + " and shbody.status > 1 and (shbody.type = 49 or shbody.type = 50 or shbody.type = 51 or shbody.type = 52 or shbody.type = 53 or shbody.type = 54)", Public.PublicVars.publicConString);
            if (tblsayerdaramad1.Rows.Count > 0) {
              if (tblsayerdaramad1.Rows[0]["bestankar"] == DBNull.Value) {
              }
              else {
                daramad += Convert.ToDouble(tblsayerdaramad1.Rows[0]["bestankar"]);
              }
            }

            DataTable tblsayerdaramad2 = new DataTable();
            tblsayerdaramad2 = act.PublicSelectThread("select sum(bedehkar) as bedehkar from shbody inner join shheader on shheader.pk = shbody.headerPK where shHeader.date >= '" + date1.Substring(0, 10) + "' and shHeader.date <= '" + date2.Substring(0, 10) + "' and shheader.fpCode = " + Public.PublicVars.fpCode.ToString() + kol + moeen + tafsili1 + tafsili2 + tafsili3 + tafsili4 + " and shbody.status > 1 and (shbody.type = 49 or shbody.type = 50 or shbody.type = 51 or shbody.type = 52 or shbody.type = 53 or shbody.type = 54)", Public.PublicVars.publicConString);
            if (tblsayerdaramad2.Rows.Count > 0) {
              if (tblsayerdaramad2.Rows[0]["bedehkar"] == DBNull.Value) {
              }
              else {
                daramad -= Convert.ToDouble(tblsayerdaramad2.Rows[0]["bedehkar"]);
              }
            }
          }
        }
        catch (Exception ex) {
          MessageBox.Show(ex.Message);
        }

        // At this point sayerdaramadhav is net sales minus cost of goods sold, minus expense, plus
        // services, plus other income.
        sayerdaramadhav += daramad;

        // The results go into static members of SoodoZianShow, all assigned before ShowDialog
        // blocks. Some names cross over: kharidBForoosh receives the 'bforoosh' sum, and
        // forooshBKharid receives the type-7 sum.
        if (!workInBackground) {
          SoodoZianShow ss = new SoodoZianShow();

          SoodoZianShow.kharidKhales = kharidKhales;
          SoodoZianShow.kharidNaKhales = kharidNaKhales;
          SoodoZianShow.kharidTakhfif = takhfif_daryaftForosh + mali_bekhsheidan_forie + takhfifPardakht;
          
          if (this.afCalc == 1) {
            SoodoZianShow.kharidAF = takhfif_factor_forosh;
          }
          else {
            SoodoZianShow.kharidAF = 0;
          }

          SoodoZianShow.kharidBForoosh = forooshBKharid;
          SoodoZianShow.takhfifFactorKharid = mali_bekhsheidan_forie + takhfif_daryaftForosh;
          SoodoZianShow.takhfifPardakht = takhfifPardakht;
          SoodoZianShow.avaleDore = Convert.ToDouble(avaledoreVar);
          SoodoZianShow.btsAmadehForoosh = btsAmadehForosh;
          SoodoZianShow.payaneDoreh = finalPrice;
          SoodoZianShow.btsForooshRafteh = btsForooshRafteh;

          SoodoZianShow.forooshKhales = forooshKhales1;
          SoodoZianShow.forooshNaKhales = forooshNaKhales1;
          SoodoZianShow.forooshTakhfif = takhfiffactorforosh + malibekhsheidanfactorforosh + takhfifdaryaftbaraye_dore_hesab;
          if (this.afCalc == 1) {
            SoodoZianShow.forooshAF = forooshTakhfiff;
          }
          else {
            SoodoZianShow.forooshAF = 0;
          }
          SoodoZianShow.forooshBKharid = kharidKhalesVar;
          SoodoZianShow.takhfifFactorForoosh = takhfiffactorforosh + malibekhsheidanfactorforosh;
          SoodoZianShow.takhfifDaryaft = takhfifdaryaftbaraye_dore_hesab;

          SoodoZianShow.SZNaKhales = btsForooshRafteh1;
          SoodoZianShow.hazineh = Convert.ToDouble(HazinehVar);
          SoodoZianShow.sdVar = Convert.ToDouble(daramad);
          SoodoZianShow.SZKhales = sayerdaramadhav;
          SoodoZianShow.khadamat = khadamat;
          SoodoZianShow.date1 = date1;
          SoodoZianShow.date2 = date2;

          ss.ShowDialog();

          // The modal dialog has closed. The next timer1_Tick sees this flag and closes the form.
          close = true;
        }

        // The figure is returned in both modes. With workInBackground true, nothing is shown and
        // close is left unchanged.
        return sayerdaramadhav;
      }

      /// <summary>
      /// With e.Cancel set to true, RunWorkerCompleted reports the run as cancelled. The full
      /// calculation, including its dialog, runs inside this handler.
      /// </summary>
      private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
        e.Cancel = true;

        this.calc(false);
        this.backgroundWorker1.CancelAsync();
      }

      [STAThread]
      private void SoodiZianCalc_Shown(object sender, EventArgs e) {
        // Refresh paints the waiting label before calc blocks the UI thread. The timer is started
        // first so that its ticks, which are processed during the dialog's modal loop, can close
        // the form once close turns true.
        this.Refresh();
        this.timer1.Start();
        this.calc(false);
      }

      private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
        progressBar1.Value = e.ProgressPercentage;
        // Shows the percentage over Maximum minus one. For example, 50 with a Maximum of 100
        // displays "50/99".
        progressBar1.Text = e.ProgressPercentage.ToString() + "/" + (progressBar1.Maximum - 1).ToString();
      }

      private void timer1_Tick(object sender, EventArgs e) {
        if (close == true) {
          // The worker is cancelled and disposed only if it is running. Either way, the form then
          // closes.
          if (this.backgroundWorker1.IsBusy) {
            this.backgroundWorker1.CancelAsync();
            this.backgroundWorker1.Dispose();
          }
          this.Close();
        }
      }

      private void SoodoZianCalc_FormClosing(object sender, FormClosingEventArgs e) {
        // Marks the form as closing so timer1_Tick takes its close path on its next tick.
        this.close = true;
      }

      private void SoodoZianCalc_KeyDown(object sender, KeyEventArgs e) {
        // Forwards each key code as an int to the main form's hot-key handler. KeyPreview makes
        // this fire even when a child control has focus.
        MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
      }

      protected override void Dispose(bool disposing) {
        // Disposes the designer container, and with it timer1, before the base Form releases its
        // own resources.
        if (disposing && (components != null)) {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

      /// <summary>
      /// Designer layout. The fixed progress value of 50, the 300 ms timer and the Load, Shown,
      /// FormClosing and KeyDown wiring at the end are what drive the flow described above.
      /// </summary>
      private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.progressBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
        this.label6 = new System.Windows.Forms.Label();
        this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.SuspendLayout();
        // 
        // progressBar1
        // 
        this.progressBar1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.progressBar1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.progressBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.progressBar1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        this.progressBar1.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.progressBar1.ChunkColor2 = System.Drawing.Color.Red;
        this.progressBar1.ColorTable = DevComponents.DotNetBar.eProgressBarItemColor.Error;
        this.progressBar1.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.progressBar1.ForeColor = System.Drawing.Color.Black;
        this.progressBar1.Location = new System.Drawing.Point(20, 93);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(303, 36);
        this.progressBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        this.progressBar1.TabIndex = 17;
        this.progressBar1.TextVisible = true;
        this.progressBar1.Value = 50;
        // 
        // label6
        // 
        this.label6.Font = new System.Drawing.Font("B Traffic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.label6.Location = new System.Drawing.Point(20, 9);
        this.label6.Name = "label6";
        this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.label6.Size = new System.Drawing.Size(318, 81);
        this.label6.TabIndex = 15;
        this.label6.Text = "برای کسب نتایج و محاسبه سود و زیان کمی صبر کنید...";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // backgroundWorker1
        // 
        this.backgroundWorker1.WorkerReportsProgress = true;
        this.backgroundWorker1.WorkerSupportsCancellation = true;
        this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
        this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
        // 
        // timer1
        // 
        this.timer1.Interval = 300;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // SoodoZianCalc
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.WhiteSmoke;
        this.ClientSize = new System.Drawing.Size(358, 149);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.label6);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SoodoZianCalc";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "محاسبه سود و زیان";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoodoZianCalc_FormClosing);
        this.Load += new System.EventHandler(this.SoodiZian_Load);
        this.Shown += new System.EventHandler(this.SoodiZianCalc_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SoodoZianCalc_KeyDown);
        this.ResumeLayout(false);
      }
    }
}
