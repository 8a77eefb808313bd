
/*
 * Stores how a factor type prints for a customer: the printer name, a quantity, an isFishPrint
 * value and a print type, all under an fpCode. Insert writes them as one PrintFactorSetting row.
 */
namespace Public.DBManagement.MainDB
{
    public class PrintFactorSetting
    {
        #region Table
        public long fpCode { get; set; }
        public string factorType { get; set; }
        public string printerName { get; set; }
        public long customerPK { get; set; }
        public long quantity { get; set; }
        public long isFishPrint { get; set; }
        public string printType { get; set; }

        #endregion


        public void Reset()
        {
            this.fpCode = 0;
            this.factorType = "";
            this.printerName = "";
            this.customerPK = 0;
            this.quantity = 0;
            this.isFishPrint = 0;
            this.printType = "";
        }
        public void Insert(string ConnectionString)
        {
            // The three text settings are quoted, with null as empty and quotes doubled;
            // customerPK, quantity and isFishPrint are bare numbers.
            MainAction.PublicIUD("insert into PrintFactorSetting(fpCode,factorType,printerName,customerPK,quantity,isFishPrint,printType) values(" + this.fpCode + ",'" + (this.factorType ?? "").Replace("'", "''") + "','" + (this.printerName ?? "").Replace("'", "''") + "'," + this.customerPK + "," + this.quantity + "," + this.isFishPrint + ",'" + (this.printType ?? "").Replace("'", "''") + "')");
        }





    }
}
