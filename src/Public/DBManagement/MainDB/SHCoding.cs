/*
 * Holds one row of Int64 codes in static storage and writes it as a single insert into the
 * SHCoding table. Callers set the public SHCoding_ properties, which pass straight through to
 * private static properties of the same base name. They then call Insert, which joins every value
 * as a bare numeric literal into one statement and hands it to MainAction.PublicIUD. All storage
 * is static, so the whole program shares one row. Values left from an earlier Insert carry into
 * the next unless Reset zeroes them first, so the usual order is Reset, set the values, then
 * Insert.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Every member is static, so an instance made with new SHCoding() has no state of its own. All
    /// reads and writes go to the one class-level set of values that the wrappers, Reset and Insert
    /// share.
    /// </summary>
    public class SHCoding
    {
        /// <summary>
        /// First value of the row that Insert builds, placed in the productPK column. Like every
        /// private value here, it is 0 before any setter runs and Reset sets it back to 0. Other
        /// classes reach it only through the SHCoding_productPK wrapper.
        /// </summary>
        private static Int64 productPK
        {
            get; set;
        }
        /// <summary>
        /// forooshKol, forooshMoeen and forooshTafsili1 to forooshTafsili4 form a six-value group
        /// that Insert writes as values 2 to 7, in this order. The same Kol, Moeen, Tafsili1 to
        /// Tafsili4 pattern repeats for each prefix below. In every group, the column list and the
        /// value list in Insert must keep the same order; otherwise values land in the wrong
        /// columns and nothing in the string building reports it.
        /// </summary>
        private static Int64 forooshKol
        {
            get; set;
        }
        private static Int64 forooshMoeen
        {
            get; set;
        }
        private static Int64 forooshTafsili1
        {
            get; set;
        }
        private static Int64 forooshTafsili2
        {
            get; set;
        }
        private static Int64 forooshTafsili3
        {
            get; set;
        }
        private static Int64 forooshTafsili4
        {
            get; set;
        }
        /// <summary>
        /// Written as value 8, between the foroosh and kharid groups. SHHeader and
        /// TakhfifatBForooshDefCodes each keep their own separate fpCode, so setting one of those
        /// does not change this one; callers who want the same value in each class must set each.
        /// </summary>
        private static Int64 fpCode
        {
            get; set;
        }
        /// <summary>
        /// kharid group, written as values 9 to 14. It comes right after fpCode in the fields, the
        /// wrappers, Reset and Insert alike.
        /// </summary>
        private static Int64 kharidKol
        {
            get; set;
        }
        private static Int64 kharidMoeen
        {
            get; set;
        }
        private static Int64 kharidTafsili1
        {
            get; set;
        }
        private static Int64 kharidTafsili2
        {
            get; set;
        }
        private static Int64 kharidTafsili3
        {
            get; set;
        }
        private static Int64 kharidTafsili4
        {
            get; set;
        }
        /// <summary>
        /// bkharid group, values 15 to 20. The lowercase k here differs from the capital F in
        /// bForoosh below. The SQL column names in Insert are spelled like these fields, so
        /// renaming a field also means editing the column name in the Insert text.
        /// </summary>
        private static Int64 bkharidKol
        {
            get; set;
        }
        private static Int64 bkharidMoeen
        {
            get; set;
        }
        private static Int64 bkharidTafsili1
        {
            get; set;
        }
        private static Int64 bkharidTafsili2
        {
            get; set;
        }
        private static Int64 bkharidTafsili3
        {
            get; set;
        }
        private static Int64 bkharidTafsili4
        {
            get; set;
        }
        /// <summary>
        /// bForoosh group, values 21 to 26 of the inserted row.
        /// </summary>
        private static Int64 bForooshKol
        {
            get; set;
        }
        private static Int64 bForooshMoeen
        {
            get; set;
        }
        private static Int64 bForooshTafsili1
        {
            get; set;
        }
        private static Int64 bForooshTafsili2
        {
            get; set;
        }
        private static Int64 bForooshTafsili3
        {
            get; set;
        }
        private static Int64 bForooshTafsili4
        {
            get; set;
        }
        /// <summary>
        /// tForoosh group, values 27 to 32.
        /// </summary>
        private static Int64 tForooshKol
        {
            get; set;
        }
        private static Int64 tForooshMoeen
        {
            get; set;
        }
        private static Int64 tForooshTafsili1
        {
            get; set;
        }
        private static Int64 tForooshTafsili2
        {
            get; set;
        }
        private static Int64 tForooshTafsili3
        {
            get; set;
        }
        private static Int64 tForooshTafsili4
        {
            get; set;
        }
        /// <summary>
        /// tbForoosh group, values 33 to 38. TakhfifatBForooshDefCodes keeps its own static values
        /// under the same names, and nothing shown copies values between the two classes.
        /// </summary>
        private static Int64 tbForooshKol
        {
            get; set;
        }
        private static Int64 tbForooshMoeen
        {
            get; set;
        }
        private static Int64 tbForooshTafsili1
        {
            get; set;
        }
        private static Int64 tbForooshTafsili2
        {
            get; set;
        }
        private static Int64 tbForooshTafsili3
        {
            get; set;
        }
        private static Int64 tbForooshTafsili4
        {
            get; set;
        }
        /// <summary>
        /// tKharid group, values 39 to 44.
        /// </summary>
        private static Int64 tKharidKol
        {
            get; set;
        }
        private static Int64 tKharidMoeen
        {
            get; set;
        }
        private static Int64 tKharidTafsili1
        {
            get; set;
        }
        private static Int64 tKharidTafsili2
        {
            get; set;
        }
        private static Int64 tKharidTafsili3
        {
            get; set;
        }
        private static Int64 tKharidTafsili4
        {
            get; set;
        }
        /// <summary>
        /// tbKharid group, values 45 to 50.
        /// </summary>
        private static Int64 tbKharidKol
        {
            get; set;
        }
        private static Int64 tbKharidMoeen
        {
            get; set;
        }
        private static Int64 tbKharidTafsili1
        {
            get; set;
        }
        private static Int64 tbKharidTafsili2
        {
            get; set;
        }
        private static Int64 tbKharidTafsili3
        {
            get; set;
        }
        private static Int64 tbKharidTafsili4
        {
            get; set;
        }
        /// <summary>
        /// aff group, values 51 to 56; it is the first of the four af-prefixed groups.
        /// </summary>
        private static Int64 affKol
        {
            get; set;
        }
        private static Int64 affMoeen
        {
            get; set;
        }
        private static Int64 affTafsili1
        {
            get; set;
        }
        private static Int64 affTafsili2
        {
            get; set;
        }
        private static Int64 affTafsili3
        {
            get; set;
        }
        private static Int64 affTafsili4
        {
            get; set;
        }
        /// <summary>
        /// afbf group, values 57 to 62.
        /// </summary>
        private static Int64 afbfKol
        {
            get; set;
        }
        private static Int64 afbfMoeen
        {
            get; set;
        }
        private static Int64 afbfTafsili1
        {
            get; set;
        }
        private static Int64 afbfTafsili2
        {
            get; set;
        }
        private static Int64 afbfTafsili3
        {
            get; set;
        }
        private static Int64 afbfTafsili4
        {
            get; set;
        }
        /// <summary>
        /// afk group, values 63 to 68.
        /// </summary>
        private static Int64 afkKol
        {
            get; set;
        }
        private static Int64 afkMoeen
        {
            get; set;
        }
        private static Int64 afkTafsili1
        {
            get; set;
        }
        private static Int64 afkTafsili2
        {
            get; set;
        }
        private static Int64 afkTafsili3
        {
            get; set;
        }
        private static Int64 afkTafsili4
        {
            get; set;
        }
        /// <summary>
        /// afbk group, the last six values, 69 to 74. The closing parenthesis of the values list
        /// follows afbkTafsili4, so any value added after it must go before that parenthesis.
        /// </summary>
        private static Int64 afbkKol
        {
            get; set;
        }
        private static Int64 afbkMoeen
        {
            get; set;
        }
        private static Int64 afbkTafsili1
        {
            get; set;
        }
        private static Int64 afbkTafsili2
        {
            get; set;
        }
        private static Int64 afbkTafsili3
        {
            get; set;
        }
        private static Int64 afbkTafsili4
        {
            get; set;
        }

        /// <summary>
        /// Each public SHCoding_ property is a plain pass-through: the getter returns the private
        /// value and the setter stores the given one with no check. Zero, negatives and
        /// Int64.MinValue or Int64.MaxValue are all kept and later written into the SQL text as
        /// they are.
        /// </summary>
        public static Int64 SHCoding_productPK
        {
            get
            {
                return productPK;
            }
            set
            {
                productPK = value;
            }
        }
        /// <summary>
        /// The wrappers follow the same group order as the private values and the Insert columns.
        /// Keeping that order makes it easy to check that a group has all six members when one is
        /// added or removed.
        /// </summary>
        public static Int64 SHCoding_forooshKol
        {
            get
            {
                return forooshKol;
            }
            set
            {
                forooshKol = value;
            }
        }
        public static Int64 SHCoding_forooshMoeen
        {
            get
            {
                return forooshMoeen;
            }
            set
            {
                forooshMoeen = value;
            }
        }
        public static Int64 SHCoding_forooshTafsili1
        {
            get
            {
                return forooshTafsili1;
            }
            set
            {
                forooshTafsili1 = value;
            }
        }
        public static Int64 SHCoding_forooshTafsili2
        {
            get
            {
                return forooshTafsili2;
            }
            set
            {
                forooshTafsili2 = value;
            }
        }
        public static Int64 SHCoding_forooshTafsili3
        {
            get
            {
                return forooshTafsili3;
            }
            set
            {
                forooshTafsili3 = value;
            }
        }
        public static Int64 SHCoding_forooshTafsili4
        {
            get
            {
                return forooshTafsili4;
            }
            set
            {
                forooshTafsili4 = value;
            }
        }
        /// <summary>
        /// SHCoding_fpCode reads and writes only this class's fpCode; SHHeader_FPCode and
        /// TakhfifatBForooshDefCodes_fpCode are different properties backed by different storage.
        /// </summary>
        public static Int64 SHCoding_fpCode
        {
            get
            {
                return fpCode;
            }
            set
            {
                fpCode = value;
            }
        }
        /// <summary>
        /// The kharid wrappers start here, one per member of the group, in the same Kol, Moeen,
        /// Tafsili1 to Tafsili4 order.
        /// </summary>
        public static Int64 SHCoding_kharidKol
        {
            get
            {
                return kharidKol;
            }
            set
            {
                kharidKol = value;
            }
        }
        public static Int64 SHCoding_kharidMoeen
        {
            get
            {
                return kharidMoeen;
            }
            set
            {
                kharidMoeen = value;
            }
        }
        public static Int64 SHCoding_kharidTafsili1
        {
            get
            {
                return kharidTafsili1;
            }
            set
            {
                kharidTafsili1 = value;
            }
        }
        public static Int64 SHCoding_kharidTafsili2
        {
            get
            {
                return kharidTafsili2;
            }
            set
            {
                kharidTafsili2 = value;
            }
        }
        public static Int64 SHCoding_kharidTafsili3
        {
            get
            {
                return kharidTafsili3;
            }
            set
            {
                kharidTafsili3 = value;
            }
        }
        public static Int64 SHCoding_kharidTafsili4
        {
            get
            {
                return kharidTafsili4;
            }
            set
            {
                kharidTafsili4 = value;
            }
        }
        /// <summary>
        /// SHCoding_bkharid properties keep the lowercase k of their private fields, while
        /// SHCoding_bForoosh properties below keep a capital F; callers must match each spelling
        /// exactly.
        /// </summary>
        public static Int64 SHCoding_bkharidKol
        {
            get
            {
                return bkharidKol;
            }
            set
            {
                bkharidKol = value;
            }
        }
        public static Int64 SHCoding_bkharidMoeen
        {
            get
            {
                return bkharidMoeen;
            }
            set
            {
                bkharidMoeen = value;
            }
        }
        public static Int64 SHCoding_bkharidTafsili1
        {
            get
            {
                return bkharidTafsili1;
            }
            set
            {
                bkharidTafsili1 = value;
            }
        }
        public static Int64 SHCoding_bkharidTafsili2
        {
            get
            {
                return bkharidTafsili2;
            }
            set
            {
                bkharidTafsili2 = value;
            }
        }
        public static Int64 SHCoding_bkharidTafsili3
        {
            get
            {
                return bkharidTafsili3;
            }
            set
            {
                bkharidTafsili3 = value;
            }
        }
        public static Int64 SHCoding_bkharidTafsili4
        {
            get
            {
                return bkharidTafsili4;
            }
            set
            {
                bkharidTafsili4 = value;
            }
        }
        public static Int64 SHCoding_bForooshKol
        {
            get
            {
                return bForooshKol;
            }
            set
            {
                bForooshKol = value;
            }
        }
        public static Int64 SHCoding_bForooshMoeen
        {
            get
            {
                return bForooshMoeen;
            }
            set
            {
                bForooshMoeen = value;
            }
        }
        public static Int64 SHCoding_bForooshTafsili1
        {
            get
            {
                return bForooshTafsili1;
            }
            set
            {
                bForooshTafsili1 = value;
            }
        }
        public static Int64 SHCoding_bForooshTafsili2
        {
            get
            {
                return bForooshTafsili2;
            }
            set
            {
                bForooshTafsili2 = value;
            }
        }
        public static Int64 SHCoding_bForooshTafsili3
        {
            get
            {
                return bForooshTafsili3;
            }
            set
            {
                bForooshTafsili3 = value;
            }
        }
        public static Int64 SHCoding_bForooshTafsili4
        {
            get
            {
                return bForooshTafsili4;
            }
            set
            {
                bForooshTafsili4 = value;
            }
        }
        /// <summary>
        /// The tForoosh wrappers start here, followed by tbForoosh, tKharid and tbKharid, matching
        /// values 27 to 50 of the row.
        /// </summary>
        public static Int64 SHCoding_tForooshKol
        {
            get
            {
                return tForooshKol;
            }
            set
            {
                tForooshKol = value;
            }
        }
        public static Int64 SHCoding_tForooshMoeen
        {
            get
            {
                return tForooshMoeen;
            }
            set
            {
                tForooshMoeen = value;
            }
        }
        public static Int64 SHCoding_tForooshTafsili1
        {
            get
            {
                return tForooshTafsili1;
            }
            set
            {
                tForooshTafsili1 = value;
            }
        }
        public static Int64 SHCoding_tForooshTafsili2
        {
            get
            {
                return tForooshTafsili2;
            }
            set
            {
                tForooshTafsili2 = value;
            }
        }
        public static Int64 SHCoding_tForooshTafsili3
        {
            get
            {
                return tForooshTafsili3;
            }
            set
            {
                tForooshTafsili3 = value;
            }
        }
        public static Int64 SHCoding_tForooshTafsili4
        {
            get
            {
                return tForooshTafsili4;
            }
            set
            {
                tForooshTafsili4 = value;
            }
        }
        /// <summary>
        /// SHCoding_tbForoosh properties and TakhfifatBForooshDefCodes_tbForoosh properties share
        /// suffixes but back different static values, so a caller filling both must set both.
        /// </summary>
        public static Int64 SHCoding_tbForooshKol
        {
            get
            {
                return tbForooshKol;
            }
            set
            {
                tbForooshKol = value;
            }
        }
        public static Int64 SHCoding_tbForooshMoeen
        {
            get
            {
                return tbForooshMoeen;
            }
            set
            {
                tbForooshMoeen = value;
            }
        }
        public static Int64 SHCoding_tbForooshTafsili1
        {
            get
            {
                return tbForooshTafsili1;
            }
            set
            {
                tbForooshTafsili1 = value;
            }
        }
        public static Int64 SHCoding_tbForooshTafsili2
        {
            get
            {
                return tbForooshTafsili2;
            }
            set
            {
                tbForooshTafsili2 = value;
            }
        }
        public static Int64 SHCoding_tbForooshTafsili3
        {
            get
            {
                return tbForooshTafsili3;
            }
            set
            {
                tbForooshTafsili3 = value;
            }
        }
        public static Int64 SHCoding_tbForooshTafsili4
        {
            get
            {
                return tbForooshTafsili4;
            }
            set
            {
                tbForooshTafsili4 = value;
            }
        }
        public static Int64 SHCoding_tKharidKol
        {
            get
            {
                return tKharidKol;
            }
            set
            {
                tKharidKol = value;
            }
        }
        public static Int64 SHCoding_tKharidMoeen
        {
            get
            {
                return tKharidMoeen;
            }
            set
            {
                tKharidMoeen = value;
            }
        }
        public static Int64 SHCoding_tKharidTafsili1
        {
            get
            {
                return tKharidTafsili1;
            }
            set
            {
                tKharidTafsili1 = value;
            }
        }
        public static Int64 SHCoding_tKharidTafsili2
        {
            get
            {
                return tKharidTafsili2;
            }
            set
            {
                tKharidTafsili2 = value;
            }
        }
        public static Int64 SHCoding_tKharidTafsili3
        {
            get
            {
                return tKharidTafsili3;
            }
            set
            {
                tKharidTafsili3 = value;
            }
        }
        public static Int64 SHCoding_tKharidTafsili4
        {
            get
            {
                return tKharidTafsili4;
            }
            set
            {
                tKharidTafsili4 = value;
            }
        }
        public static Int64 SHCoding_tbKharidKol
        {
            get
            {
                return tbKharidKol;
            }
            set
            {
                tbKharidKol = value;
            }
        }
        public static Int64 SHCoding_tbKharidMoeen
        {
            get
            {
                return tbKharidMoeen;
            }
            set
            {
                tbKharidMoeen = value;
            }
        }
        public static Int64 SHCoding_tbKharidTafsili1
        {
            get
            {
                return tbKharidTafsili1;
            }
            set
            {
                tbKharidTafsili1 = value;
            }
        }
        public static Int64 SHCoding_tbKharidTafsili2
        {
            get
            {
                return tbKharidTafsili2;
            }
            set
            {
                tbKharidTafsili2 = value;
            }
        }
        public static Int64 SHCoding_tbKharidTafsili3
        {
            get
            {
                return tbKharidTafsili3;
            }
            set
            {
                tbKharidTafsili3 = value;
            }
        }
        public static Int64 SHCoding_tbKharidTafsili4
        {
            get
            {
                return tbKharidTafsili4;
            }
            set
            {
                tbKharidTafsili4 = value;
            }
        }
        /// <summary>
        /// The af-prefixed wrappers follow, for aff, afbf, afk and afbk in turn, each with the same
        /// six suffixes.
        /// </summary>
        public static Int64 SHCoding_affKol
        {
            get
            {
                return affKol;
            }
            set
            {
                affKol = value;
            }
        }
        public static Int64 SHCoding_affMoeen
        {
            get
            {
                return affMoeen;
            }
            set
            {
                affMoeen = value;
            }
        }
        public static Int64 SHCoding_affTafsili1
        {
            get
            {
                return affTafsili1;
            }
            set
            {
                affTafsili1 = value;
            }
        }
        public static Int64 SHCoding_affTafsili2
        {
            get
            {
                return affTafsili2;
            }
            set
            {
                affTafsili2 = value;
            }
        }
        public static Int64 SHCoding_affTafsili3
        {
            get
            {
                return affTafsili3;
            }
            set
            {
                affTafsili3 = value;
            }
        }
        public static Int64 SHCoding_affTafsili4
        {
            get
            {
                return affTafsili4;
            }
            set
            {
                affTafsili4 = value;
            }
        }
        public static Int64 SHCoding_afbfKol
        {
            get
            {
                return afbfKol;
            }
            set
            {
                afbfKol = value;
            }
        }
        public static Int64 SHCoding_afbfMoeen
        {
            get
            {
                return afbfMoeen;
            }
            set
            {
                afbfMoeen = value;
            }
        }
        public static Int64 SHCoding_afbfTafsili1
        {
            get
            {
                return afbfTafsili1;
            }
            set
            {
                afbfTafsili1 = value;
            }
        }
        public static Int64 SHCoding_afbfTafsili2
        {
            get
            {
                return afbfTafsili2;
            }
            set
            {
                afbfTafsili2 = value;
            }
        }
        public static Int64 SHCoding_afbfTafsili3
        {
            get
            {
                return afbfTafsili3;
            }
            set
            {
                afbfTafsili3 = value;
            }
        }
        public static Int64 SHCoding_afbfTafsili4
        {
            get
            {
                return afbfTafsili4;
            }
            set
            {
                afbfTafsili4 = value;
            }
        }
        public static Int64 SHCoding_afkKol
        {
            get
            {
                return afkKol;
            }
            set
            {
                afkKol = value;
            }
        }
        public static Int64 SHCoding_afkMoeen
        {
            get
            {
                return afkMoeen;
            }
            set
            {
                afkMoeen = value;
            }
        }
        public static Int64 SHCoding_afkTafsili1
        {
            get
            {
                return afkTafsili1;
            }
            set
            {
                afkTafsili1 = value;
            }
        }
        public static Int64 SHCoding_afkTafsili2
        {
            get
            {
                return afkTafsili2;
            }
            set
            {
                afkTafsili2 = value;
            }
        }
        public static Int64 SHCoding_afkTafsili3
        {
            get
            {
                return afkTafsili3;
            }
            set
            {
                afkTafsili3 = value;
            }
        }
        public static Int64 SHCoding_afkTafsili4
        {
            get
            {
                return afkTafsili4;
            }
            set
            {
                afkTafsili4 = value;
            }
        }
        public static Int64 SHCoding_afbkKol
        {
            get
            {
                return afbkKol;
            }
            set
            {
                afbkKol = value;
            }
        }
        public static Int64 SHCoding_afbkMoeen
        {
            get
            {
                return afbkMoeen;
            }
            set
            {
                afbkMoeen = value;
            }
        }
        public static Int64 SHCoding_afbkTafsili1
        {
            get
            {
                return afbkTafsili1;
            }
            set
            {
                afbkTafsili1 = value;
            }
        }
        public static Int64 SHCoding_afbkTafsili2
        {
            get
            {
                return afbkTafsili2;
            }
            set
            {
                afbkTafsili2 = value;
            }
        }
        public static Int64 SHCoding_afbkTafsili3
        {
            get
            {
                return afbkTafsili3;
            }
            set
            {
                afbkTafsili3 = value;
            }
        }
        /// <summary>
        /// Last wrapper. A new value needs a private property, a wrapper, a line in Reset, and a
        /// column plus a value in Insert, each in the same relative place.
        /// </summary>
        public static Int64 SHCoding_afbkTafsili4
        {
            get
            {
                return afbkTafsili4;
            }
            set
            {
                afbkTafsili4 = value;
            }
        }

        public static void Validate()
        {
        }


        /// <summary>
        /// Sets every private value back to 0, the value each holds before its setter is first
        /// used. Insert writes whatever is stored at that moment. Calling Reset before filling a
        /// new row keeps the previous row's codes out of any group the caller leaves unset; after
        /// Reset alone, Insert writes a row of zeros.
        /// </summary>
        public static void Reset()
        {
            productPK = 0;
            forooshKol = 0;
            forooshMoeen = 0;
            forooshTafsili1 = 0;
            forooshTafsili2 = 0;
            forooshTafsili3 = 0;
            forooshTafsili4 = 0;
            // fpCode is cleared in its row position, between the foroosh and kharid groups. Reset
            // follows the same order as Insert, so a missing line stands out when comparing the
            // two.
            fpCode = 0;
            kharidKol = 0;
            kharidMoeen = 0;
            kharidTafsili1 = 0;
            kharidTafsili2 = 0;
            kharidTafsili3 = 0;
            kharidTafsili4 = 0;
            bkharidKol = 0;
            bkharidMoeen = 0;
            bkharidTafsili1 = 0;
            bkharidTafsili2 = 0;
            bkharidTafsili3 = 0;
            bkharidTafsili4 = 0;
            bForooshKol = 0;
            bForooshMoeen = 0;
            bForooshTafsili1 = 0;
            bForooshTafsili2 = 0;
            bForooshTafsili3 = 0;
            bForooshTafsili4 = 0;
            tForooshKol = 0;
            tForooshMoeen = 0;
            tForooshTafsili1 = 0;
            tForooshTafsili2 = 0;
            tForooshTafsili3 = 0;
            tForooshTafsili4 = 0;
            tbForooshKol = 0;
            tbForooshMoeen = 0;
            tbForooshTafsili1 = 0;
            tbForooshTafsili2 = 0;
            tbForooshTafsili3 = 0;
            tbForooshTafsili4 = 0;
            tKharidKol = 0;
            tKharidMoeen = 0;
            tKharidTafsili1 = 0;
            tKharidTafsili2 = 0;
            tKharidTafsili3 = 0;
            tKharidTafsili4 = 0;
            tbKharidKol = 0;
            tbKharidMoeen = 0;
            tbKharidTafsili1 = 0;
            tbKharidTafsili2 = 0;
            tbKharidTafsili3 = 0;
            tbKharidTafsili4 = 0;
            affKol = 0;
            affMoeen = 0;
            affTafsili1 = 0;
            affTafsili2 = 0;
            affTafsili3 = 0;
            affTafsili4 = 0;
            afbfKol = 0;
            afbfMoeen = 0;
            afbfTafsili1 = 0;
            afbfTafsili2 = 0;
            afbfTafsili3 = 0;
            afbfTafsili4 = 0;
            afkKol = 0;
            afkMoeen = 0;
            afkTafsili1 = 0;
            afkTafsili2 = 0;
            afkTafsili3 = 0;
            afkTafsili4 = 0;
            afbkKol = 0;
            afbkMoeen = 0;
            afbkTafsili1 = 0;
            afbkTafsili2 = 0;
            afbkTafsili3 = 0;
            afbkTafsili4 = 0;
        }
        /// <summary>
        /// Builds one INSERT statement for the SHCoding table from the current static values and
        /// hands it to the static MainAction.PublicIUD. No stored value changes here, so calling
        /// Insert twice with no setter calls in between sends the same statement twice.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // Each value is turned into text with Int64.ToString() and placed unquoted between
            // commas, and the nth value matches the nth column name. For example, after Reset with
            // SHCoding_productPK set to 12 and SHCoding_forooshKol set to 3, the statement ends
            // values(12,3,0,0,...,0), with 74 values in all.
            MainAction.PublicIUD("insert into SHCoding(productPK,forooshKol,forooshMoeen,forooshTafsili1,forooshTafsili2,forooshTafsili3,forooshTafsili4,fpCode,kharidKol,kharidMoeen,kharidTafsili1,kharidTafsili2,kharidTafsili3,kharidTafsili4,bkharidKol,bkharidMoeen,bkharidTafsili1,bkharidTafsili2,bkharidTafsili3,bkharidTafsili4,bForooshKol,bForooshMoeen,bForooshTafsili1,bForooshTafsili2,bForooshTafsili3,bForooshTafsili4,tForooshKol,tForooshMoeen,tForooshTafsili1,tForooshTafsili2,tForooshTafsili3,tForooshTafsili4,tbForooshKol,tbForooshMoeen,tbForooshTafsili1,tbForooshTafsili2,tbForooshTafsili3,tbForooshTafsili4,tKharidKol,tKharidMoeen,tKharidTafsili1,tKharidTafsili2,tKharidTafsili3,tKharidTafsili4,tbKharidKol,tbKharidMoeen,tbKharidTafsili1,tbKharidTafsili2,tbKharidTafsili3,tbKharidTafsili4,affKol,affMoeen,affTafsili1,affTafsili2,affTafsili3,affTafsili4,afbfKol,afbfMoeen,afbfTafsili1,afbfTafsili2,afbfTafsili3,afbfTafsili4,afkKol,afkMoeen,afkTafsili1,afkTafsili2,afkTafsili3,afkTafsili4,afbkKol,afbkMoeen,afbkTafsili1,afbkTafsili2,afbkTafsili3,afbkTafsili4) values(" + productPK.ToString() + "," + forooshKol.ToString() + "," + forooshMoeen.ToString() + "," + forooshTafsili1.ToString() + "," + forooshTafsili2.ToString() + "," + forooshTafsili3.ToString() + "," + forooshTafsili4.ToString() + "," + fpCode.ToString() + "," + kharidKol.ToString() + "," + kharidMoeen.ToString() + "," + kharidTafsili1.ToString() + "," + kharidTafsili2.ToString() + "," + kharidTafsili3.ToString() + "," + kharidTafsili4.ToString() + "," + bkharidKol.ToString() + "," + bkharidMoeen.ToString() + "," + bkharidTafsili1.ToString() + "," + bkharidTafsili2.ToString() + "," + bkharidTafsili3.ToString() + "," + bkharidTafsili4.ToString() + "," + bForooshKol.ToString() + "," + bForooshMoeen.ToString() + "," + bForooshTafsili1.ToString() + "," + bForooshTafsili2.ToString() + "," + bForooshTafsili3.ToString() + "," + bForooshTafsili4.ToString() + "," + tForooshKol.ToString() + "," + tForooshMoeen.ToString() + "," + tForooshTafsili1.ToString() + "," + tForooshTafsili2.ToString() + "," + tForooshTafsili3.ToString() + "," + tForooshTafsili4.ToString() + "," + tbForooshKol.ToString() + "," + tbForooshMoeen.ToString() + "," + tbForooshTafsili1.ToString() + "," + tbForooshTafsili2.ToString() + "," + tbForooshTafsili3.ToString() + "," + tbForooshTafsili4.ToString() + "," + tKharidKol.ToString() + "," + tKharidMoeen.ToString() + "," + tKharidTafsili1.ToString() + "," + tKharidTafsili2.ToString() + "," + tKharidTafsili3.ToString() + "," + tKharidTafsili4.ToString() + "," + tbKharidKol.ToString() + "," + tbKharidMoeen.ToString() + "," + tbKharidTafsili1.ToString() + "," + tbKharidTafsili2.ToString() + "," + tbKharidTafsili3.ToString() + "," + tbKharidTafsili4.ToString() + "," + affKol.ToString() + "," + affMoeen.ToString() + "," + affTafsili1.ToString() + "," + affTafsili2.ToString() + "," + affTafsili3.ToString() + "," + affTafsili4.ToString() + "," + afbfKol.ToString() + "," + afbfMoeen.ToString() + "," + afbfTafsili1.ToString() + "," + afbfTafsili2.ToString() + "," + afbfTafsili3.ToString() + "," + afbfTafsili4.ToString() + "," + afkKol.ToString() + "," + afkMoeen.ToString() + "," + afkTafsili1.ToString() + "," + afkTafsili2.ToString() + "," + afkTafsili3.ToString() + "," + afkTafsili4.ToString() + "," + afbkKol.ToString() + "," + afbkMoeen.ToString() + "," + afbkTafsili1.ToString() + "," + afbkTafsili2.ToString() + "," + afbkTafsili3.ToString() + "," + afbkTafsili4.ToString() + ")");
        }
    }
}
