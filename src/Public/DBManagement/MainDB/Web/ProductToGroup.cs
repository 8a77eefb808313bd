/*
 * Links a product to a group by inserting group2PK and productPK from two static fields as a
 * ProductToGroup row. The statement goes to a new MainAction's PublicIUDThread with the caller's
 * connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class ProductToGroup
    {

        private static long group2PK;
        public static long ProductToGroup_group2PK
        {
            get { return ProductToGroup.group2PK; }
            set { ProductToGroup.group2PK = value; }
        }

        private static long productPK;
        public static long ProductToGroup_productPK
        {
            get { return ProductToGroup.productPK; }
            set { ProductToGroup.productPK = value; }
        }

        public static void Validate()
        {
        }

        public static void Reset()
        {
            ProductToGroup.group2PK = 0;
            ProductToGroup.productPK = 0;
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Both keys are bare numbers in column order, so group2PK 3 and productPK 8 give
            // values(3,8).
            action.PublicIUDThread("insert into ProductToGroup(group2PK,productPK) values(" + ProductToGroup.group2PK.ToString() + "," + ProductToGroup.productPK.ToString() + ")", ConnectionString);

        }


    }
}
