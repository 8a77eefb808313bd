/*
 * Stages one CylaNoDef row, an fpCode plus four text values, in static fields shared by every
 * caller. After the properties are set, Insert escapes each text value and passes a single insert
 * statement to MainAction.PublicIUD. Reset returns the key to 0 and each string to empty. Any
 * field left unset since the last Reset keeps its earlier value, which is then written into the
 * next row.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class CylaNoDef
    {

        #region property
        private static Int64 fpCode;
        private static string source;
        private static string text;
        private static string rtfText;
        private static string name;

        public static Int64 CylaNoDef_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static string CylaNoDef_source
        {
            set
            {
                source = value;
            }
            get
            {
                return source;
            }
        }
        public static string CylaNoDef_text
        {
            set
            {
                text= value;
            }
            get
            {
                return text;
            }
        }
        public static string CylaNoDef_rtfText
        {
            set
            {
                rtfText = value;
            }
            get
            {
                return rtfText;
            }
        }

        public static string CylaNoDef_name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }
        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Strings are reset to "" rather than null. Insert turns both into the same '' literal, so
        /// a field that was never set and a field that was reset store the same value.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            source = "";
            text = "";
            rtfText = "";
            name = "";

        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // Each of the four strings goes through the same step: null becomes empty, then every
            // quote is doubled. The values follow the column order fpCode, source, text, rtfText,
            // name. Moving a value in one list without moving its column in the other would store
            // it under the wrong column.
            MainAction.PublicIUD("insert into CylaNoDef(fpCode,source,text,rtfText,name) values(" + fpCode + ",'" + (source ?? "").Replace("'", "''") + "','" + (text ?? "").Replace("'", "''") + "','" + (rtfText ?? "").Replace("'", "''") + "','" + (name ?? "").Replace("'", "''") + "')");

        }
        #endregion
    }
}
