/*
 * Holds one CyleNiaKhadamatGroupLevel row in static fields shared by all callers and writes it
 * with a single insert through MainAction.PublicIUD. The insert lists a pk column and sends the pk
 * field, so the key value comes from the caller. parent and idCode are further longs, and name and
 * description are quoted text.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CyleNiaKhadamatGroupLevel
    {
        static long pk;
        static long parent;
        static string name;
        static long idCode;
        static string description;
        static long fpCode;
        public static long CyleNiaKhadamatGroupLevel_pk
        {
            get { return pk; }
            set { pk = value; }
        }
        public static long CyleNiaKhadamatGroupLevel_parent
        {
            get { return parent; }
            set { parent = value; }
        }
        public static string CyleNiaKhadamatGroupLevel_name
        {
            get { return name; }
            set { name = value; }
        }
        public static long CyleNiaKhadamatGroupLevel_idCode
        {
            get { return idCode; }
            set { idCode = value; }
        }
        public static string CyleNiaKhadamatGroupLevel_description
        {
            get { return description; }
            set { description = value; }
        }
        public static long CyleNiaKhadamatGroupLevel_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Sets pk and parent to 0 along with the other fields, so an Insert right after Reset
        /// sends a pk of 0.
        /// </summary>
        public static void Reset()
        {
            pk = 0;
            parent = 0;
            name = "";
            idCode = 0;
            description = "";
            fpCode = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // Text values are quoted with single quotes doubled and null read as ''; the four
            // longs go in bare.
            MainAction.PublicIUD("insert into " + "CyleNiaKhadamatGroupLevel" + "(pk,parent,name,idCode,description,fpCode) values(" + pk.ToString() + "," + parent.ToString() + ",'" + (name ?? "").Replace("'", "''") + "', " + idCode.ToString() + ", '" + (description ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ")");
        }
    }
}
