/*
 * Stages one ForbiddenCoding row in static fields: an fpCode, six Int64 keys for the kol, moeen
 * and four tafsili levels, a user key, a group key and a source text. Insert escapes the source
 * string and sends all ten values, in a fixed column order, as one insert statement to
 * MainAction.PublicIUD. Reset zeroes the keys and empties source. The static fields mean one
 * shared pending row, and any value not set for the next row is repeated from the last one.
 */
using System;
using System.Data.SqlClient;

namespace  Public.DBManagement.MainDB
{  public class ForbiddenCoding
    {

        #region property
        private static Int64 fpCode;
        /// <summary>
        /// kolPK, moeenPK and tafsili1PK to tafsili4PK are written in that order. A level left
        /// unset since Reset is stored as 0.
        /// </summary>
        private static Int64 kolPK;
        private static Int64 moeenPK;
        private static Int64 tafsili1PK;
        private static Int64 tafsili2PK;
        private static Int64 tafsili3PK;
        private static Int64 tafsili4PK;
        /// <summary>
        /// userPK and userGroupPK are separate columns. Insert writes both, even when only one has
        /// been set, with 0 for the other after Reset.
        /// </summary>
        private static Int64 userPK;
        /// <summary>
        /// source is the only text value in the row. It is quoted and its quotes are doubled on
        /// insert.
        /// </summary>
        private static string source;
        private static Int64 userGroupPK;

        public static Int64 ForbiddenCoding_userGroupPK
        {
            set
            {
                userGroupPK = value;
            }
            get
            {
                return userGroupPK;
            }
        }
        public static Int64 ForbiddenCoding_fpCode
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
        public static Int64 ForbiddenCoding_kolPK
        {
            set
            {
                kolPK = value;
            }
            get
            {
                return kolPK;
            }
        }
        public static Int64 ForbiddenCoding_moeenPK
        {
            set
            {
                moeenPK = value;
            }
            get
            {
                return moeenPK;
            }
        }
        public static Int64 ForbiddenCoding_tafsili1PK
        {
            set
            {
                tafsili1PK = value;
            }
            get
            {
                return tafsili1PK;
            }
        }
        public static Int64 ForbiddenCoding_tafsili2PK
        {
            set
            {
                tafsili2PK = value;
            }
            get
            {
                return tafsili2PK;
            }
        }
        public static Int64 ForbiddenCoding_tafsili3PK
        {
            set
            {
                tafsili3PK = value;
            }
            get
            {
                return tafsili3PK;
            }
        }
        public static Int64 ForbiddenCoding_tafsili4PK
        {
            set
            {
                tafsili4PK = value;
            }
            get
            {
                return tafsili4PK;
            }
        }
        public static Int64 ForbiddenCoding_userPK
        {
            set
            {
                userPK = value;
            }
            get
            {
                return userPK;
            }
        }
        public static string ForbiddenCoding_source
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
        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Zeroes the nine Int64 fields and sets source to "". Insert writes that empty string as
        /// ''.
        /// </summary>
        public static void Reset()
        {
            fpCode =0;
            kolPK =0;
            moeenPK =0;
            tafsili1PK =0;
            tafsili2PK =0;
            tafsili3PK =0;
            tafsili4PK =0;
            userPK =0;
            source ="";
            userGroupPK = 0;




        }
        #region db methods
        public static void Insert(string ConnectionString)
        {
            // The values follow the column list exactly, including userGroupPK after source. A
            // null source is written as '', and a'b is written as 'a''b'.
            MainAction.PublicIUD("insert into ForbiddenCoding(fpCode,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK,userPK,source,userGroupPK) values("+fpCode+ "," + kolPK + "," +
                moeenPK + "," + tafsili1PK +"," +  tafsili2PK +"," +tafsili3PK +"," + tafsili4PK +"," + userPK +",'" + (source ?? "").Replace("'", "''") +"'," + userGroupPK + ")");

        }
        #endregion
    }
}
