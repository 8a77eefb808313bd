/*
 * Stores one CarPartsProblem row (receptionPK, partNo, fpCode) in static fields and inserts it.
 * Each Insert adds one part number for the reception given, so several parts need several
 * set-and-Insert rounds.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class CarPartsProblem
    {
        #region Fields
        private static Int64 receptionPK;
        private static Int64 partNo;
        private static Int64 fpCode;
        #endregion Fields

        #region Properties
        public static Int64 CarPartsProblem_receptionPK
        {
            set { receptionPK = value; }
            get { return receptionPK; }
        }
        public static Int64 CarPartsProblem_partNo
        {
            set { partNo = value; }
            get { return partNo; }
        }
        public static Int64 CarPartsProblem_fpCode
        {
            set { fpCode = value; }
            get { return fpCode; }
        }
        #endregion Properties

        #region Methods

        public static void Validate()
        { }

        /// <summary>
        /// Zeroes all three fields before the next row is built.
        /// </summary>
        public static void Reset()
        {
            receptionPK = 0;
            partNo = 0;
            fpCode = 0;
        }

        public static void Insert(string ConnectionString)
        {
            // Unquoted integers in column order. Reception 8 with part 3 gives values(8,3,fpCode).
            MainAction.PublicIUD("insert into CarPartsProblem(receptionPK,partNo,fpCode) values(" + receptionPK.ToString() + "," + partNo.ToString() + "," + fpCode.ToString() + ")");
        }

        #endregion Methods
    }
}
