/*
 * Holds one ProjectToCustomerAssign row pairing a project with a customer in three static longs,
 * and inserts it through MainAction.PublicIUD.
 */
namespace Public.DBManagement.MainDB
{
    public class ProjectToCustomerAssign
    {
        public static long ProjectToCustomerAssign_fpCode { get; set; }
        public static long ProjectToCustomerAssign_projectPK { get; set; }
        public static long ProjectToCustomerAssign_customerPK { get; set; }

        public static void Validate()
        {
        }
        public static void Reset()
        {
            ProjectToCustomerAssign_fpCode = 0;
            ProjectToCustomerAssign_projectPK = 0;
            ProjectToCustomerAssign_customerPK = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // The values go unquoted in the order fpCode, projectPK, customerPK; projectPK 4 and
            // customerPK 15 with fpCode 1 give values(1,4,15).
            MainAction.PublicIUD(
                                "insert into ProjectToCustomerAssign(fpCode,projectPK,customerPK) values(" + ProjectToCustomerAssign_fpCode.ToString() + "," + ProjectToCustomerAssign_projectPK.ToString() + "," + ProjectToCustomerAssign_customerPK.ToString() + ")");
        }
    }
}
