using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Static product-to-customer link with a text revision.
   /// </summary>
   public class NorvofenProductCustomer
    {
        static long productPK;
        static long customerPK;
        static long fpCode;
        static string revision;
        public static string NorvofenProductCustomer_revision { get { return revision; } set { revision = value; } }
        public static long NorvofenProductCustomer_productPK { get { return productPK; } set { productPK = value; } }
        public static long NorvofenProductCustomer_customerPK { get { return customerPK; } set { customerPK = value; } }
        public static long NorvofenProductCustomer_fpCode { get { return fpCode; } set { fpCode = value; } }



        public static void Validate()
        {
        }
        public static void Reset()
        {
            productPK = 0;
            customerPK = 0;
            fpCode = 0;
            revision = "";
        }
        /// <summary>
        /// Only revision is quoted, with single quotes doubled; the three keys are numeric.
        /// ConnectionString is unused.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into NorvofenProductCustomer(productPK,customerPK,fpCode,revision) values(" + productPK + "," + customerPK + "," + fpCode + ",'" + revision?.Replace("'", "''") + "')");
        }
    }
}
