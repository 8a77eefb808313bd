
/*
 * Holds a titled description tied to a source and an fpCode and inserts it as one DescriptionMng
 * row.
 */
namespace Public.DBManagement.MainDB
{
    public class DescriptionMng
    {
        #region Table
        public long fpCode { get; set; }
        public string source { get; set; }
        public string description { get; set; }
        public string title { get; set; }
        #endregion
        public void Reset()
        {
            this.source = "";
            this.fpCode = 0;
            this.description = "";
            this.title = "";
        }
        public void Insert(string ConnectionString)
        {
            // Each text value passes through Quote, so a null title is stored as empty and a quote
            // inside the text is doubled.
            MainAction.PublicIUD("insert into DescriptionMng(source,fpCode,description,title) values('" + Quote(source) + "'," + this.fpCode.ToString() + ",'" + Quote(this.description) + "','" + Quote(this.title) + "')");
        }
        /// <summary>
        /// Maps null to empty and doubles single quotes; for example, a'b becomes a''b.
        /// </summary>
        private static string Quote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }





    }
}
