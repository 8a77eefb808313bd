/*
 * Collects the values of one body line for the DKBody table in static fields and writes them with
 * one insert statement. A caller sets the header, product, unit and user keys, the quantities and
 * the text fields, then calls Insert. Insert reads every field as it stands at that moment. The
 * fields are static, so all callers share one set of values. Reset puts each of them back to zero
 * or an empty string before the next line is filled.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class DKBody
    {

        /// <summary>
        /// The five Int64 keys, including userPK further down, are written into the SQL as bare
        /// integers with their plain ToString.
        /// </summary>
        static Int64 headerPK;
        static Int64 productPK;
        static Int64 fpCode;
        static Int64 unitPK;
        /// <summary>
        /// The quantity, price and stock doubles are formatted with the invariant culture in
        /// Insert. For example, 12.75 goes in as 12.75 even where the user's culture writes 12,75,
        /// and that comma would be read as a separator between columns.
        /// </summary>
        static double bigUnitQuantity;
        static double littleunitQuantity;
        static double quantity;
        /// <summary>
        /// description, estelam and managerCol are the only text columns. Insert quotes them after
        /// Escape. A null one is written as an empty string, because concatenating null adds
        /// nothing.
        /// </summary>
        static string description;
        static string estelam;
        static string managerCol;
        static Int64 userPK;
        static double managerQuantity;
        static double minSalePrice;
        static double mojoodiInSanadTime;
        public static double DKBody_mojoodiInSanadTime
        {
            get { return mojoodiInSanadTime; }
            set { mojoodiInSanadTime = value; }
        }
        public static double DKBody_minSalePrice
        {
            get { return minSalePrice; }
            set { minSalePrice = value; }
        }
        public static double DKBody_managerQuantity
        {
            get { return managerQuantity; }
            set { managerQuantity = value; }
        }
        public static Int64 DKBody_headerPK
        {
            get { return headerPK; }
            set { headerPK = value; }
        }
        public static Int64 DKBody_productPK
        {
            get { return productPK; }
            set { productPK = value; }
        }
        public static Int64 DKBody_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 DKBody_unitPK
        {
            get { return unitPK; }
            set { unitPK = value; }
        }
        public static double DKBody_bigUnitQuantity
        {
            get { return bigUnitQuantity; }
            set { bigUnitQuantity = value; }
        }
        public static double DKBody_littleunitQuantity
        {
            get { return littleunitQuantity; }
            set { littleunitQuantity = value; }
        }
        public static double DKBody_quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        public static string DKBody_description
        {
            get { return description; }
            set { description = value; }
        }
        public static string DKBody_estelam
        {
            get { return estelam; }
            set { estelam = value; }
        }
        public static string DKBody_managerCol
        {
            get { return managerCol; }
            set { managerCol = value; }
        }
        public static Int64 DKBody_userPK
        {
            get { return userPK; }
            set { userPK = value; }
        }
        public static void Validate()
        {
        }

        /// <summary>
        /// Clears all 14 fields. An Insert right after it writes 0 for every key and quantity and
        /// '' for the three text columns.
        /// </summary>
        public static void Reset()
        {
            headerPK = 0;
            productPK = 0;
            fpCode = 0;
            unitPK = 0;
            bigUnitQuantity = 0;
            littleunitQuantity = 0;
            quantity = 0;
            description = "";
            userPK = 0;
            estelam = "";
            managerCol = "";
            managerQuantity = 0;
            minSalePrice = 0;
            mojoodiInSanadTime = 0;



        }

        /// <summary>
        /// Doubles single quotes, so a description containing it's is written as 'it''s' and stays
        /// one value.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Columns and values are paired by position, and the list order differs from the field
        /// order: userPK sits between description and estelam. Any edit must be made at the same
        /// place in both lists.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into DKBody(headerPK,productPK,fpCode,unitPK,bigUnitQuantity,littleunitQuantity,quantity,description,userPK,estelam,managerCol,managerQuantity,minSalePrice,mojoodiInSanadTime) values(" + headerPK.ToString() + "," + productPK.ToString() + "," + fpCode.ToString() + "," + unitPK.ToString() + "," + bigUnitQuantity.ToString(CultureInfo.InvariantCulture) + "," + littleunitQuantity.ToString(CultureInfo.InvariantCulture) + "," + quantity.ToString(CultureInfo.InvariantCulture) + ",'" + Escape(description) + "'," + userPK.ToString() + ",'" + Escape(estelam) + "','" + Escape(managerCol) + "'," + managerQuantity.ToString(CultureInfo.InvariantCulture) + "," + minSalePrice.ToString(CultureInfo.InvariantCulture) + "," + mojoodiInSanadTime.ToString(CultureInfo.InvariantCulture) + ")");

        }
    }
}
