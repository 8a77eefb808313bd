/*
 * Unlike the static row holders, uses instance properties, so each object carries its own values.
 * Insert sends them through a new MainAction with the connection string it receives.
 */
namespace Public.DBManagement.MainDB
{
    public class PublicCode
    {
        public long pk { get; set; }
        public long code { get; set; }
        public string description { get; set; }
        public string type { get; set; }

        public void Reset()
        {
            code = 0;
            description = "";
            type = "";
        }
        public void Insert(string ConnectionString)
        {
            MainAction a = new MainAction();
            // Only code, description and type are written; the two text values are null-guarded
            // and quote-doubled.
            a.PublicIUDThread(
                                "insert into PublicCode(code,description,type) values(" + code.ToString() + ",'" + (description ?? "").Replace("'", "''") + "','" + (type ?? "").Replace("'", "''") + "')", ConnectionString);
        }
    }
}
