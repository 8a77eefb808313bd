namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// One depo (warehouse) row: its key, code, name and contact details in one fiscal period.
    /// </summary>
    public class depo
    {
        public long pk { get; set; }
        public long code { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string tel { get; set; }
        public string fax { get; set; }
        public long fpCode { get; set; }

        /// <summary>
        /// pk is left untouched; strings become empty.
        /// </summary>
        public void Reset()
        {
            code = 0;
            name = "";
            address = "";
            tel = "";
            fax = "";
            fpCode = 0;
        }

        public void Insert(string ConnectionString)
        {
            MainAction ms = new MainAction();
            ms.PublicIUDThread("insert into depo(code,name,address,tel,fax,fpCode) values(" + code + ",'" + SqlText.Escape(name) + "','" + SqlText.Escape(address) + "','" +
                SqlText.Escape(tel) + "','" + SqlText.Escape(fax) + "'," + fpCode + ")", ConnectionString);
        }
    }
}
