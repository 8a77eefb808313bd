/*
 * Holds one contact record in static fields and writes it to the contacts table with an insert
 * built as text. Callers set the Contacts_ properties and then call Insert. Reset sets every field
 * to an empty string between records.
 */
using System;
using System.Data.SqlClient;


namespace Public.DBManagementServer.MainDB
{
    public class Contacts
    {
        #region Property
        /// <summary>
        /// The fields are static, so one record is shared by the whole process; two callers filling
        /// it at the same time overwrite each other's values.
        /// </summary>
        static private string id;
        static private string name;
        static private string company;
        static private string eqtesadiCode;
        static private string address;
        static private string tel;

        static public string Contacts_id
        {
            get { return id; }
            set { id = value; }
        }
        static public string Contacts_name
        {
            get { return name; }
            set { name = value; }
        }
        static public string Contacts_eqtesadiCode
        {
            get { return eqtesadiCode; }
            set { eqtesadiCode = value; }
        }
        static public string Contacts_company
        {
            get { return company; }
            set { company = value; }
        }
        static public string Contacts_address
        {
            get { return address; }
            set { address = value; }
        }
        static public string Contacts_tel
        {
            get { return tel; }
            set { tel = value; }
        }
        #endregion

        #region Procedure
        public static void Validate()
        {


        }

        public static void Reset()
        {
            id = "";
            name = "";
            eqtesadiCode = "";
            company = "";
            address = "";
            tel = "";
        }

        private static string Quote(string value)
        {
            // Doubles each single quote so a value stays inside its SQL literal, e.g. O'Neil
            // becomes O''Neil. A null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            // ConnectionString is not used. The statement goes through MainAction.PublicIUD, so
            // nothing is written when PublicVars.tServerDB matches none of its server names, and a
            // database error reaches the caller.
            MainAction.PublicIUD("insert into contacts(id,name,eqtesadiCode,company,address,tel) values('" + Quote(id) + "','" + Quote(name) + "','" + Quote(eqtesadiCode) + "','" + Quote(company) + "','" + Quote(address) + "','" + Quote(tel) + "')");
        }
        #endregion
    }
}
