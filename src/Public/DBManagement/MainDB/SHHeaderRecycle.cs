/*
 * Holds one row of the SHHeaderRecycle table in static fields and writes it with one SQL insert
 * through MainAction.PublicIUD. The expected order is Reset, then the property setters, then
 * Insert. Because the fields are static, the class can carry only one pending header at a time.
 */
namespace Public.DBManagement.MainDB
{
    using System;
    
    
    public class SHHeaderRecycle
    {
        
        /// <summary>
        /// date and time are kept as text and written quoted exactly as given, so any format the
        /// column needs must be produced by the caller.
        /// </summary>
        private static string date;
        
        private static string description;
        
        private static long code;
        
        private static long status;
        
        private static long type;
        
        private static long fpCode;
        
        private static long mabna;
        
        private static string time;
        
        private static long hesabdariCode;
        
        private static string shenavar;

        public static string SHHeaderRecycle_date
        {
            get { return SHHeaderRecycle.date; }
            set { SHHeaderRecycle.date = value; }
        }

        public static string SHHeaderRecycle_description
        {
            get { return SHHeaderRecycle.description; }
            set { SHHeaderRecycle.description = value; }
        }

        public static long SHHeaderRecycle_status
        {
            get { return SHHeaderRecycle.status; }
            set { SHHeaderRecycle.status = value; }
        }

        public static string SHHeaderRecycle_shenavar
        {
            get { return SHHeaderRecycle.shenavar; }
            set { SHHeaderRecycle.shenavar = value; }
        }

        public static long SHHeaderRecycle_code
        {
            get { return SHHeaderRecycle.code; }
            set { SHHeaderRecycle.code = value; }
        }

        public static long SHHeaderRecycle_type
        {
            get { return SHHeaderRecycle.type; }
            set { SHHeaderRecycle.type = value; }
        }

        public static long SHHeaderRecycle_fpCode
        {
            get { return SHHeaderRecycle.fpCode; }
            set { SHHeaderRecycle.fpCode = value; }
        }

        public static long SHHeaderRecycle_mabna
        {
            get { return SHHeaderRecycle.mabna; }
            set { SHHeaderRecycle.mabna = value; }
        }

        public static string SHHeaderRecycle_time
        {
            get { return SHHeaderRecycle.time; }
            set { SHHeaderRecycle.time = value; }
        }

        public static long SHHeaderRecycle_hesabdariCode
        {
            get { return SHHeaderRecycle.hesabdariCode; }
            set { SHHeaderRecycle.hesabdariCode = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Sets text fields to "" and numbers to 0, so a field left unset is inserted as '' or 0.
        /// </summary>
        public static void Reset()
        {
            SHHeaderRecycle.date = "";
            SHHeaderRecycle.code = ((long)(0));
            SHHeaderRecycle.description = "";
            SHHeaderRecycle.status = ((long)(0));
            SHHeaderRecycle.type = ((long)(0));
            SHHeaderRecycle.fpCode = ((long)(0));
            SHHeaderRecycle.mabna = ((long)(0));
            SHHeaderRecycle.time = "";
            SHHeaderRecycle.hesabdariCode = ((long)(0));
            SHHeaderRecycle.shenavar = "";
        }

        /// <summary>
        /// Reads the fields at call time and sends the finished statement. Nothing is returned and
        /// nothing is checked first.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The column list is not in field order: code comes second to last, after
            // hesabdariCode, and the values follow that same order, so the two lists must be
            // edited together. Quotes inside date, description, time and shenavar are doubled, and
            // a null one becomes ''.
            MainAction.PublicIUD("insert into SHHeaderRecycle(date,description,status,type,fpCode,mabna,time,hesabdariCode,co" +
                    "de,shenavar) values(\'" + 
                    SHHeaderRecycle.date?.Replace("\'", "\'\'") + "\',\'" + 
                    SHHeaderRecycle.description?.Replace("\'", "\'\'") + "\'," + 
                    SHHeaderRecycle.status + "," + 
                    SHHeaderRecycle.type + "," + 
                    SHHeaderRecycle.fpCode + "," + 
                    SHHeaderRecycle.mabna + ",\'" + 
                    SHHeaderRecycle.time?.Replace("\'", "\'\'") + "\'," +
                    SHHeaderRecycle.hesabdariCode + "," +
                    SHHeaderRecycle.code + ",\'" +
                    SHHeaderRecycle.shenavar?.Replace("\'", "\'\'") + "\')");
        }
    }
}
