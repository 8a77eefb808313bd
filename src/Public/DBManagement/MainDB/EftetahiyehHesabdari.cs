/*
 * Holds one EftetahiyehHesabdari row in static fields and builds an insert statement for it that
 * goes to MainAction.PublicIUD. Account codes are longs written as bare numbers, description is
 * escaped and quoted, and the two amounts are doubles. The fields are static and shared, so the
 * expected sequence is Reset, set the properties, then Insert; any value not set carries over from
 * the previous row.
 */
using Public.DBManagement;
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Public.DBManagement.MainDB
{
    public class EftetahiyehHesabdari
    {
        private static long fpCode = 0;
        private static long kol = 0;
        private static long moeen = 0;
        private static long tafsili1 = 0;
        private static long tafsili2 = 0;
        private static long tafsili3 = 0;
        private static long tafsili4 = 0;
        /// <summary>
        /// Starts as null; Escape turns that into '' in the statement, so an unset description is
        /// stored as an empty string, not as NULL.
        /// </summary>
        private static string description;
        /// <summary>
        /// Both amounts are doubles written with the invariant culture's ToString, so the decimal
        /// separator inside the SQL values list is always a point.
        /// </summary>
        private static double bed = 0;
        private static double bes = 0;

        public static long EftetahiyehHesabdari_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        public static long EftetahiyehHesabdari_kol
        {
            set { kol = value; }
            get { return kol; }
        }
        public static long EftetahiyehHesabdari_moeen
        {
            set { moeen = value; }
            get { return moeen; }
        }
        public static long EftetahiyehHesabdari_tafsili1
        {
            set { tafsili1 = value; }
            get { return tafsili1; }
        }
        public static long EftetahiyehHesabdari_tafsili2
        {
            set { tafsili2 = value; }
            get { return tafsili2; }
        }
        public static long EftetahiyehHesabdari_tafsili3
        {
            set { tafsili3 = value; }
            get { return tafsili3; }
        }
        public static long EftetahiyehHesabdari_tafsili4
        {
            set { tafsili4 = value; }
            get { return tafsili4; }
        }
        public static string EftetahiyehHesabdari_description
        {
            set { description = value; }
            get { return description; }
        }
        public static double EftetahiyehHesabdari_bed
        {
            set { bed = value; }
            get { return bed; }
        }
        public static double EftetahiyehHesabdari_bes
        {
            set { bes = value; }
            get { return bes; }
        }


        public static void Validate()
        {
           
        }


        /// <summary>
        /// Zeroes the codes and both amounts and sets description to an empty string, so no value
        /// from the previous row remains.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            description = "";
            bed = 0;
            bes = 0;
        }


        /// <summary>
        /// Doubles each single quote and maps null to empty, so text ending in a quote, such as
        /// ab', becomes 'ab''' inside the statement.
        /// </summary>
        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }


        /// <summary>
        /// Values follow the column order, and description is the only quoted one. With tafsili4 5,
        /// description x, bed 1500.5 and bes 0, the tail of the list reads 5,'x',1500.5,0 whatever
        /// the machine's culture, because the amounts use the invariant culture.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into " +
                "EftetahiyehHesabdari(" +
                "fpCode," +
                "kol," +
                "moeen," +
                "tafsili1," +
                "tafsili2," +
                "tafsili3," +
                "tafsili4," +
                "description," +
                "bed," +
                "bes" +
                ") " +
                "values(" +
                fpCode.ToString() + "," +
                kol.ToString() + "," +
                moeen.ToString() + "," +
                tafsili1.ToString() + "," +
                tafsili2.ToString() + "," +
                tafsili3.ToString() + "," +
                tafsili4.ToString() + ",'" +
                Escape(description) + "'," +
                bed.ToString(CultureInfo.InvariantCulture) + "," +
                bes.ToString(CultureInfo.InvariantCulture) + "" +
                ")"
                );
        }
    }
}
