/*
 * Computes a product's stock balance as a signed quantity by adding several SQL sums of incoming
 * movements and subtracting several sums of outgoing movements. Each method builds its SELECT text
 * by concatenating the product, depot and fpCode numbers (and, in the dated variants, quoted date
 * bounds), runs it through a MainAction select helper, and reads the totalSum cell of the first
 * result row. A DBNull result, or any exception while reading it, becomes 0. The variants differ
 * in depot filtering, date filtering, which connection they use and which factorType values count
 * on each side. No state is shared between the methods, no call order is needed, and each call
 * queries the database afresh.
 */
using Public.DBManagement;
using System;
using System.Windows.Forms;

namespace Reports
{
    namespace Cardex
    {
        public partial class Cardex
        {
            /// <summary>
            /// Gives the balance of one product in one depot for one fpCode between date1 and
            /// date2, both bounds inclusive. It runs eight separate aggregate queries one after
            /// another and combines them only in the return. The try blocks below cover only
            /// reading the results, not the PublicSelect calls themselves. A null date1 or date2
            /// makes .Length throw before any query runs.
            /// </summary>
            public static double CardexQuick(long depoPK, long productPK, string date1, string date2, long fpCode)
            {
                // A string shorter than 12 characters is treated as a date with no time part, and
                // a time is appended. A 10-character date becomes 19 characters. A string of 12 or
                // more characters is used exactly as given, so a caller passing a full timestamp
                // controls the bound itself.
                if (date1.Length < 12)
                {
                    // The start bound gets the first-second time, and the end bound below gets the
                    // last second of the day, so a date-only pair spans whole days.
                    date1 += " 00:00:01";
                }
                if (date2.Length < 12)
                {
                    date2 += " 23:59:59";
                }
                // Single quotes are doubled so each date stays inside its '...' literal in the SQL
                // text. The long parameters need no such treatment because they are concatenated
                // as plain digits.
                date1 = date1.Replace("'", "''");
                date2 = date2.Replace("'", "''");
                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // Incoming factor quantities for this depot. damani, kharid, bforoosh and
                // avaledore headers always count, while resid and residcarfix count only when
                // active = 1. The date conditions sit outside the type parentheses, so they apply
                // to every type. These quantities are summed raw, without the thirdscale factor
                // the outgoing sums use.
                dtResidans = MainAction.PublicSelect("select sum(quantity) as totalSum from factorBody " +
                                                   "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                   "where factorBody.productPK = " + productPK + " and factorBody.depoPK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'damani' or factorHeader.factorType = 'kharid' " +
                                                   "or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore' or ((factorHeader.factorType = 'resid' or factorHeader.factorType = 'residcarfix') and active = 1)) and factorHeader.date >='" + date1 + "' and factorHeader.date <='" + date2 + "' ");


                // جمع کل انبار به انبار پخش  برای این کالا
                System.Data.DataTable dtToAnbarsPakhsh = new System.Data.DataTable();
                // anbarToanbar rows whose depoDestination is this depot count as incoming. The
                // mirror query further down matches depoSource for the outgoing side, so a
                // transfer between two depots raises one balance and lowers the other.
                dtToAnbarsPakhsh = MainAction.PublicSelect("select sum(quantity) as totalSum from anbarToanbar " +
                                                    "where productPK = " + productPK + " and depoDestination = " + depoPK + " and fpCode = " + fpCode + "  and anbarToanbar.date >='" + date1 + "' and anbarToanbar.date <='" + date2 + "' ");

                // کل هزینه زاید های به انباری برای این کالا
                System.Data.DataTable dtZayeatsHazineh = new System.Data.DataTable();
                // zayeat rows with iszayeatHazineh = 0 whose depo2PK is this depot are added as
                // incoming, unscaled. The zayeat outflow query below matches depoPK instead, so a
                // row with depoPK A and depo2PK B lowers A's balance and, when the flag is 0,
                // raises B's.
                dtZayeatsHazineh = MainAction.PublicSelect("select sum(quantity) as totalSum from factorBody " +
                                                            "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                            "where factorBody.productPK = " + productPK + " and factorBody.depo2PK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and factorHeader.iszayeatHazineh = 0 and factorHeader.factorType = 'zayeat' and factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "'");

                //کل تولید یی که به انبار ریخته برای این کالا
                System.Data.DataTable dtTolids = new System.Data.DataTable();
                // Production output is read from TolidDastoorHeader itself. Each header's quantity
                // counts as stock entering the depot in its depoPK, dated by the header's date.
                dtTolids = MainAction.PublicSelect("select sum(quantity) as totalSum from TolidDastoorHeader where TolidDastoorHeader.productPK = " + productPK + " and depoPK = " + depoPK + " and TolidDastoorHeader.fpCode = " + fpCode + " and TolidDastoorHeader.date >= '" + date1 + "' and TolidDastoorHeader.date <= '" + date2 + "'");


                // کل حسابک ها برای این کالا
                System.Data.DataTable dtHesabaks = new System.Data.DataTable();
                // Outgoing factor quantities are multiplied by thirdscale, reached through
                // products.scale into ProductsScale. For example, 4 units with thirdscale 12
                // subtract 48. Because all joins are inner, a row whose product or scale has no
                // match drops out and subtracts nothing. The active = 1 condition applies only to
                // havaleh and havalehcarfix.
                dtHesabaks = MainAction.PublicSelect("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                "where factorBody.productPK = " + productPK + " and factorBody.depoPK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'pamani' or factorHeader.factorType = 'cylenia' or factorHeader.factorType ='foroosh' " +
                                                "or factorHeader.factorType ='evbera' or factorHeader.factorType = 'bkharid' or ((factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix') and active = 1)) and factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "'");

                // کل انبار به انبار حسابک برای این کالا
                System.Data.DataTable dtToAnbarsHesabak = new System.Data.DataTable();
                // Transfers leaving this depot, matched on depoSource, form the outgoing
                // counterpart of the depoDestination sum above. The quantity is raw, as on the
                // incoming side.
                dtToAnbarsHesabak = MainAction.PublicSelect("select sum(quantity) as totalSum from anbarToanbar " +
                                                            "where productPK = " + productPK + " and depoSource = " + depoPK + " and fpCode = " + fpCode + " and anbarToanbar.date >= '" + date1 + "' and anbarToanbar.date <= '" + date2 + "'");

                //محاسبه کل هزینه زاید های از این انبار
                System.Data.DataTable dtZayeats = new System.Data.DataTable();
                // Every zayeat row with this depot as depoPK is subtracted, scaled by thirdscale,
                // whatever value iszayeatHazineh holds.
                dtZayeats = MainAction.PublicSelect("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                            "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                            "inner join products on factorBody.productPK = products.pk " +
                                                            "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                            "where factorBody.productPK = " + productPK + " and factorBody.depoPK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and factorHeader.factorType = 'zayeat'  and factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "'");

                //محاسبه کل مصرف
                System.Data.DataTable dtMasrafs = new System.Data.DataTable();
                // Consumption by production: TolidDastoorBody lines drawn from this depot with
                // accepted = 1, dated by their header's date. Lines with any other accepted value
                // are not subtracted.
                dtMasrafs = MainAction.PublicSelect("select sum(TolidDastoorBody.Quantity) as totalSum from TolidDastoorBody " +
                                                "inner join TolidDastoorHeader on TolidDastoorBody.headerPK = TolidDastoorHeader.pk " +
                                                "where TolidDastoorBody.productPK = " + productPK + " and TolidDastoorBody.accepted = 1 and TolidDastoorBody.depoPK = " + depoPK + " and TolidDastoorHeader.fpCode = " + fpCode + " and TolidDastoorHeader.date >= '" + date1 + "' and TolidDastoorHeader.date <= '" + date2 + "' ");

                // Each of these eight terms is assigned on every path through the try/catch blocks
                // below, which C# definite assignment requires before they are used in the return.
                double totalresid, totalToAnbarsPakhsh, totalHesabak, totalToAnbarsHesabak, totalZayeats, totalZayeatsHazineh, totaltolids, totalMasraf;
                try
                {
                    if (dtResidans.Rows[0]["totalSum"] != DBNull.Value)
                        totalresid = Convert.ToDouble(dtResidans.Rows[0]["totalSum"]);
                    else
                        totalresid = 0;
                }
                catch
                {
                    totalresid = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsPakhsh = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsPakhsh = 0;
                }
                catch
                {
                    totalToAnbarsPakhsh = 0;
                }
                try
                {
                    if (dtHesabaks.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtHesabaks.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }
                try
                {
                    if (dtToAnbarsHesabak.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsHesabak = Convert.ToDouble(dtToAnbarsHesabak.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsHesabak = 0;
                }
                catch
                {
                    totalToAnbarsHesabak = 0;
                }
                try
                {
                    if (dtZayeats.Rows[0]["totalSum"] != DBNull.Value)
                        totalZayeats = Convert.ToDouble(dtZayeats.Rows[0]["totalSum"]);
                    else
                        totalZayeats = 0;
                }
                catch
                {
                    totalZayeats = 0;
                }
                try
                {
                    if (dtZayeatsHazineh.Rows[0]["totalSum"] != DBNull.Value)
                        totalZayeatsHazineh = Convert.ToDouble(dtZayeatsHazineh.Rows[0]["totalSum"]);
                    else
                        totalZayeatsHazineh = 0;
                }
                catch
                {
                    totalZayeatsHazineh = 0;
                }
                try
                {
                    if (dtTolids.Rows[0]["totalSum"] != DBNull.Value)
                        totaltolids = Convert.ToDouble(dtTolids.Rows[0]["totalSum"]);
                    else
                        totaltolids = 0;
                }
                catch
                {
                    totaltolids = 0;
                }
                try
                {
                    if (dtMasrafs.Rows[0]["totalSum"] != DBNull.Value)
                        totalMasraf = Convert.ToDouble(dtMasrafs.Rows[0]["totalSum"]);
                    else
                        totalMasraf = 0;
                }
                catch
                {
                    totalMasraf = 0;
                }
                // The eight result tables are disposed only after every total has been copied into
                // a double. Nothing after this point reads them.
                dtResidans.Dispose();
                dtToAnbarsPakhsh.Dispose();
                dtHesabaks.Dispose();
                dtToAnbarsHesabak.Dispose();
                dtZayeats.Dispose();
                dtMasrafs.Dispose();
                dtZayeatsHazineh.Dispose();
                dtTolids.Dispose();
                // Four incoming terms minus four outgoing terms. Example: resid 100 + transfers in
                // 20 + zayeat inflow 5 + production 10 = 135, and scaled outflow 60 + transfers
                // out 15 + scaled zayeat 8 + consumption 12 = 95, so the method returns 40. A
                // negative result is returned as is.
                return (totalresid + totalToAnbarsPakhsh + totalZayeatsHazineh + totaltolids) - (totalHesabak + totalToAnbarsHesabak + totalZayeats + totalMasraf);
            }
            /// <summary>
            /// Gives the balance of one product across all depots for one fpCode. Factor movements
            /// are limited to the date range. Instead of separate aggregate queries for inflow and
            /// outflow, the factor rows are fetched one by one and split by factorType in C#.
            /// </summary>
            public static double CardexQuickNoDepo(long productPK, string date1, string date2, long fpCode)
            {
                // Same date padding as in CardexQuick: a string shorter than 12 characters gets a
                // start or end-of-day time appended.
                if (date1.Length < 12)
                {
                    date1 += " 00:00:01";
                }
                if (date2.Length < 12)
                {
                    date2 += " 23:59:59";
                }
                date1 = date1.Replace("'", "''");
                date2 = date2.Replace("'", "''");
                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // Returns every matching factor row with its type, raw quantity and thirdscale.
                // zayeat rows come through only when iszayeatHazineh = 1, and havaleh,
                // havalehcarfix, resid and residcarfix only when active = 1. Nothing is summed in
                // SQL, so the number of rows grows with the number of factor lines in the range.
                dtResidans = MainAction.PublicSelect("select factorType,quantity , thirdscale from factorBody " +
                                                   "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                     "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                   "where factorBody.productPK = " + productPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'cylenia' or (factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 1) or factorHeader.factorType = 'foroosh' or factorHeader.factorType ='evbera' or factorHeader.factorType ='bkharid' or factorHeader.factorType = 'kharid' " +
                                                   "or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore' or factorHeader.factorType = 'damani' or factorHeader.factorType = 'pamani' or ((factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix' or factorHeader.factorType = 'residcarfix' or factorHeader.factorType = 'resid') and active = 1)) and factorHeader.date >= '" + date1 + "' and factorHeader.date <= '" + date2 + "'");

                // Both accumulators start at 0, so an empty result leaves them at 0 without
                // needing a try/catch.
                double totalresidPakhsh = 0, totalHesabakha = 0;
                foreach (System.Data.DataRow dr in dtResidans.Rows)
                {
                    // Every type the SQL admits appears in exactly one of the two lists, so each
                    // row is counted once. The test is an exact, case-sensitive ordinal string
                    // comparison against these literals.
                    if( dr["factorType"].ToString() == "kharid" || dr["factorType"].ToString() == "bforoosh" || dr["factorType"].ToString() == "avaledore" || dr["factorType"].ToString() == "damani" || dr["factorType"].ToString() == "resid" || dr["factorType"].ToString() == "residcarfix")
                    {
                        totalresidPakhsh += Convert.ToDouble(dr["quantity"]);
                    }
                    if( dr["factorType"].ToString() == "cylenia" || dr["factorType"].ToString() == "foroosh" || dr["factorType"].ToString() == "evbera" || dr["factorType"].ToString() == "bkharid" || dr["factorType"].ToString() == "pamani" || dr["factorType"].ToString() == "havaleh" ||dr["factorType"].ToString() == "havalehcarfix" || dr["factorType"].ToString() == "zayeat")
                    {
                        // Outgoing rows are scaled: quantity 3 with thirdScale 10 adds 30. The
                        // query selects thirdscale, and the lookup by thirdScale relies on
                        // DataTable column lookup falling back to a case-insensitive match.
                        totalHesabakha += Convert.ToDouble(dr["quantity"]) * Convert.ToDouble(dr["thirdScale"]);

                    }
                }


                // جمع کل انبار به انبار پخش  برای این کالا
                System.Data.DataTable dtToAnbarsPakhsh = new System.Data.DataTable();
                // Only product, fpCode and date conditions apply, so every transfer in the range
                // is included, whichever depots it connects.
                dtToAnbarsPakhsh = MainAction.PublicSelect("select sum(quantity) as totalSum from anbarToanbar " +
                                                    "where productPK = " + productPK + " and fpCode = " + fpCode + " and anbarToanbar.date >= '" + date1 + "' and anbarToanbar.date <= '" + date2 + "'");


                System.Data.DataTable dtTolids = new System.Data.DataTable();
                // Production output for the product and fpCode across all depots, with no date
                // condition.
                dtTolids = MainAction.PublicSelect("select sum(quantity) as totalSum from TolidDastoorHeader where TolidDastoorHeader.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode);

                System.Data.DataTable dtMasrafs = new System.Data.DataTable();
                // Consumption lines for the product and fpCode across all depots, with no date or
                // accepted condition.
                dtMasrafs = MainAction.PublicSelect("select sum(TolidDastoorBody.quantity) as totalSum from TolidDastoorBody " +
                                                "inner join TolidDastoorHeader on TolidDastoorBody.headerPK = TolidDastoorHeader.pk " +
                                                "where TolidDastoorBody.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode + "");

                double totalToAnbarsPakhsh, totalHesabak, totaltolids, totalMasraf;

                try
                {
                    // The same DBNull-or-exception-to-0 read as in CardexQuick.
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsPakhsh = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsPakhsh = 0;
                }
                catch
                {
                    totalToAnbarsPakhsh = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }
                try
                {
                    // A production sum of NULL, or an unreadable production result, becomes 0.
                    if (dtTolids.Rows[0]["totalSum"] != DBNull.Value)
                        totaltolids = Convert.ToDouble(dtTolids.Rows[0]["totalSum"]);
                    else
                        totaltolids = 0;
                }
                catch
                {
                    totaltolids = 0;
                }
                try
                {
                    if (dtMasrafs.Rows[0]["totalSum"] != DBNull.Value)
                        totalMasraf = Convert.ToDouble(dtMasrafs.Rows[0]["totalSum"]);
                    else
                        totalMasraf = 0;
                }
                catch
                {
                    totalMasraf = 0;
                }
                // The factor movements come from the two loop accumulators, while transfers,
                // production and consumption come from the aggregate queries above.
                return (totalresidPakhsh + totalToAnbarsPakhsh  + totaltolids) - (totalHesabakha + totalHesabak + totalMasraf);
            }

            /// <summary>
            /// Instance counterpart of CardexQuickNoDepo that sends every query through
            /// PublicSelectThread with the caller's connection string. The result depends only on
            /// the arguments and the database, because no field of the Cardex instance is read.
            /// Factor movements are summed in SQL here rather than split in a loop.
            /// </summary>
            public double CardexQuickNoDepoThread(long productPK, string date1, string date2, long fpCode, string conString)
            {
                // Same padding rule: a string shorter than 12 characters gets the first or last
                // second of the day appended.
                if (date1.Length < 12)
                {
                    date1 += " 00:00:01";
                }
                if (date2.Length < 12)
                {
                    date2 += " 23:59:59";
                }
                date1 = date1.Replace("'", "''");
                date2 = date2.Replace("'", "''");
                // A MainAction is created for each call and used for all five queries. Nothing is
                // kept between calls.
                MainAction ma = new MainAction();
                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // factorHeader is left-joined, but the WHERE conditions on factorHeader.date and
                // factorType reject the NULLs an unmatched body row would carry, so the rows
                // counted equal those of an inner join. The incoming types are kharid, bforoosh,
                // avaledore and damani, plus resid and residcarfix when active = 1, summed raw.
                dtResidans = ma.PublicSelectThread($"select sum(quantity) as totalSum from factorBody " +
                                                   "left join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                   $"where factorHeader.date >= '{date1}' and factorHeader.date <= '{date2}' and factorBody.productPK = " + productPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'kharid' " +
                                                   "or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore' or factorHeader.factorType = 'damani' or ((factorHeader.factorType = 'resid' or factorHeader.factorType = 'residcarfix') and active = 1))"
                    , conString);

                // جمع کل انبار به انبار پخش  برای این کالا
                System.Data.DataTable dtToAnbarsPakhsh = new System.Data.DataTable();
                // The unqualified date column works because anbarToanbar is the only table in this
                // query. The sum covers every transfer of the product and fpCode in the range.
                dtToAnbarsPakhsh = ma.PublicSelectThread("select sum(quantity) as totalSum from anbarToanbar " +
                                                    $"where date >= '{date1}' and date <= '{date2}' and productPK = {productPK} and fpCode = "+ fpCode , conString);

                System.Data.DataTable dtTolids = new System.Data.DataTable();
                // Production output across all depots, with no date condition.
                dtTolids = ma.PublicSelectThread("select sum(quantity) as totalSum from TolidDastoorHeader where TolidDastoorHeader.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode, conString);

                
                System.Data.DataTable dtHesabaks = new System.Data.DataTable();
                // Outgoing types are scaled by thirdscale: cylenia, foroosh, evbera, bkharid and
                // pamani, zayeat only with iszayeatHazineh = 1, and havaleh or havalehcarfix only
                // with active = 1. The same left-join reasoning as the incoming query applies.
                dtHesabaks = ma.PublicSelectThread("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                "left join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                $"where factorHeader.date >= '{date1}' and factorHeader.date <= '{date2}' and factorBody.productPK = {productPK}  and factorBody.fpCode = " + fpCode + " and " +
                                                "(factorHeader.factorType = 'cylenia' or (factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 1) or factorHeader.factorType ='foroosh' " +
                                                " or factorHeader.factorType ='evbera' or factorHeader.factorType = 'bkharid' or factorHeader.factorType = 'pamani' or ((factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix') and active = 1) )"
                                                , conString);

                //محاسبه کل مصرف
                System.Data.DataTable dtMasrafs = new System.Data.DataTable();
                // Consumption across all depots and dates, with no accepted condition.
                dtMasrafs = ma.PublicSelectThread("select sum(TolidDastoorBody.Quantity) as totalSum from TolidDastoorBody " +
                                                "inner join TolidDastoorHeader on TolidDastoorBody.headerPK = TolidDastoorHeader.pk " +
                                                "where TolidDastoorBody.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode
                                                , conString);

                double totalresid, totalToAnbarsPakhsh, totalHesabak, totalToAnbarsHesabak, totaltolids, totalMasraf;

                // Each result is read from the first row's totalSum, with DBNull or any exception
                // giving 0.
                try
                {
                    if (dtResidans.Rows[0]["totalSum"] != DBNull.Value)
                        totalresid = Convert.ToDouble(dtResidans.Rows[0]["totalSum"]);
                    else
                        totalresid = 0;
                }
                catch
                {
                    totalresid = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsPakhsh = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsPakhsh = 0;
                }
                catch
                {
                    totalToAnbarsPakhsh = 0;
                }
                try
                {
                    if (dtHesabaks.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtHesabaks.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsHesabak = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsHesabak = 0;
                }
                catch
                {
                    totalToAnbarsHesabak = 0;
                }
                try
                {
                    if (dtTolids.Rows[0]["totalSum"] != DBNull.Value)
                        totaltolids = Convert.ToDouble(dtTolids.Rows[0]["totalSum"]);
                    else
                        totaltolids = 0;
                }
                catch
                {
                    totaltolids = 0;
                }
                try
                {
                    if (dtMasrafs.Rows[0]["totalSum"] != DBNull.Value)
                        totalMasraf = Convert.ToDouble(dtMasrafs.Rows[0]["totalSum"]);
                    else
                        totalMasraf = 0;
                }
                catch
                {
                    totalMasraf = 0;
                }
                // Three incoming terms minus three outgoing terms. Unlike CardexQuick, there is no
                // zayeat inflow term.
                return (totalresid + totalToAnbarsPakhsh + totaltolids) - (totalHesabak + totalToAnbarsHesabak + totalMasraf);
            }
            /// <summary>
            /// Gives the net amani quantity of a product in one depot for one fpCode over all
            /// dates, using the given connection string. It returns the scaled pamani sum minus the
            /// raw damani sum. The sign is opposite to the methods that include these types, where
            /// damani adds and pamani subtracts.
            /// </summary>
            public static double CardexAmaniQuickWithFPCode(long depoPK, long productPK, long fpCode, string conString)
            {
                double finalResid = 0;
                double totalresid = 0;
                double totalHesabak = 0;


                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // Only damani rows count, unscaled, with no active or date condition.
                dtResidans = MainAction.PublicSelectWithConString("select sum(quantity) as totalSum from factorBody " +
                                                   "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                   "where factorBody.productPK = " + productPK + " and factorBody.depoPK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'damani')", conString);


                System.Data.DataTable dtHesabaks = new System.Data.DataTable();
                // Only pamani rows count, scaled by thirdscale through products and ProductsScale,
                // so rows without a matching scale drop out.
                dtHesabaks = MainAction.PublicSelectWithConString("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                "where factorBody.productPK = " + productPK + " and factorBody.depoPK = " + depoPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'pamani')"
                                                , conString);

                // A missing or NULL sum on either side leaves that side at 0.
                try
                {
                    if (dtResidans.Rows[0]["totalSum"] != DBNull.Value)
                        totalresid = Convert.ToDouble(dtResidans.Rows[0]["totalSum"]);
                    else
                        totalresid = 0;
                }
                catch
                {
                    totalresid = 0;
                }

                try
                {
                    if (dtHesabaks.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtHesabaks.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }

                // Example: 5 pamani units at thirdscale 10 give 50, and 30 damani units give 30,
                // so the result is 20. More damani than scaled pamani gives a negative number.
                finalResid = totalHesabak - totalresid;
                return finalResid;
            }
            /// <summary>
            /// Gives the depot balance of a product for one fpCode over all dates, using the given
            /// connection string. It combines six aggregates. It takes no date parameters, has no
            /// zayeat inflow term, and counts damani and pamani on neither side.
            /// </summary>
            public static double CardexQuickWithFPCode(long depoPK, long productPK, long fpCode, string conString)
            {
                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // Incoming: kharid, bforoosh and avaledore raw, plus resid and residcarfix when
                // active = 1. Unlike CardexQuick, damani is not in this list.
                dtResidans = MainAction.PublicSelectWithConString($"select sum(quantity) as totalSum from factorBody " +
                                                   "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                   $"where factorBody.productPK = {productPK} and factorBody.depoPK = {depoPK} and factorBody.fpCode = {fpCode} and (factorHeader.factorType = 'kharid' " +
                                                   "or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore' or ((factorHeader.factorType = 'resid' or factorHeader.factorType = 'residcarfix') and active = 1))"
                                                   , conString);

                // جمع کل انبار به انبار پخش  برای این کالا
                System.Data.DataTable dtToAnbarsPakhsh = new System.Data.DataTable();
                // Transfers into the depot, matched on depoDestination, across all dates.
                dtToAnbarsPakhsh = MainAction.PublicSelectWithConString("select sum(quantity) as totalSum from anbarToanbar " +
                                                    $"where productPK = {productPK} and depoDestination = {depoPK} and fpCode = {fpCode}" 
                                                    , conString);

                //کل تولید یی که به انبار ریخته برای این کالا
                System.Data.DataTable dtTolids = new System.Data.DataTable();
                // This call goes through the connection string passed in.
                dtTolids = MainAction.PublicSelectWithConString("select sum(quantity) as totalSum from TolidDastoorHeader where TolidDastoorHeader.productPK = " + productPK + " and depoPK = " + depoPK + " and TolidDastoorHeader.fpCode = " + fpCode, conString);


                // کل حسابک ها برای این کالا
                System.Data.DataTable dtHesabaks = new System.Data.DataTable();
                // Outgoing, scaled by thirdscale: foroosh, bkharid, evbera and cylenia, havaleh
                // and havalehcarfix with active = 1, and zayeat only when iszayeatHazineh = 1. The
                // zayeat rows taken here carry the opposite flag value from those CardexQuick adds
                // as inflow.
                dtHesabaks = MainAction.PublicSelectWithConString("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                $"where factorBody.productPK = {productPK} and factorBody.depoPK = {depoPK} and factorBody.fpCode = {fpCode} and (factorHeader.factorType = 'foroosh' or (factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 1) or factorHeader.factorType = 'bkharid' or factorHeader.factorType ='evbera' or " +
                                                $"factorHeader.factorType = 'cylenia' or ((factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix') and active = 1) ) "
                                                , conString);

                // کل انبار به انبار حسابک برای این کالا
                System.Data.DataTable dtToAnbarsHesabak = new System.Data.DataTable();
                // Transfers out of the depot, matched on depoSource, across all dates.
                dtToAnbarsHesabak = MainAction.PublicSelectWithConString("select sum(quantity) as totalSum from anbarToanbar " +
                                                            $"where productPK = {productPK} and depoSource = {depoPK} and fpCode = {fpCode}"
                                                            , conString);

                //محاسبه کل مصرف
                System.Data.DataTable dtMasrafs = new System.Data.DataTable();
                // This also uses the passed connection string. There is no
                // accepted filter here.
                dtMasrafs = MainAction.PublicSelectWithConString("select sum(TolidDastoorBody.Quantity) as totalSum from TolidDastoorBody " +
                                                $"inner join TolidDastoorHeader on TolidDastoorBody.headerPK = TolidDastoorHeader.pk " +
                                                $"where TolidDastoorBody.productPK = {productPK} and TolidDastoorBody.depopk = {depoPK} and TolidDastoorHeader.fpCode = {fpCode} "
                                                , conString);

                double totalresid, totalToAnbarsPakhsh, totalHesabak, totalToAnbarsHesabak, totaltolids, totalMasraf;
                // Each total falls back to 0 on DBNull or on any exception while reading its
                // table.
                try
                {
                    if (dtResidans.Rows[0]["totalSum"] != DBNull.Value)
                        totalresid = Convert.ToDouble(dtResidans.Rows[0]["totalSum"]);
                    else
                        totalresid = 0;
                }
                catch
                {
                    totalresid = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsPakhsh = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsPakhsh = 0;
                }
                catch
                {
                    totalToAnbarsPakhsh = 0;
                }
                try
                {
                    if (dtHesabaks.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtHesabaks.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }
                try
                {
                    if (dtToAnbarsHesabak.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsHesabak = Convert.ToDouble(dtToAnbarsHesabak.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsHesabak = 0;
                }
                catch
                {
                    totalToAnbarsHesabak = 0;
                }
                try
                {
                    if (dtTolids.Rows[0]["totalSum"] != DBNull.Value)
                        totaltolids = Convert.ToDouble(dtTolids.Rows[0]["totalSum"]);
                    else
                        totaltolids = 0;
                }
                catch
                {
                    totaltolids = 0;
                }
                try
                {
                    if (dtMasrafs.Rows[0]["totalSum"] != DBNull.Value)
                        totalMasraf = Convert.ToDouble(dtMasrafs.Rows[0]["totalSum"]);
                    else
                        totalMasraf = 0;
                }
                catch
                {
                    totalMasraf = 0;
                }
                // Example: resid 80 + transfers in 10 + production 15 = 105, and scaled outflow 40
                // + transfers out 5 + consumption 20 = 65, so the method returns 40.
                return (totalresid + totalToAnbarsPakhsh + totaltolids) - (totalHesabak + totalToAnbarsHesabak + totalMasraf);
            }
            /// <summary>
            /// Gives the all-depot, all-date balance of a product for one fpCode, using the static
            /// PublicSelect, so it runs on whatever connection that helper uses. The parameter
            /// order is fpCode first, then productPK, the reverse of the other methods. Swapped
            /// arguments still compile because both are long.
            /// </summary>
            public static double CardexQuickNoDepoWithFPCode(long fpCode, long productPK)
            {
                // کل پخش برای این کالا
                System.Data.DataTable dtResidans = new System.Data.DataTable();
                // Incoming factor types are the same as in CardexQuickWithFPCode, without the
                // depot condition: raw kharid, bforoosh and avaledore, plus resid and residcarfix
                // when active = 1.
                dtResidans = MainAction.PublicSelect("select sum(quantity) as totalSum from factorBody " +
                                                   "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                   "where factorBody.productPK = " + productPK + "  and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'kharid' " +
                                                   "or factorHeader.factorType = 'bforoosh' or factorHeader.factorType = 'avaledore' or ((factorHeader.factorType = 'resid' or factorHeader.factorType = 'residcarfix') and active = 1) )");

                // جمع کل انبار به انبار پخش  برای این کالا
                System.Data.DataTable dtToAnbarsPakhsh = new System.Data.DataTable();
                // Every transfer of the product and fpCode, whichever depots it connects and
                // whatever its date.
                dtToAnbarsPakhsh = MainAction.PublicSelect("select sum(quantity) as totalSum from anbarToanbar " +
                                                    "where productPK = " + productPK + " and fpCode = " + fpCode );

                //کل تولید یی که به انبار ریخته برای این کالا
                System.Data.DataTable dtTolids = new System.Data.DataTable();
                // Production output across all depots and dates.
                dtTolids = MainAction.PublicSelect("select sum(quantity) as totalSum from TolidDastoorHeader where TolidDastoorHeader.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode);


                // کل حسابک ها برای این کالا
                System.Data.DataTable dtHesabaks = new System.Data.DataTable();
                // The outflow list includes cylenia, as in CardexQuickWithFPCode. zayeat needs
                // iszayeatHazineh = 1.
                dtHesabaks = MainAction.PublicSelect("select sum(quantity * thirdscale) as totalSum from factorBody " +
                                                "inner join factorHeader on factorBody.headerCode = factorHeader.pk " +
                                                "inner join products on factorBody.productPK = products.pk " +
                                                "inner join ProductsScale on ProductsScale.pk = products.scale " +
                                                "where factorBody.productPK = " + productPK + " and factorBody.fpCode = " + fpCode + " and (factorHeader.factorType = 'foroosh' or factorHeader.factorType = 'evbera' or factorHeader.factorType = 'cylenia' or (factorHeader.factorType = 'zayeat' and factorHeader.iszayeatHazineh = 1) or factorHeader.factorType = 'bkharid' or " +
                                                "((factorHeader.factorType = 'havaleh' or factorHeader.factorType = 'havalehcarfix') and active = 1) )");

                //محاسبه کل مصرف
                System.Data.DataTable dtMasrafs = new System.Data.DataTable();
                // Consumption across all depots and dates, with no accepted condition.
                dtMasrafs = MainAction.PublicSelect("select sum(TolidDastoorBody.quantity) as totalSum from TolidDastoorBody " +
                                                "inner join TolidDastoorHeader on TolidDastoorBody.headerPK = TolidDastoorHeader.pk " +
                                                "where TolidDastoorBody.productPK = " + productPK + " and TolidDastoorHeader.fpCode = " + fpCode );

                double totalresid, totalToAnbarsPakhsh, totalHesabak, totalToAnbarsHesabak, totaltolids, totalMasraf;
                // Each read gives 0 when the sum is NULL or the table cannot be read.
                try
                {
                    if (dtResidans.Rows[0]["totalSum"] != DBNull.Value)
                        totalresid = Convert.ToDouble(dtResidans.Rows[0]["totalSum"]);
                    else
                        totalresid = 0;
                }
                catch
                {
                    totalresid = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsPakhsh = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsPakhsh = 0;
                }
                catch
                {
                    totalToAnbarsPakhsh = 0;
                }
                try
                {
                    if (dtHesabaks.Rows[0]["totalSum"] != DBNull.Value)
                        totalHesabak = Convert.ToDouble(dtHesabaks.Rows[0]["totalSum"]);
                    else
                        totalHesabak = 0;
                }
                catch
                {
                    totalHesabak = 0;
                }
                try
                {
                    if (dtToAnbarsPakhsh.Rows[0]["totalSum"] != DBNull.Value)
                        totalToAnbarsHesabak = Convert.ToDouble(dtToAnbarsPakhsh.Rows[0]["totalSum"]);
                    else
                        totalToAnbarsHesabak = 0;
                }
                catch
                {
                    totalToAnbarsHesabak = 0;
                }
                try
                {
                    if (dtTolids.Rows[0]["totalSum"] != DBNull.Value)
                        totaltolids = Convert.ToDouble(dtTolids.Rows[0]["totalSum"]);
                    else
                        totaltolids = 0;
                }
                catch
                {
                    totaltolids = 0;
                }
                try
                {
                    if (dtMasrafs.Rows[0]["totalSum"] != DBNull.Value)
                        totalMasraf = Convert.ToDouble(dtMasrafs.Rows[0]["totalSum"]);
                    else
                        totalMasraf = 0;
                }
                catch
                {
                    totalMasraf = 0;
                }
                // Three incoming terms minus three outgoing terms, computed the same way as in
                // CardexQuickWithFPCode.
                return (totalresid + totalToAnbarsPakhsh + totaltolids) - (totalHesabak + totalToAnbarsHesabak + totalMasraf);
            }
        }
    }
}
