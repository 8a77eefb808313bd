
/*
 * Holds one row's three values in static fields, so every caller in the process shares a single
 * copy, and writes them as a row of the AF table. Callers set the properties, call Insert, and can
 * call Reset to zero all three before building the next row.
 */
namespace Public.DBManagement.MainDB
{
    public class AF
    {
        #region Table
        private static double part1;

        public static double AF_part1
        {
            get { return AF.part1; }
            set { AF.part1 = value; }
        }
        private static long FpCode;

        public static long AF_FpCode
        {
            get { return FpCode; }
            set { FpCode = value; }
        }
        private static double part2;

        public static double AF_part2
        {
            get { return part2; }
            set { part2 = value; }
        }
        #endregion
        public static void Validate()
        {

        }
        public static void Reset()
        {
            AF.part1 = 0;
            AF.FpCode = 0;
            AF.part2 = 0;
        }
        public static void Insert(string ConnectionString)
        {
            // All three values are numbers, so they are concatenated bare into the statement with
            // no quoting.
            MainAction.PublicIUD("insert into AF(part1,FpCode,part2) values(" + AF.part1 + "," + AF.FpCode + "," + AF.part2 + ")");
        }





    }
}
