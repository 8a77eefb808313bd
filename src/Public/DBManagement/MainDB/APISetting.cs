
/*
 * Carries a port, an API key and a database name, and inserts them as one APISetting row through
 * MainAction's threaded runner using the connection string the caller passes.
 */
namespace Public.DBManagement.MainDB
{
    public class APISetting
    {
        #region Table
        public long port { get; set; }
        public string apikey { get; set; }
        public string database { get; set; }
        #endregion

        public void Reset()
        {
        }

        public void Insert(string ConnectionStringSGBack)
        {
            MainAction ac = new MainAction();
            // The brackets let the reserved word database be used as a column name; text values
            // map null to empty and have their single quotes doubled.
            ac.PublicIUDThread("insert into APISetting(port,apikey,[database]) values(" + this.port + ",'" + (this.apikey ?? "").Replace("'", "''") + "','" + (this.database ?? "").Replace("'", "''") + "')", ConnectionStringSGBack);
        }





    }
}
