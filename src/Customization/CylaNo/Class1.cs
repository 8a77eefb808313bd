/*
 * Static pricing and numbering helpers, most of which read settings rows for the current
 * Public.PublicVars.fpCode and return plain numbers or code strings. Invoice numbers come from the
 * largest stored code for a year, and project codes come from a date plus the month's largest
 * stored monthCode. The general costing methods take dimensions and rates as arguments and scale
 * them by coefficient rows in cylaNoZarayeb and dibatszarayeb. The Orders methods take one
 * cylaNoProductsOrders row, found by fpCode, revisionCode and productPK, and build totals by
 * nesting smaller helpers, each running its own select. The HN and Tab groups only do arithmetic
 * on their arguments. No state is kept between calls.
 */
using DevComponents.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.WinForms.Drawing;
using Microsoft.Office.Interop.Excel;
using Public.DBManagement;
using Stimulsoft.Base.Json;
using Stimulsoft.Base.Services;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Help;
using Stimulsoft.Report.Math;
using Stimulsoft.Report.Viewer;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// Has only static members; from its base it uses only GetCurrentDate, in CreateProjectCode.
    /// </summary>
    public class Class1 : Public.Class1
    {
        #region CommonCalcs
        /// <summary>
        /// Builds a prefixed number from a letter, the first four characters of year, a dash and
        /// the number. Only factorType "pishfactorforoosh", in any letter case, reaches the
        /// numbering branch; any other type returns an empty string without running a query. With
        /// year starting "YYYY", no stored codes and projectType "order", the result is "SYYYY-1".
        /// </summary>
        public static string maxNumberFactor(string factorType, string projectType, string year, long factorCode)
        {
            if (factorType.ToLower() == "pishfactorforoosh")
            {
                long maxnum;
                System.Data.DataTable dt1 = new System.Data.DataTable();
                // The next number is the largest code among this year's invoices of this factor
                // type for the current fpCode. year is spliced into the date bounds, so it must
                // begin with the year in the same text layout as the stored dates. The range ends
                // on day 30 of month 12.
                dt1 = Public.DBManagement.MainAction.PublicSelect("select max (code) as maxNum from factorHeader where factorType = '" + EscapeSqlText(factorType) + "' and date >= '" + EscapeSqlText(year) + "/01/01' and date <= '" + EscapeSqlText(year) + "/12/30' and  fpCode = " + Public.PublicVars.fpCode);

                // When the year has no matching rows, max(code) is NULL and Convert.ToInt64 of
                // DBNull throws, so the catch sets the first number to 1. If the table had no rows
                // at all, the index error would land in the same catch. With a stored maximum of
                // 41, the next number is 42.
                try
                {
                    maxnum = Convert.ToInt64(dt1.Rows[0]["maxNum"]);
                    maxnum = maxnum + 1;
                }

                catch
                {
                    maxnum = 1;
                }

                // A positive factorCode replaces the computed number, so an existing invoice keeps
                // its own code. The query still runs first. Zero or a negative value keeps the
                // computed number.
                if (factorCode > 0)
                {
                    maxnum = factorCode;
                }

                // Stays empty when projectType matches none of the branches below, so the method
                // can return "" even for the numbering factor type.
                string maxnumber = string.Empty;

                // These four values are compared after ToLower, so any letter case matches. The
                // "order" and "tab" checks below compare exact text.
                if (projectType.ToLower() == "pooshsabet" || projectType.ToLower() == "pooshmot" || projectType.ToLower() == "matis" || projectType.ToLower() == "bazoo")
                {
                    maxnumber = "P" + year.Substring(0, 4) + "-" + maxnum;
                }

                // Case-sensitive, so "Order" leaves the result empty.
                if (projectType == "order")
                {
                    maxnumber = "S" + year.Substring(0, 4) + "-" + maxnum;
                }

                if (projectType == "tab")
                {
                    maxnumber = "T" + year.Substring(0, 4) + "-" + maxnum;
                }

                // "bazoo" also passes the first check and gets a "P" prefix there. This later
                // assignment overwrites it, so bazoo numbers end up with "B".
                if (projectType.ToLower() == "bazoo")
                {
                    maxnumber = "B" + year.Substring(0, 4) + "-" + maxnum;
                }

                return maxnumber;
            }

            else
            {
                return "";
            }

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal. A null value
        /// is returned as null, and string concatenation treats that as empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Plain product with no database read. The covered-floor, fabrication and iron helpers
        /// build on it.
        /// </summary>
        public static double AreaCalc(double width, double length)
        {
            return width * length;
        }

        /// <summary>
        /// The half-perimeter (width + length) is scaled by zaribPerimeter, so a coefficient of 2
        /// gives the true perimeter: 2 by 3 with coefficient 2 gives 10. A cylaNoZarayeb row for
        /// fpCode must exist, because Rows[0] is read without a count check.
        /// </summary>
        public static double PerimeterCalc(double width, double length)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select zaribPerimeter from cylaNoZarayeb where fpCode = " + Public.PublicVars.fpCode);

            return (width + length) * Convert.ToDouble(dt.Rows[0]["zaribPerimeter"]);
        }

        /// <summary>
        /// Adds area × surfaceFactor × zarib1CoveredFloor to perimeter × zarib2CoveredFloor.
        /// PerimeterCalc runs its own select on the same table, so each call makes two queries.
        /// Example: 2 by 3, surfaceFactor 1, coefficients 1.1 and 0.5, perimeter coefficient 2
        /// gives 6.6 + 5 = 11.6.
        /// </summary>
        public static double CoveredFloorAreCalc(double width, double length, double surfaceFactor)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select zarib1CoveredFloor,zarib2CoveredFloor from cylaNoZarayeb where fpCode = " + Public.PublicVars.fpCode);

            return (AreaCalc(width, length) * surfaceFactor * Convert.ToDouble(dt.Rows[0]["zarib1CoveredFloor"])) +
                   (PerimeterCalc(width, length) * Convert.ToDouble(dt.Rows[0]["zarib2CoveredFloor"]));
        }

        /// <summary>
        /// Converts a euro price with the euro rate and zaribFabricPrice from dibatszarayeb.
        /// Example: 10 × 50000 × 1.2 = 600000. With no settings row it returns 0, so everything
        /// built on it drops the fabric part instead of throwing.
        /// </summary>
        public static double FabricPriceToman(double fabricPriceEuro)
        {
            double euro = 0;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select zaribFabricPrice,euro from dibatszarayeb where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
                euro = 0;
                return 0;
            }

            else
            {
                euro = Convert.ToDouble(dt.Rows[0]["euro"]);
            }

            return fabricPriceEuro * euro * Convert.ToDouble(dt.Rows[0]["zaribFabricPrice"]);
        }

        /// <summary>
        /// Multiplies the converted unit price by the covered area, so it runs one dibatszarayeb
        /// query and two cylaNoZarayeb queries.
        /// </summary>
        public static double BuyingFabricCalc(double width, double length, double surfaceFactor, double fabricPriceEuro)
        {
            return FabricPriceToman(fabricPriceEuro) * CoveredFloorAreCalc(width, length, surfaceFactor);
        }

        /// <summary>
        /// Uses the bare area times surfaceFactor, not the covered-floor figure, so no coefficient
        /// row is read.
        /// </summary>
        public static double FabricationCalc(double width, double length, double surfaceFactor, double fabrication_m2)
        {
            return AreaCalc(width, length) * surfaceFactor * fabrication_m2;
        }

        /// <summary>
        /// Scales area by iron1 as a quantity per square metre; PriceIronCalc then prices that
        /// quantity.
        /// </summary>
        public static double Iron2Calc(double width, double length, double iron1)
        {
            return AreaCalc(width, length) * iron1;
        }

        /// <summary>
        /// With no dibatszarayeb row the construction rate stays 0 and the iron price is 0.
        /// Otherwise, for example, area 6, iron1 20 and rate 1000 give 120000.
        /// </summary>
        public static double PriceIronCalc(double width, double length, double iron1)
        {
            double ironConst = 0;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironConstruction from dibatszarayeb where fpCode = " + Public.PublicVars.fpCode);

            if (dt.Rows.Count < 1)
            {
                ironConst = 0;
            }

            else
            {
                ironConst = Convert.ToDouble(dt.Rows[0]["ironConstruction"]);
            }

            return Iron2Calc(width, length, iron1) * ironConst;
        }

        /// <summary>
        /// Sums fabric, fabrication, iron and the accessories amount passed in. Only
        /// priceAccessories is taken as is; each other part repeats its own queries.
        /// </summary>
        public static double SumTomanCalc(double width, double length, double surfaceFactor, double fabricPriceEuro, double fabrication_m2, double iron1, double priceAccessories)
        {
            return BuyingFabricCalc(width, length, surfaceFactor, fabricPriceEuro) +
                   FabricationCalc(width, length, surfaceFactor, fabrication_m2) +
                   PriceIronCalc(width, length, iron1) +
                   priceAccessories;
        }

        /// <summary>
        /// Multiplies the sum by zaribBenefit as a whole factor, so 1.3 returns 130% of the cost,
        /// not only the margin. Math.Round with no mode rounds halves to the nearest even whole
        /// number. A dibatszarayeb row is required, because Rows[0] is read unchecked.
        /// </summary>
        public static double Benefit30PercentCalc(double width, double length, double surfaceFactor, double fabricPriceEuro, double fabrication_m2, double iron1, double priceAccessories)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select zaribBenefit from dibatszarayeb where fpCode = " + Public.PublicVars.fpCode);

            return Math.Round(SumTomanCalc(width, length, surfaceFactor, fabricPriceEuro, fabrication_m2, iron1, priceAccessories) * Convert.ToDouble(dt.Rows[0]["zaribBenefit"]));
        }

        /// <summary>
        /// Spreads the rounded price over the area to give a price per square metre: 13000 over 2
        /// by 3 gives about 2166.67. With a zero side the double division gives Infinity or NaN
        /// instead of throwing.
        /// </summary>
        public static double Price1Calc(double width, double length, double surfaceFactor, double fabricPriceEuro, double fabrication_m2, double iron1, double priceAccessories)
        {
            return Benefit30PercentCalc(width, length, surfaceFactor, fabricPriceEuro, fabrication_m2, iron1, priceAccessories) / AreaCalc(width, length);
        }

        /// <summary>
        /// Returns the same figure as Benefit30PercentCalc.
        /// </summary>
        public static double FinalPriceCalc(double width, double length, double surfaceFactor, double fabricPriceEuro, double fabrication_m2, double iron1, double priceAccessories)
        {
            return Benefit30PercentCalc(width, length, surfaceFactor, fabricPriceEuro, fabrication_m2, iron1, priceAccessories);
        }
        #endregion

        #region OrdersCalcs
        /// <summary>
        /// All Orders methods read the cylaNoProductsOrders row for this fpCode, revisionCode and
        /// productPK. They recompute from it on every call and run one query per helper.
        /// </summary>
        public static double OrdersAreaCalc(long productPK, double length, double width, long revisionCode)
        {
            // A stored area above zero wins over the arguments. length and width are used only
            // when the row is missing or its area is zero or negative: 4 by 5 with area 0 gives
            // 20. A NULL area cannot be converted and throws instead of falling back.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select area from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                if (Convert.ToDouble(dt.Rows[0]["area"]) > 0)
                {
                    return Convert.ToDouble(dt.Rows[0]["area"]);
                }

                else { return length * width; }
            }

            else
            { return length * width; }
        }

        /// <summary>
        /// Same pattern as the area: a positive stored Circumambient wins, otherwise 2 × (length +
        /// width) is used, so 4 by 5 gives 18.
        /// </summary>
        public static double OrdersCircumambientCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select Circumambient from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode =  " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                if (Convert.ToDouble(dt.Rows[0]["Circumambient"]) > 0)
                {
                    return Convert.ToDouble(dt.Rows[0]["Circumambient"]);
                }

                else { return (length + width) * 2; }
            }

            else
            { return (length + width) * 2; }
        }

        /// <summary>
        /// Returns OrdersAreaCalc's value unchanged.
        /// </summary>
        public static double OrdersCoveredFloorAreM2_2Calc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersAreaCalc(productPK, length, width, revisionCode);
        }

        /// <summary>
        /// Surface quantity is the area times surfaceFactor: area 20 with factor 1.1 gives 22. A
        /// NULL factor or a missing row gives 0, which zeroes every quantity built on it.
        /// </summary>
        public static double OrdersSurfaceSURM2Calc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select surfaceFactor from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["surfaceFactor"] != DBNull.Value)
                {
                    return OrdersCoveredFloorAreM2_2Calc(productPK, length, width, revisionCode) * Convert.ToDouble(dt.Rows[0]["surfaceFactor"]);
                }

                else
                {
                    return 0;
                }
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Applies the wastage factor to the surface quantity: 22 × 1.05 = 23.1. A NULL or zero
        /// factor, or no row, returns 0, so a zero factor removes the fabric quantity instead of
        /// leaving it unscaled.
        /// </summary>
        public static double OrdersM2Calc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select wastagefactor from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["wastagefactor"] != DBNull.Value)
                {
                    if (Convert.ToDouble(dt.Rows[0]["wastagefactor"]) != 0)
                    {
                        return OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode) * Convert.ToDouble(dt.Rows[0]["wastagefactor"]);
                    }

                    else { return 0; }
                }

                else
                {
                    return 0;
                }
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Edge quantity is the perimeter times acfdae: 18 × 0.5 = 9. A NULL acfdae or a missing
        /// row gives 0.
        /// </summary>
        public static double OrdersACFDAECalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select acfdae from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["acfdae"] != DBNull.Value)
                {
                    return OrdersCircumambientCalc(productPK, length, width, revisionCode) * Convert.ToDouble(dt.Rows[0]["acfdae"]);
                }

                else
                {
                    return 0;
                }
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds the wasted surface quantity and the edge quantity: 23.1 + 9 = 32.1. This sum is
        /// what the fabric price is applied to.
        /// </summary>
        public static double OrdersSalesPriceMaterialCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersM2Calc(productPK, length, width, revisionCode) + OrdersACFDAECalc(productPK, length, width, revisionCode);
        }

        /// <summary>
        /// Returns the material quantity from OrdersSalesPriceMaterialCalc, not the area from
        /// OrdersAreaCalc.
        /// </summary>
        public static double OrdersCoveredFloorAreM2Calc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode);
        }

        public static double OrdersFabricPriceTomanCalc(long productPK, long revisionCode)
        { //applies additional costs to fabricPriceEuro
            // Computes p × e × (1 + additionalCosts) in expanded form. Example: 10 euro at rate
            // 50000 with additionalCosts 0.2 gives 500000 + 100000 = 600000. It needs no
            // dimensions, and a missing row gives 0.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select additionalCosts,fabricPriceEuro,euro from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return (Convert.ToDouble(dt.Rows[0]["fabricPriceEuro"]) * Convert.ToDouble(dt.Rows[0]["euro"])) + (Convert.ToDouble(dt.Rows[0]["fabricPriceEuro"]) * Convert.ToDouble(dt.Rows[0]["euro"])) * Convert.ToDouble(dt.Rows[0]["additionalCosts"]);
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Material quantity times the toman unit price: 32.1 × 600000 = 19260000.
        /// </summary>
        public static double OrdersBuyingFabricCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode) * OrdersFabricPriceTomanCalc(productPK, revisionCode);
        }

        /// <summary>
        /// Adds labour per square metre of surface quantity, using the area after surfaceFactor but
        /// before wastage.
        /// </summary>
        public static double OrdersFabricationCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select fabricationm2 from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["fabricationm2"]) * OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode);
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Gives the same value as OrdersBuyingFabricCalc plus OrdersFabricationCalc, written
        /// inline. The row check here only guards the fabricationm2 read.
        /// </summary>
        public static double OrdersFabricPlusFabricationTomanCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select fabricationm2 from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);
            if (dt.Rows.Count > 0)
            {
                return (OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode) * OrdersFabricPriceTomanCalc(productPK, revisionCode))
                       + (Convert.ToDouble(dt.Rows[0]["fabricationm2"]) * OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode));
            }

            else { return 0; }
        }

        /// <summary>
        /// The same fabric-plus-fabrication total divided by OrdersAreaCalc, giving a
        /// per-square-metre figure. A zero stored area falls back to length × width, so both being
        /// zero makes the divisor zero.
        /// </summary>
        public static double OrdersFabricPlusFabricationTomanM2Calc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select fabricationm2 from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);
            if (dt.Rows.Count > 0)
            {
                return (OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode) * OrdersFabricPriceTomanCalc(productPK, revisionCode)
                       + (Convert.ToDouble(dt.Rows[0]["fabricationm2"]) * OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode))) / OrdersAreaCalc(productPK, length, width, revisionCode);
            }

            else { return 0; }
        }

        public static double OrdersIronCunstructionCalc(long productPK, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironRaw,manufacturingWages,supervision,paint from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode +
                                                             "  and productPK = " + productPK);
            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["ironRaw"]) + Convert.ToDouble(dt.Rows[0]["manufacturingWages"])
                    + Convert.ToDouble(dt.Rows[0]["supervision"]) + Convert.ToDouble(dt.Rows[0]["paint"]);
            }

            else { return 0; }
        }

        /// <summary>
        /// Kilograms per square metre times area: 30 × 20 = 600.
        /// </summary>
        public static double OrdersIronWeightKilooCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironWeightKilooSQ from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) * OrdersAreaCalc(productPK, length, width, revisionCode);
            }

            else { return 0; }
        }

        /// <summary>
        /// Weight per square metre × per-kilogram rate × area: 30 × 1000 × 20 = 600000. The rate
        /// helper and the area helper each make their own query.
        /// </summary>
        public static double OrdersPriceIronTomanCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironWeightKilooSQ from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode);
            }

            else { return 0; }
        }

        /// <summary>
        /// The iron price per square metre, the same product without the area.
        /// </summary>
        public static double OrdersPriceIronTomanSQCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironWeightKilooSQ from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);
            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) * OrdersIronCunstructionCalc(productPK, revisionCode);
            }

            else { return 0; }
        }

        /// <summary>
        /// The accessories figure is the iron weight divided by the accessories weight, both per
        /// square metre; with no accessories weight it is 0. Its result is then priced like steel.
        /// </summary>
        public static double OrdersAccessoriesKilooSQCalc(long productPK, double length, double width, long revisionCode)
        {
            // The zero test keeps the division from running when no accessories weight is stored.
            // Example: iron 30 and accessories 5 give 6, which callers then multiply by the iron
            // rate.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select ironWeightKilooSQ,AccessoriesWeightKilooSQ from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);
            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["AccessoriesWeightKilooSQ"]) == 0 ? 0 : Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) / Convert.ToDouble(dt.Rows[0]["AccessoriesWeightKilooSQ"]);
            }

            else { return 0; }
        }

        /// <summary>
        /// Prices the accessories figure with the same per-kilogram iron rate and the area: 6 ×
        /// 1000 × 20 = 120000.
        /// </summary>
        public static double OrdersPriceAccessoriesTomanCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersAccessoriesKilooSQCalc(productPK, length, width, revisionCode) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode);
        }

        /// <summary>
        /// The per-square-metre form of the accessories price, without the area.
        /// </summary>
        public static double OrdersPriceAccessoriesTomanSQCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersAccessoriesKilooSQCalc(productPK, length, width, revisionCode) * OrdersIronCunstructionCalc(productPK, revisionCode);
        }

        /// <summary>
        /// Engineering is a lump sum in euro converted at the row's rate; length and width are not
        /// used.
        /// </summary>
        public static double OrdersEngineeringTomanCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select EngineeringEuro,Euro from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["EngineeringEuro"]) * Convert.ToDouble(dt.Rows[0]["Euro"]);
            }

            else
            { return 0; }
        }

        /// <summary>
        /// The five installation costs are summed and then scaled by (1 + zaribBenefit), here
        /// written as sum + sum × zaribBenefit. Example: costs totalling 1000 with zaribBenefit
        /// 0.25 give 1250. The area does not enter.
        /// </summary>
        public static double OrdersTotalInstallationCalc(long productPK, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select wage,HotelAndFood,PersonalCommuting,transportation,Crane,zaribBenefit from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return Convert.ToDouble(dt.Rows[0]["wage"]) + Convert.ToDouble(dt.Rows[0]["HotelAndFood"]) + Convert.ToDouble(dt.Rows[0]["PersonalCommuting"]) + Convert.ToDouble(dt.Rows[0]["transportation"]) + Convert.ToDouble(dt.Rows[0]["Crane"]) +
                       (Convert.ToDouble(dt.Rows[0]["wage"]) + Convert.ToDouble(dt.Rows[0]["HotelAndFood"]) + Convert.ToDouble(dt.Rows[0]["PersonalCommuting"]) + Convert.ToDouble(dt.Rows[0]["transportation"]) + Convert.ToDouble(dt.Rows[0]["Crane"])) * Convert.ToDouble(dt.Rows[0]["zaribBenefit"]);
            }

            else
            { return 0; }
        }

        /// <summary>
        /// The numerator repeats OrdersTotalTCalc's sum: fabric, fabrication, iron, accessories,
        /// engineering and three lump sums. Dividing by the area gives a price per square metre:
        /// 1200000 over 20 gives 60000. The helpers are called again rather than reused, so one
        /// call runs many selects.
        /// </summary>
        public static double OrdersPerSQCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select fabricationM2,ironWeightKilooSQ,EngineeringEuro,euro,Surveying,PerliminaryDesign,EngineeringInsurance from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return
                       (OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode) * OrdersFabricPriceTomanCalc(productPK, revisionCode)
                        + (Convert.ToDouble(dt.Rows[0]["fabricationM2"]) * OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode))
                        + (Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode))
                        + (OrdersAccessoriesKilooSQCalc(productPK, length, width, revisionCode) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode))
                        + (Convert.ToDouble(dt.Rows[0]["EngineeringEuro"]) * Convert.ToDouble(dt.Rows[0]["euro"]))
                        + Convert.ToDouble(dt.Rows[0]["Surveying"]) + Convert.ToDouble(dt.Rows[0]["PerliminaryDesign"]) + Convert.ToDouble(dt.Rows[0]["EngineeringInsurance"])) /
                       OrdersAreaCalc(productPK, length, width, revisionCode);
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Same sum as OrdersPerSQCalc with no division by area. Installation is left out;
        /// OrdersTotalTWithInstallationCalc adds it after the discount.
        /// </summary>
        public static double OrdersTotalTCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select fabricationM2,ironWeightKilooSQ,EngineeringEuro,euro,Surveying,PerliminaryDesign,EngineeringInsurance from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return
                       (OrdersSalesPriceMaterialCalc(productPK, length, width, revisionCode) * OrdersFabricPriceTomanCalc(productPK, revisionCode)
                        + (Convert.ToDouble(dt.Rows[0]["fabricationM2"]) * OrdersSurfaceSURM2Calc(productPK, length, width, revisionCode))
                        + (Convert.ToDouble(dt.Rows[0]["ironWeightKilooSQ"]) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode))
                        + (OrdersAccessoriesKilooSQCalc(productPK, length, width, revisionCode) * OrdersIronCunstructionCalc(productPK, revisionCode) * OrdersAreaCalc(productPK, length, width, revisionCode))
                        + (Convert.ToDouble(dt.Rows[0]["EngineeringEuro"]) * Convert.ToDouble(dt.Rows[0]["euro"]))
                        + Convert.ToDouble(dt.Rows[0]["Surveying"]) + Convert.ToDouble(dt.Rows[0]["PerliminaryDesign"]) + Convert.ToDouble(dt.Rows[0]["EngineeringInsurance"]));
            }

            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The total is multiplied by zaribTotalTDiscount, so the column holds the fraction kept:
        /// 0.9 keeps 90%, and 0 makes the total 0.
        /// </summary>
        public static double OrdersTotalTDiscountCalc(long productPK, double length, double width, long revisionCode)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = Public.DBManagement.MainAction.PublicSelect("select zaribTotalTDiscount from cylaNoProductsOrders where fpCode = " + Public.PublicVars.fpCode + " and revisionCode = " + revisionCode + " and productPK = " + productPK);

            if (dt.Rows.Count > 0)
            {
                return OrdersTotalTCalc(productPK, length, width, revisionCode) * Convert.ToDouble(dt.Rows[0]["zaribTotalTDiscount"]);
            }

            else
            { return 0; }
        }

        /// <summary>
        /// The discounted total over the area: 1080000 over 20 gives 54000.
        /// </summary>
        public static double OrdersPerSQDiscountCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersTotalTDiscountCalc(productPK, length, width, revisionCode) / OrdersAreaCalc(productPK, length, width, revisionCode);
        }

        /// <summary>
        /// Installation is added after the discount, so zaribTotalTDiscount never reduces it.
        /// </summary>
        public static double OrdersTotalTWithInstallationCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersTotalInstallationCalc(productPK, revisionCode) + OrdersTotalTDiscountCalc(productPK, length, width, revisionCode);
        }

        /// <summary>
        /// Spreads installation plus the discounted total over OrdersAreaCalc's area, which is also
        /// the divisor for the other per-square-metre figures.
        /// </summary>
        public static double OrdersPerSQWithInstallationCalc(long productPK, double length, double width, long revisionCode)
        {
            return OrdersTotalTWithInstallationCalc(productPK, length, width, revisionCode) / OrdersAreaCalc(productPK, length, width, revisionCode);
        }
        #endregion

        #region HN CALC
        /// <summary>
        /// Person-days, the base for each daily rate below: 3 people for 10 days gives 30.
        /// </summary>
        public static double HNDayPersonCalc(double person, double day)
        {
            return day * person;
        }

        /// <summary>
        /// Salary rate per person-day times person-days: 30 × 200 = 6000.
        /// </summary>
        public static double HNSalaryCalc(double person, double day, double hnSalary)
        {
            return HNDayPersonCalc(person, day) * hnSalary;
        }

        /// <summary>
        /// Food cost is priced per person-day, like salary.
        /// </summary>
        public static double HNFoodCalc(double person, double day, double hnFood)
        {
            return HNDayPersonCalc(person, day) * hnFood;
        }

        /// <summary>
        /// Transport cost is also priced per person-day.
        /// </summary>
        public static double HNTransportCalc(double person, double day, double hnTransport)
        {
            return HNDayPersonCalc(person, day) * hnTransport;
        }

        /// <summary>
        /// The three per-person-day costs plus three lump sums (hnJarsaqil, hnBar, hnOther) that do
        /// not scale with people or days.
        /// </summary>
        public static double HNTotal1Calc(double person, double day, double hnTransport, double hnSalary, double hnFood, double hnJarsaqil, double hnBar, double hnOther)
        {
            return HNSalaryCalc(person, day, hnSalary) + HNFoodCalc(person, day, hnFood) + HNTransportCalc(person, day, hnTransport) + hnJarsaqil + hnBar + hnOther;
        }

        /// <summary>
        /// The Total1 sum, written out again, times zaribSood, giving the margin alone.
        /// </summary>
        public static double HNSoodCalc(double person, double day, double hnTransport, double hnSalary, double hnFood, double hnJarsaqil, double hnBar, double zaribSood, double hnOther)
        {
            return (HNSalaryCalc(person, day, hnSalary) + HNFoodCalc(person, day, hnFood) + HNTransportCalc(person, day, hnTransport) + hnJarsaqil + hnBar + hnOther) * zaribSood;
        }

        /// <summary>
        /// Total1 × (1 + zaribSood): a Total1 of 1000 with zaribSood 0.2 gives 1200.
        /// </summary>
        public static double HNTotal2Calc(double person, double day, double hnTransport, double hnSalary, double hnFood, double hnJarsaqil, double hnBar, double zaribSood, double hnOther)
        {
            return HNTotal1Calc(person, day, hnTransport, hnSalary, hnFood, hnJarsaqil, hnBar, hnOther) + HNSoodCalc(person, day, hnTransport, hnSalary, hnFood, hnJarsaqil, hnBar, zaribSood, hnOther);
        }
        #endregion

        #region  TabCalc 
        /// <summary>
        /// Equal to separi × (height + width): rate 10 with 3 by 4 gives 70.
        /// </summary>
        public static double TabSepari(double separi, double height, double width)
        {
            return (separi * height) + (separi * width);
        }

        /// <summary>
        /// Cost per kabl unit times the kabl count.
        /// </summary>
        public static double TabSoorakhkari(double kablQuantity, double soorakhkari)
        {
            return kablQuantity * soorakhkari;
        }

        /// <summary>
        /// Also priced per kabl unit.
        /// </summary>
        public static double TabEtesalat(double kablQuantity, double etesalat)
        {
            return kablQuantity * etesalat;
        }

        /// <summary>
        /// Also priced per kabl unit.
        /// </summary>
        public static double TabPeres(double kablQuantity, double peres)
        {
            return kablQuantity * peres;
        }

        /// <summary>
        /// Scales by width as well as count: 4 units at rate 50 over width 3 gives 600.
        /// </summary>
        public static double TabKabl(double kablQuantity, double kabl, double width)
        {
            return kablQuantity * kabl * width;
        }

        /// <summary>
        /// Charges two anker per kabl unit: 4 units at 25 gives 200.
        /// </summary>
        public static double TabAnker(double kablQuantity, double anker)
        {
            return kablQuantity * anker * 2;
        }

        /// <summary>
        /// Adds the derived parts to three lump sums (jooshkari, haml, engineer) that are not
        /// scaled by size or count.
        /// </summary>
        public static double TabTotalPrice(double height, double width, double kablQuantity, double separi, double soorakhkari, double jooshkari, double etesalat, double peres, double kabl, double anker, double haml, double engineer)
        {
            return TabSepari(separi, height, width) + TabSoorakhkari(kablQuantity, soorakhkari) + jooshkari + TabEtesalat(kablQuantity, etesalat) + TabPeres(kablQuantity, peres) + TabKabl(kablQuantity, kabl, width) + TabAnker(kablQuantity, anker) + haml + engineer;
        }

        /// <summary>
        /// Here sood is a percentage, not a factor: a total of 1000 with sood 15 gives 150 + 1000 =
        /// 1150. TabTotalPrice is computed twice.
        /// </summary>
        public static double TabFinalPrice(double height, double width, double kablQuantity, double separi, double soorakhkari, double jooshkari, double etesalat, double peres, double kabl, double anker, double haml, double engineer, double sood)
        {
            return (TabTotalPrice(height, width, kablQuantity, separi, soorakhkari, jooshkari, etesalat, peres, kabl, anker, haml, engineer) * sood) / 100 + TabTotalPrice(height, width, kablQuantity, separi, soorakhkari, jooshkari, etesalat, peres, kabl, anker, haml, engineer);
        }


        /// <summary>
        /// An empty date is replaced by the current date from the base class. With a date laid out
        /// as yyyy/mm/dd, characters 2–3 give the year's last two digits and 5–6 the month. These
        /// are followed by the month code, latin and ekhtesari, joined by dashes. A null date is
        /// not replaced.
        /// </summary>
        public static string CreateProjectCode(string date, string latin, string ekhtesari, long monthCode)
        {
            if (date == string.Empty)
                date = Public.Class1.GetCurrentDate();

            return date.Substring(2, 2) + date.Substring(5, 2) + "-" + monthCode + "-" + latin + "-" + ekhtesari;
        }

        /// <summary>
        /// Returns the largest monthCode among this fpCode's projects created in the month of date.
        /// It returns 0 when date is empty, when there are no rows, or when the maximum is NULL.
        /// </summary>
        public static long GetLastMonthCode(string date)
        {
            if (date != string.Empty)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // The first eight characters, the yyyy/mm/ prefix, are joined to "01" and "31" to
                // bound the month by text comparison, so dates must be stored in the same
                // zero-padded layout.
                dt = Public.DBManagement.MainAction.PublicSelect("select max(monthCode)as maxCode from project where fpCode = " + Public.PublicVars.fpCode + " and createdate >= '" + EscapeSqlText(date.Substring(0, 8)) + "01' and createdate <= '" + EscapeSqlText(date.Substring(0, 8)) + "31'");

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["maxCode"] == DBNull.Value)
                    {
                        return 0;
                    }

                    else
                        return Convert.ToInt64(dt.Rows[0]["maxCode"]);
                }

                else
                    return 0;
            }

            else
                return 0;
        }

        #endregion

    }
}
