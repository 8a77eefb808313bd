using System;
using Stimulsoft.Base;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace Public.DBManagement.MainDB.DalriRia
{
    /// <summary>
    /// Unlike the Tables classes, this holds its values per instance. Separate ProductBrand objects
    /// do not share state, and only Validate is static.
    /// </summary>
    public class ProductBrand
    {
        public string name { get; set; }
        public long code { get; set; }
        public static void Validate()
        {

        }

        /// <summary>
        /// Clears this instance only.
        /// </summary>
        public void Reset()
        {
            name = "";
            code = 0;
        }

        /// <summary>
        /// Inserts name as an escaped literal and code as a bare number.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductBrand(" +
                                 "name," +
                                 "code)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 code.ToString() + 
                                 ")", ConnectionString);
        }
    }
}
