/*
 * Holds one CyleniaMonitorOrder row, an order number for a picPK with an fpCode, in static fields
 * shared by all callers, and inserts it through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleniaMonitorOrder
    {
        static long fpCode;
        static long picPK;
        static long order;
        public static long CyleniaMonitorOrder_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static long CyleniaMonitorOrder_picPK
        {
            get { return picPK; }
            set { picPK = value; }
        }
        public static long CyleniaMonitorOrder_order
        {
            get { return order; }
            set { order = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            picPK = 0;
            order = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // order is a reserved word in T-SQL, so the column is written as [order]; without the
            // brackets the statement would not parse.
            MainAction.PublicIUD("insert into " + "CyleniaMonitorOrder" + "(fpCode,picPK,[order]) values(" + fpCode.ToString() + "," + picPK.ToString() + "," + order.ToString() + ")");
        }
    }
}
