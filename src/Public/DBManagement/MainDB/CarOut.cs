/*
 * Holds one CarOut row in static fields shared by all callers and inserts it through
 * MainAction.PublicIUD. outTime is the only text column; the others are longs written as bare
 * numbers.
 */
using System;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarOut
    {
        static long fpCode;
        /// <summary>
        /// Kept as a string, so Insert passes it to the database as quoted text and does no time
        /// parsing or format check of its own.
        /// </summary>
        static string outTime;
        static long receptionPK;
        static long userPKCreate;
        public static long CarOut_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static string CarOut_outTime
        {
            get { return outTime; }
            set { outTime = value; }
        }
        public static long CarOut_receptionPK
        {
            get { return receptionPK; }
            set { receptionPK = value; }
        }
        public static long CarOut_userPKCreate
        {
            get { return userPKCreate; }
            set { userPKCreate = value; }
        }
        public static void Validate()
        {
        }
        public static void Reset()
        {
            fpCode = 0;
            outTime = "";
            receptionPK = 0;
            userPKCreate = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // A null outTime is sent as '' and each single quote in it is doubled.
            MainAction.PublicIUD("insert into " + "CarOut" + "(fpCode,outTime,receptionPK,userPKCreate) values(" + fpCode.ToString() + ",'" + (outTime ?? "").Replace("'", "''") + "', " + receptionPK.ToString() + ", " + userPKCreate.ToString() + ")");
        }
    }
}
