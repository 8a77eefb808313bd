/*
 * Holds one TolidFormuleReplace row for a bodyPK, with the same unit, quantity and descriptive
 * fields as TolidFormuleBody plus a priority. Insert writes seventeen columns through
 * MainAction.PublicIUD. pk, productCode, productName, productSerial and depoName are not written,
 * and Reset clears every property except pk.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
    public class TolidFormuleReplace
    {
        /// <summary>
        /// Neither written by Insert nor cleared by Reset.
        /// </summary>
        public long pk { get; set; }
        /// <summary>
        /// Written as given; Insert does not read it from any TolidFormuleBody object.
        /// </summary>
        public long bodyPK { get; set; }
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
        public long productCode { get; set; }
        public string productName { get; set; }
        public string productSerial { get; set; }
        public string depoName { get; set; }
        public long fpCode { get; set; }
        /// <summary>
        /// A long written as its own column between fpCode and the big-unit columns.
        /// </summary>
        public long priority { get; set; }

        public void Reset()
        {
            bodyPK = 0;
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
            priority = 0;
        }

        public void Insert(string ConnectionString)
        {
            // The value order matches the column list: priority follows fpCode, and the four
            // big-unit columns come last. Five string fields are escaped and quoted, and a null
            // one becomes ''.
            MainAction.PublicIUD("insert into TolidFormuleReplace" +
            "(bodyPK,productPK,depoPK,unitPK,unitType,unitName,unitScale,bigUnitQuantity,littleUnitQuantity,quan,description,fpCode,priority,unitPKBig,unitTypeBig,unitNameBig,unitScaleBig) " +
            "values" +
            "(" + bodyPK + "," + productPK + "," + depoPK + "," + unitPK + ",'" + SqlText.Escape(unitType) + "','" + SqlText.Escape(unitName) + "'," + unitScale + "," + bigUnitQuantity + "," + littleUnitQuantity + "," + quan + ",'" + SqlText.Escape(description) + "'," + fpCode + "," + priority + "," + unitPKBig + ",'" + SqlText.Escape(unitTypeBig) + "','" + SqlText.Escape(unitNameBig) + "'," + unitScaleBig + ")");
        }
    }
}
