using System;
using System.Data;

namespace Public
{
    public partial class Class1
    {
        /// <summary>
        /// Deletes a receipt the way the receipt screen does: its voucher lines of the receipt kinds
        /// (2, 24, 25, 43, 69) with their shenavar links (and any header left empty), its cheques with
        /// every step they went through, its images, bank rows, cheque links and the receipt itself.
        /// </summary>
        public static void DeleteDaryaftSanad(long daryaftPK)
        {
            long fpCode = PublicVars.fpCode;
            foreach (int type in new[] { 24, 25, 2, 43, 69 })
                DeleteSanadLines(daryaftPK, type, fpCode);
            foreach (DataRow cheque in Select("select chequePK from daryaftCheque where daryaftpk = @p0", daryaftPK).Rows)
            {
                long chequePK = Long(cheque["chequePK"]);
                DeleteSanadLines(chequePK, 24, fpCode);
                DeleteSanadLines(chequePK, 2, fpCode);
                DeleteChequeCompletely(chequePK, fpCode);
                Execute("delete from cheque where pk = @p0", chequePK);
            }
            DeleteImage(daryaftPK, "daryaft", fpCode);
            Execute("delete from daryaftBank where daryaftpk = @p0", daryaftPK);
            Execute("delete from daryaft where pk = @p0", daryaftPK);
            Execute("delete from daryaftCheque where daryaftpk = @p0", daryaftPK);
        }

        // The voucher lines of one source and kind, their shenavar links, and the headers they leave empty.
        private static void DeleteSanadLines(long sourcePK, int type, long fpCode)
        {
            DataTable lines = Select("select pk, headerPK from shbody where sourcepk = @p0 and type = @p1 and fpCode = @p2", sourcePK, type, fpCode);
            foreach (DataRow line in lines.Rows)
                Execute("delete from shenavartosh where shBodyPK = @p0 and sanadtype = @p1 and fpcode = @p2", line["pk"], type, fpCode);
            Execute("delete from shbody where sourcepk = @p0 and type = @p1 and fpCode = @p2", sourcePK, type, fpCode);
            foreach (DataRow line in lines.Rows)
            {
                if (Long(Scalar("select count(*) from shbody where headerpk = @p0 and type = @p1", line["headerPK"], type)) == 0)
                    Execute("delete from shheader where pk = @p0", line["headerPK"]);
            }
        }
    }
}
