
/*
 * Maps a source text to account keys (kolPK, moeenPK and four tafsili keys) within an fpCode and
 * inserts them as one SpecialCodes row. Reset returns every key to zero and source to empty.
 */
namespace Public.DBManagement.MainDB
{
    public class SpecialCodes
    {
        #region Table
        public string source { get; set; }
        public long fpCode { get; set; }
        public long kolPK { get; set; }
        public long moeenPK { get; set; }
        public long tafsili1PK { get; set; }
        public long tafsili2PK { get; set; }
        public long tafsili3PK { get; set; }
        public long tafsili4PK { get; set; }

        #endregion


        public void Reset()
        {
            this.source = "";
            this.fpCode = 0;
            this.kolPK = 0;
            this.moeenPK = 0;
            this.tafsili1PK = 0;
            this.tafsili2PK = 0;
            this.tafsili3PK = 0;
            this.tafsili4PK = 0;
        }
        public void Insert(string ConnectionString)
        {
            // source is the only quoted value; the seven numbers follow it in column order.
            MainAction.PublicIUD("insert into SpecialCodes(source,fpCode,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK) values('" + (this.source ?? "").Replace("'", "''") + "'," + this.fpCode + "," + this.kolPK + "," + this.moeenPK + "," + this.tafsili1PK + "," + this.tafsili2PK + "," + this.tafsili3PK + "," + this.tafsili4PK + ")");
        }





    }
}
