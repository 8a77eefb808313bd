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
    /// An instance-based row like ProductBrand. Each object keeps its own name and code.
    /// </summary>
    public class ProductCountry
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
        /// Writes this instance's name, escaped, and its code.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction mc = new MainAction();
            mc.PublicIUDThread("insert into ProductCountry(" +
                                 "name," +
                                 "code)" +
                                 " values(" +
                                 "'" + (name ?? "").Replace("'", "''") + "'," +
                                 code.ToString() + 
                                 ")", ConnectionString);
        }
    }
}
