/*
 * Records one FactorTaxHistory row per object: a factor key, an error type, message, factorType
 * and code text, and fpCode. Unlike the static row holders, each instance keeps its own values.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Public.DBManagement.MainDB
{
    public class FactorTaxHistory
    {

        public Int64 factorPK { get; set; }
        public Int64 fpCode { get; set; }
        public Int64 errorType { get; set; }
        public String message { get; set; }
        public String factorType { get; set; }
        public String code { get; set; }
        public void Reset()
        {
            factorPK = 0;
            errorType = 0;
            message = "";
            factorType = "";
            fpCode = 0;
            code = "";
        }
        /// <summary>
        /// The strings are quoted with doubled quotes and null becomes ''. Any exception from
        /// MainAction.PublicIUD is caught and dropped, so the caller gets no sign that the row was
        /// not written.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            try
            {

                MainAction.PublicIUD("insert into FactorTaxHistory(factorPK,errorType,message,factorType,fpCode,code) values(" + factorPK.ToString() + "," + errorType.ToString() + ",'" + (message ?? "").Replace("'", "''") + "','" + (factorType ?? "").Replace("'", "''") + "'," + fpCode.ToString() + ",'" + (code ?? "").Replace("'", "''") + "')");
            }
            catch (Exception)
            {

            }
        }
    }
}
