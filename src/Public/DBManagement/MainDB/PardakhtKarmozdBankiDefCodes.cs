

/*
 * Holds a set of account codes (kol, moeen and four tafsili levels) for an fpCode and inserts them
 * as one PardakhtKarmozdBankiDefCodes row. Every field is a long, so the whole statement is built
 * from bare numbers with no quoting.
 */
namespace Public.DBManagement.MainDB
{
    public class PardakhtKarmozdBankiDefCodes
    {
        #region Table
        public long kol { get; set; }
        public long moeen { get; set; }
        public long tafsili1 { get; set; }
        public long tafsili2 { get; set; }
        public long tafsili3 { get; set; }
        public long tafsili4 { get; set; }
        public long fpCode { get; set; }


        #endregion
        public static void Validate()
        {
        }
        public void Reset()
        {
            this.kol = 0;
            this.moeen = 0;
            this.tafsili1 = 0;
            this.tafsili2 = 0;
            this.tafsili3 = 0;
            this.tafsili4 = 0;
            this.fpCode = 0;
        }
        public void Insert(string ConnectionString)
        {
            MainAction ac = new MainAction();
            // The statement runs through a new MainAction's threaded runner against
            // PublicVars.publicConString.
            ac.PublicIUDThread("insert into PardakhtKarmozdBankiDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + this.kol + "," + this.moeen + "," + this.tafsili1 + "," + this.tafsili2 + "," + this.tafsili3 + "," + this.tafsili4 + "," + this.fpCode + ")", PublicVars.publicConString);
        }





    }
}
