/*
 * Holds one row of the SHBodyRecycle table in static fields and writes it with a single SQL
 * insert. A caller first calls Reset to set every field to zero or an empty string. It then sets
 * the values through the static properties and calls Insert, which builds the statement text from
 * the current field values and hands it to MainAction.PublicIUD. All state is static, so there is
 * one pending row for the whole process. Two callers filling it at once would mix their values,
 * and any field not set after Reset is written as 0 or ''.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    /// <summary>
    /// Twenty-one static fields map one to one onto the twenty-one columns named in Insert. A new
    /// column needs a field, a property, a line in Reset, and a matching place in both the column
    /// list and the values list.
    /// </summary>
    public class SHBodyRecycle
    {
        
        private static long headerPK;
        
        private static long kol;
        
        private static long moeen;
        
        private static long tafsili1;
        
        private static long tafsili2;
        
        private static long tafsili3;
        
        private static long tafsili4;
        
        /// <summary>
        /// Text fields such as this one are written inside single quotes, so Insert doubles any
        /// quote in them. A null value comes out as '' in the statement, the same as an empty
        /// string, because concatenating null adds nothing.
        /// </summary>
        private static string description;
        
        private static string atf;
        
        /// <summary>
        /// bedehkar and bestankar are the only non-integer values in the row. Insert formats them
        /// with the invariant culture so the decimal separator is '.', e.g. 1250.75 stays 1250.75
        /// rather than 1250,75, which would add a column to the values list.
        /// </summary>
        private static double bedehkar;
        
        private static double bestankar;
        
        private static long status;
        
        private static long type;
        
        private static long fpCode;
        
        private static long sourcePK;
        
        private static long sourceState;
        
        private static long bedbes;
        
        private static string shenavar;
        
        private static string shenavarTitle;
        
        private static string chequeNumber;

        private static long radif;

        /// <summary>
        /// Every property in this class only reads or writes its static field, with no checks, so a
        /// value set here is what Insert sends until it is set again or Reset runs.
        /// </summary>
        public static long SHBodyRecycle_radif
        {
            get { return SHBodyRecycle.radif; }
            set { SHBodyRecycle.radif = value; }
        }

        public static string SHBodyRecycle_chequeNumber
        {
            get { return SHBodyRecycle.chequeNumber; }
            set { SHBodyRecycle.chequeNumber = value; }
        }

        public static long SHBodyRecycle_headerPK
        {
            get { return SHBodyRecycle.headerPK; }
            set { SHBodyRecycle.headerPK = value; }
        }

        public static long SHBodyRecycle_kol
        {
            get { return SHBodyRecycle.kol; }
            set { SHBodyRecycle.kol = value; }
        }

        public static long SHBodyRecycle_moeen
        {
            get { return SHBodyRecycle.moeen; }
            set { SHBodyRecycle.moeen = value; }
        }

        public static long SHBodyRecycle_tafsili1
        {
            get { return SHBodyRecycle.tafsili1; }
            set { SHBodyRecycle.tafsili1 = value; }
        }

        public static long SHBodyRecycle_tafsili2
        {
            get { return SHBodyRecycle.tafsili2; }
            set { SHBodyRecycle.tafsili2 = value; }
        }

        public static long SHBodyRecycle_tafsili3
        {
            get { return SHBodyRecycle.tafsili3; }
            set { SHBodyRecycle.tafsili3 = value; }
        }

        public static long SHBodyRecycle_tafsili4
        {
            get { return SHBodyRecycle.tafsili4; }
            set { SHBodyRecycle.tafsili4 = value; }
        }

        public static string SHBodyRecycle_description
        {
            get { return SHBodyRecycle.description; }
            set { SHBodyRecycle.description = value; }
        }

        public static string SHBodyRecycle_atf
        {
            get { return SHBodyRecycle.atf; }
            set { SHBodyRecycle.atf = value; }
        }

        public static double SHBodyRecycle_bedehkar
        {
            get { return SHBodyRecycle.bedehkar; }
            set { SHBodyRecycle.bedehkar = value; }
        }

        public static double SHBodyRecycle_bestankar
        {
            get { return SHBodyRecycle.bestankar; }
            set { SHBodyRecycle.bestankar = value; }
        }

        public static long SHBodyRecycle_status
        {
            get { return SHBodyRecycle.status; }
            set { SHBodyRecycle.status = value; }
        }

        public static long SHBodyRecycle_type
        {
            get { return SHBodyRecycle.type; }
            set { SHBodyRecycle.type = value; }
        }

        public static long SHBodyRecycle_fpCode
        {
            get { return SHBodyRecycle.fpCode; }
            set { SHBodyRecycle.fpCode = value; }
        }

        public static long SHBodyRecycle_sourcePK
        {
            get { return SHBodyRecycle.sourcePK; }
            set { SHBodyRecycle.sourcePK = value; }
        }

        public static long SHBodyRecycle_sourceState
        {
            get { return SHBodyRecycle.sourceState; }
            set { SHBodyRecycle.sourceState = value; }
        }

        public static long SHBodyRecycle_bedbes
        {
            get { return SHBodyRecycle.bedbes; }
            set { SHBodyRecycle.bedbes = value; }
        }

        public static string SHBodyRecycle_shenavar
        {
            get { return SHBodyRecycle.shenavar; }
            set { SHBodyRecycle.shenavar = value; }
        }

        public static string SHBodyRecycle_shenavarTitle
        {
            get { return SHBodyRecycle.shenavarTitle; }
            set { SHBodyRecycle.shenavarTitle = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Returns the row to its starting state: numbers to 0 and text to "". A field the caller
        /// does not set afterwards is then written as 0 or '' instead of carrying over from the
        /// previous row.
        /// </summary>
        public static void Reset()
        {
            SHBodyRecycle.headerPK = ((long)(0));
            SHBodyRecycle.kol = ((long)(0));
            SHBodyRecycle.moeen = ((long)(0));
            SHBodyRecycle.tafsili1 = ((long)(0));
            SHBodyRecycle.tafsili2 = ((long)(0));
            SHBodyRecycle.tafsili3 = ((long)(0));
            SHBodyRecycle.tafsili4 = ((long)(0));
            SHBodyRecycle.description = "";
            SHBodyRecycle.atf = "";
            SHBodyRecycle.bedehkar = ((double)(0));
            SHBodyRecycle.bestankar = ((double)(0));
            SHBodyRecycle.status = ((long)(0));
            SHBodyRecycle.type = ((long)(0));
            SHBodyRecycle.fpCode = ((long)(0));
            SHBodyRecycle.sourcePK = 0;
            SHBodyRecycle.sourceState = 0;
            SHBodyRecycle.bedbes = 0;
            SHBodyRecycle.shenavar = "";
            SHBodyRecycle.shenavarTitle = "";
            SHBodyRecycle.chequeNumber = "";
            SHBodyRecycle.radif = 0;
        }

        /// <summary>
        /// Builds the whole insert as one string and passes it to MainAction.PublicIUD. The values
        /// are read at this moment, so every property must be set before the call.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The values must follow the column list exactly. Example: description = shop's
            // cheque, with the other fields at their Reset values, gives ...,0,'shop''s
            // cheque','',0,0,... where the doubled quote keeps the text inside one SQL literal.
            MainAction.PublicIUD("insert into SHBodyRecycle(headerPK,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,descriptio" +
                    "n,atf,bedehkar,bestankar,status,type,fpCode,sourcePK,sourceState,bedbes,shenavar" +
                    ",shenavarTitle,chequeNumber,radif) values(" + 
                    SHBodyRecycle.headerPK + "," + 
                    SHBodyRecycle.kol + "," + 
                    SHBodyRecycle.moeen + "," + 
                    SHBodyRecycle.tafsili1 + "," + 
                    SHBodyRecycle.tafsili2 + "," + 
                    SHBodyRecycle.tafsili3 + "," + 
                    SHBodyRecycle.tafsili4 + ",\'" + 
                    SHBodyRecycle.description?.Replace("\'", "\'\'") + "\',\'" + 
                    SHBodyRecycle.atf?.Replace("\'", "\'\'") + "\'," + 
                    SHBodyRecycle.bedehkar.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                    SHBodyRecycle.bestankar.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + 
                    SHBodyRecycle.status + "," + 
                    SHBodyRecycle.type + "," + 
                    SHBodyRecycle.fpCode + "," + 
                    SHBodyRecycle.sourcePK + "," + 
                    SHBodyRecycle.sourceState + "," + 
                    SHBodyRecycle.bedbes + ",\'" + 
                    SHBodyRecycle.shenavar?.Replace("\'", "\'\'") + "\',\'" + 
                    SHBodyRecycle.shenavarTitle?.Replace("\'", "\'\'") + "\',\'" + 
                    SHBodyRecycle.chequeNumber?.Replace("\'", "\'\'") + "\',"
                    + SHBodyRecycle.radif + ")");
        }
    }
}
