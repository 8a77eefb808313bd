/*
 * Holds one formula line with a small unit and a big unit, their scales and quantities, and a list
 * of TolidFormuleReplace items. Insert writes sixteen columns to TolidFormuleBody. pk,
 * productCode, productName, productSerial, depoName and the list are not written, so the list's
 * items must be inserted separately. Reset clears every property except pk.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class TolidFormuleBody
    {
        /// <summary>
        /// Not part of the INSERT and not touched by Reset, so it keeps whatever value the caller
        /// gave it.
        /// </summary>
        public long pk { get; set; }
        public long headerPK { get; set; }
        public long productPK { get; set; }
        public long depoPK { get; set; }
        public long unitPK { get; set; }
        public string unitType { get; set; }
        public string unitName { get; set; }
        public double unitScale { get; set; }
        public long unitPKBig { get; set; }
        public string unitTypeBig { get; set; }
        public string unitNameBig { get; set; }
        public double unitScaleBig { get; set; }
        public double bigUnitQuantity { get; set; }
        public double littleUnitQuantity { get; set; }
        public double quan { get; set; }
        public string description { get; set; }
        /// <summary>
        /// productCode, productName, productSerial and depoName are carried on the object only;
        /// Insert does not write them.
        /// </summary>
        public long productCode { get; set; }
        public string productName { get; set; }
        public string productSerial { get; set; }
        public string depoName { get; set; }
        public long fpCode { get; set; }

        /// <summary>
        /// Created empty with each instance; Reset does not clear it and Insert does not save its
        /// items.
        /// </summary>
        public System.Collections.Generic.List<TolidFormuleReplace> tolidFormuleReplace = new System.Collections.Generic.List<TolidFormuleReplace>();
        public void Reset()
        {
            headerPK = 0;
            productPK = 0;
            depoPK = 0;
            unitPK = 0;
            unitType = "";
            unitName = "";
            unitScale = 0;
            unitPKBig=0;
            unitTypeBig="";
            unitNameBig="";
            unitScaleBig=0;
            bigUnitQuantity = 0;
            littleUnitQuantity = 0;
            quan = 0;
            description = "";
            productCode = 0;
            productName = "";
            productSerial = "";
            depoName = "";
            fpCode = 0;
        }

        public void Insert(string ConnectionString)
        {
            // The values follow the column list, with the four big-unit columns placed last;
            // unitType, unitName, description, unitTypeBig and unitNameBig are the only quoted
            // ones.
            MainAction.PublicIUD("insert into TolidFormuleBody" +
            "(headerPK,productPK,depoPK,unitPK,unitType,unitName,unitScale,bigUnitQuantity,littleUnitQuantity,quan,description,fpCode,unitPKBig,unitTypeBig,unitNameBig,unitScaleBig) " +
            "values" +
            "(" + headerPK + "," + productPK + "," + depoPK + "," + unitPK + ",'" + SqlText.Escape(unitType) + "','" + SqlText.Escape(unitName) + "'," + unitScale + "," + bigUnitQuantity + "," + littleUnitQuantity + "," + quan + ",'" + SqlText.Escape(description) + "'," + fpCode + "," + unitPKBig + ",'" + SqlText.Escape(unitTypeBig) + "','" + SqlText.Escape(unitNameBig) + "'," + unitScaleBig + ")");
        }
    }
}
