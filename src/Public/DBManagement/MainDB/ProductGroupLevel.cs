/*
 * Builds one productGroupLevel row in static fields and inserts it with MainAction.PublicIUD. The
 * row includes pk, which the caller sets through productGroupLevel_pk, rather than leaving it out
 * as Kol and Moeen do. Shared static state means one row at a time: Reset, set, then Insert.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class ProductGroupLevel
    {
        
        static long type;
        static long pk, parent,  idCode, fpCode;
        static string name, description;
         
        public static long productGroupLevel_type { get { return type; } set { type = value; } }
         
        public static long productGroupLevel_FPCode { get { return fpCode; } set { fpCode = value; } }
        public static long productGroupLevel_pk { get { return pk; } set { pk = value; } }
        public static long productGroupLevel_parent { get { return parent; } set { parent = value; } }
        public static string productGroupLevel_name { get { return name; } set { name = value; } }
        public static long productGroupLevel_idCode { get { return idCode; } set { idCode = value; } }
        public static string productGroupLevel_description { get { return description; } set { description = value; } }

         
        public static void Validate()
        {
             
            
        }
         
        /// <summary>
        /// type starts at 1, not 0, so a row inserted after Reset without setting type is written
        /// with type 1. Every other number starts at 0 and both strings start at "".
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            pk = 0;
            parent = 0;
            name = "";
            idCode = 0;
            description = "";
            type = 1;
        }
         
        public static void Insert(string ConnectionString)
        {
            // name and description are escaped and quoted, while pk, parent, idCode, fpCode and
            // type go in as numbers. Example: with pk = 3, parent = 0 and name = "a'b", the text
            // contains values(3,0,'a''b',...
            MainAction.PublicIUD
                (" insert into productGroupLevel(pk,parent,name,idCode,description,fpCode,type)  " +
                 "values(" + pk + "," + parent + ",'" + EscapeSql(name) + "'," + idCode + ",'" + EscapeSql(description) + "'," + fpCode + "," + type + ")");
        }

        static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
