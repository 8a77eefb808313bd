using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Holds one NorvofenTSPEkhtesari row: a code, a name and an ekhtesar text.
    /// </summary>
    public class NorvofenTSPEkhtesari
    {
        private static long fpCode;
        public static long NorvofenTSPEkhtesari_fpCode
        {
            get { return NorvofenTSPEkhtesari.fpCode; }
            set { NorvofenTSPEkhtesari.fpCode = value; }
        }
        private static string name;
        public static string NorvofenTSPEkhtesari_name
        {
            get { return NorvofenTSPEkhtesari.name; }
            set { NorvofenTSPEkhtesari.name = value; }
        }
        private static string ekhtesar;
        public static string NorvofenTSPEkhtesari_ekhtesar
        {
            get { return NorvofenTSPEkhtesari.ekhtesar; }
            set { NorvofenTSPEkhtesari.ekhtesar = value; }
        }
    

        public static void Validate()
        {

        }

        public static void Reset()
        {
            NorvofenTSPEkhtesari.fpCode = 0;
            NorvofenTSPEkhtesari.name = "";
            NorvofenTSPEkhtesari.ekhtesar = "";
        }

        /// <summary>
        /// Both text values are quoted. Their order must match name, then ekhtesar.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into NorvofenTSPEkhtesari(" +
            "fpCode," +
            "name," +
            "ekhtesar) values(" +
            NorvofenTSPEkhtesari.fpCode.ToString() + "," +
            "'" + SqlText(NorvofenTSPEkhtesari.name) + "'" + "," +
            "'" + SqlText(NorvofenTSPEkhtesari.ekhtesar) + "'" +
            ")");
        }

        /// <summary>
        /// Null becomes empty text, and single quotes are doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
