
/*
 * Holds one Vam record and inserts it as one Vam row; Reset clears every field. The record has a
 * contact key, date and startDate as text, a vamEvery interval with its vamDateType, and price,
 * karmozd, sood and total as doubles. It also has an aqsat count, linked factor and zamen keys,
 * and a description.
 */
namespace Public.DBManagement.MainDB
{
    public class Vam
    {
        #region Table

        public long contactPK { get; set; }
        public string date { get; set; }
        public string startDate { get; set; }
        public long vamEvery { get; set; }
        public string vamDateType { get; set; }
        public double vamPrice { get; set; }
        public double vamKarmozd { get; set; }
        public double vamSood { get; set; }
        public double vamTotalPrice { get; set; }
        public long vamAqsatNo { get; set; }
        public long factorPK { get; set; }
        public long zamenPK { get; set; }
        public long fpCode { get; set; }
        public string description { get; set; }

        #endregion
        public void Validate()
        {
        }
        public void Reset()
        {
            this.fpCode = 0;
            this.contactPK = 0;
            this.date = "";
            this.startDate = "";
            this.vamEvery = 0;
            this.vamDateType = "";
            this.vamPrice = 0;
            this.vamKarmozd = 0;
            this.vamSood = 0;
            this.vamTotalPrice = 0;
            this.vamAqsatNo = 0;
            this.factorPK = 0;
            this.zamenPK = 0;
            this.description = "";

        }
        public void Insert(string ConnectionString)
        {
            // Values follow the column list position by position. date, startDate and vamDateType
            // go between quotes as given. Only description has its quotes doubled, and ?. leaves a
            // null description as null, which concatenation writes as empty text.
            MainAction.PublicIUD("insert into Vam(fpCode,contactPK,date,startDate,vamEvery,vamDateType,vamPrice,vamKarmozd,vamSood,vamTotalPrice,vamAqsatNo,factorPK,zamenPK,description) values(" + this.fpCode + "," + this.contactPK + ",'" + this.date + "','" + this.startDate + "'," + this.vamEvery + ",'" + this.vamDateType + "'," + this.vamPrice + "," + this.vamKarmozd + "," + this.vamSood + "," + this.vamTotalPrice + ",'" + this.vamAqsatNo + "'," + this.factorPK + "," + this.zamenPK + ",'" + this.description?.Replace("'", "''") + "')");
        }





    }
}
