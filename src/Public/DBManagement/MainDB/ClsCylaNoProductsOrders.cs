/*
 * Stages one CylaNoProductsOrders row, the largest record here, in 35 static fields. Those are two
 * Int64 keys, 31 doubles for sizes, factors, prices and costs, a long revision code and a revision
 * date string. Callers set the properties and then call Insert, which joins every field into one
 * insert statement for MainAction.PublicIUD. Each double passes through Inv so it is formatted
 * with the invariant culture, and the date string is quoted with its quotes doubled. Reset zeroes
 * the numbers and empties the date. The fields are static, so every caller shares one pending row,
 * and values left over from the previous row carry into the next unless reset.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace  Public.DBManagement.MainDB
{  public class CylaNoProductsOrders
    {

        #region property
        /// <summary>
        /// fpCode and productPK are the only Int64 values apart from revisionCode. They are
        /// concatenated without Inv.
        /// </summary>
        private static Int64 fpCode;
        private static Int64 productPK;
        /// <summary>
        /// Every double from length down to circumambient, 31 in all, is written through Inv in the
        /// same order as it appears in the column list.
        /// </summary>
        private static double length;
        private static double width;
        private static double surfaceFactor;
        private static double wastageFactor;
        private static double fabricPriceEuro;
        private static double euro;
        private static double fabricationM2;
        private static double ironWeightKilooSQ;
        private static double ironRaw;
        private static double manufacturingWages;
        private static double supervision;
        private static double paint;
        private static double acfdae;
        private static double additionalCosts;
        private static double AccessoriesWeightKilooSQ;
        private static double EngineeringEuro ;
        private static double Surveying ;
        private static double EngineeringInsurance ;
        private static double else1;
        private static double PerliminaryDesign ;
        /// <summary>
        /// people and day are doubles, not integers, so 3 is written as 3 and 1.5 as 1.5. Fractions
        /// reach the database unchanged.
        /// </summary>
        private static double people;
        private static double day;
        private static double PersonalCommuting ;
        private static double HotelAndFood;
        private static double transportation;
        private static double Crane;
        private static double wage ;
        /// <summary>
        /// These are separate from the zaribBenefit field of CylaNoZarayeb. Setting one class's
        /// field never changes the other's.
        /// </summary>
        private static double zaribBenefit;
        private static double zaribTotalTDiscount;
        /// <summary>
        /// area and circumambient are stored exactly as set. Nothing in this class computes them
        /// from length or width.
        /// </summary>
        private static double area;
        private static double circumambient;
        /// <summary>
        /// revisionCode is a long written unquoted. revisionDate is a string, so it is quoted, and
        /// its text is stored as given without being parsed as a date.
        /// </summary>
        private static long revisionCode;
        private static string revisionDate;
        public static long CylaNoProductsOrders_revisionCode
        {
            set
            {
                revisionCode = value;
            }
            get
            {
                return revisionCode;
            }
        }
        public static string CylaNoProductsOrders_revisionDate
        {
            set
            {
                revisionDate = value;
            }
            get
            {
                return revisionDate;
            }
        }
        public static Int64 CylaNoProductsOrders_fpCode
        {
            set
            {
                fpCode = value;
            }
            get
            {
                return fpCode;
            }
        }
        public static Int64 CylaNoProductsOrders_productPK
        {
            set
            {
                productPK = value;
            }
            get
            {
                return productPK;
            }
        }
        public static double CylaNoProductsOrders_length
        {
            set
            {
                length = value;
            }
            get
            {
                return length;
            }
        }
        public static double CylaNoProductsOrders_width
        {
            set
            {
                width = value;
            }
            get
            {
                return width;
            }
        }
        public static double CylaNoProductsOrders_surfaceFactor
        {
            set
            {
                surfaceFactor = value;
            }
            get
            {
                return surfaceFactor;
            }
        }
        public static double CylaNoProductsOrders_wastageFactor
        {
            set
            {
                wastageFactor = value;
            }
            get
            {
                return wastageFactor;
            }
        }
        public static double CylaNoProductsOrders_fabricPriceEuro
        {
            set
            {
                fabricPriceEuro = value;
            }
            get
            {
                return fabricPriceEuro;
            }
        }
        public static double CylaNoProductsOrders_euro
        {
            set
            {
                euro = value;
            }
            get
            {
                return euro;
            }
        }
        public static double CylaNoProductsOrders_fabricationM2
        {
            set
            {
                fabricationM2 = value;
            }
            get
            {
                return fabricationM2;
            }
        }
        public static double CylaNoProductsOrders_ironWeightKilooSQ
        {
            set
            {
                ironWeightKilooSQ = value;
            }
            get
            {
                return ironWeightKilooSQ;
            }
        }
        public static double CylaNoProductsOrders_ironRaw
        {
            set
            {
                ironRaw = value;
            }
            get
            {
                return ironRaw;
            }
        }
        public static double CylaNoProductsOrders_manufacturingWages
        {
            set
            {
                manufacturingWages = value;
            }
            get
            {
                return manufacturingWages;
            }
        }
        public static double CylaNoProductsOrders_supervision
        {
            set
            {
                supervision = value;
            }
            get
            {
                return supervision;
            }
        }
        public static double CylaNoProductsOrders_paint
        {
            set
            {
                paint = value;
            }
            get
            {
                return paint;
            }
        }
        public static double CylaNoProductsOrders_acfdae
        {
            set
            {
                acfdae = value;
            }
            get
            {
                return acfdae;
            }
        }
        public static double CylaNoProductsOrders_additionalCosts
        {
            set
            {
                additionalCosts = value;
            }
            get
            {
                return additionalCosts;
            }
        }
        public static double CylaNoProductsOrders_AccessoriesWeightKilooSQ
        {
            set
            {
                AccessoriesWeightKilooSQ = value;
            }
            get
            {
                return AccessoriesWeightKilooSQ;
            }
        }
        public static double CylaNoProductsOrders_EngineeringEuro
        {
            set
            {
                EngineeringEuro = value;
            }
            get
            {
                return EngineeringEuro;
            }
        }
        public static double CylaNoProductsOrders_Surveying
        {
            set
            {
                Surveying = value;
            }
            get
            {
                return Surveying;
            }
        }
        public static double CylaNoProductsOrders_EngineeringInsurance
        {
            set
            {
                EngineeringInsurance = value;
            }
            get
            {
                return EngineeringInsurance;
            }
        }
        public static double CylaNoProductsOrders_else1
        {
            set
            {
                else1 = value;
            }
            get
            {
                return else1;
            }
        }
        public static double CylaNoProductsOrders_PerliminaryDesign
        {
            set
            {
                PerliminaryDesign = value;
            }
            get
            {
                return PerliminaryDesign;
            }
        }
        public static double CylaNoProductsOrders_people
        {
            set
            {
                people = value;
            }
            get
            {
                return people;
            }
        }
        public static double CylaNoProductsOrders_day
        {
            set
            {
                day = value;
            }
            get
            {
                return day;
            }
        }
        public static double CylaNoProductsOrders_PersonalCommuting
        {
            set
            {
                PersonalCommuting = value;
            }
            get
            {
                return PersonalCommuting;
            }
        }
        public static double CylaNoProductsOrders_HotelAndFood
        {
            set
            {
                HotelAndFood = value;
            }
            get
            {
                return HotelAndFood;
            }
        }
        public static double CylaNoProductsOrders_transportation
        {
            set
            {
                transportation = value;
            }
            get
            {
                return transportation;
            }
        }
        public static double CylaNoProductsOrders_Crane
        {
            set
            {
                Crane = value;
            }
            get
            {
                return Crane;
            }
        }
        public static double CylaNoProductsOrders_wage
        {
            set
            {
                wage = value;
            }
            get
            {
                return wage;
            }
        }
        public static double CylaNoProductsOrders_zaribBenefit
        {
            set
            {
                zaribBenefit = value;
            }
            get
            {
                return zaribBenefit;
            }
        }
        public static double CylaNoProductsOrders_zaribTotalTDiscount
        {
            set
            {
                zaribTotalTDiscount = value;
            }
            get
            {
                return zaribTotalTDiscount;
            }
        }
        public static double CylaNoProductsOrders_area
        {
            set
            {
                area = value;
            }
            get
            {
                return area;
            }
        }
        public static double CylaNoProductsOrders_circumambient
        {
            set
            {
                circumambient = value;
            }
            get
            {
                return circumambient;
            }
        }


        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Clears all 35 fields. The order differs from the declarations, but each field appears
        /// once. A field added to the class must also be added here, or its value carries over from
        /// the previous row.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            productPK = 0;
            length = 0;
            width = 0;
            surfaceFactor = 0;
            wastageFactor = 0;
            fabricPriceEuro = 0;
            euro = 0;
            fabricationM2 = 0;
            ironWeightKilooSQ = 0;
            ironRaw = 0;
            manufacturingWages = 0;
            supervision = 0;
            paint = 0;
            AccessoriesWeightKilooSQ =0;
            additionalCosts = 0;
            acfdae = 0;
            EngineeringEuro = 0;
            Surveying =0;
            EngineeringInsurance = 0;
            else1 = 0;
            PerliminaryDesign =0;
            people = 0;
            day = 0;
            PersonalCommuting =0;
            HotelAndFood = 0;
            transportation =0;
            Crane = 0;
            wage = 0;
            zaribBenefit = 0;
            zaribTotalTDiscount = 0;
            area = 0;
            circumambient = 0;
            revisionCode = 0;
            // An empty revisionDate is written as ''. The same happens for a null value, because
            // of the ?? in Insert.
            revisionDate = "";

















        }
        #region db methods
        /// <summary>
        /// Builds the statement in one expression: a column list of 35 names and then 35 values in
        /// the same order. Numbers go in unquoted, and only revisionDate is a quoted literal.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            // The column list is split across three string pieces joined with +. Each piece ends
            // with a comma, so "ironWeightKilooSQ," + "ironRaw" does not run two names together.
            // Dropping a trailing comma would merge two columns into one name.
            MainAction.PublicIUD("insert into CylaNoProductsOrders(fpCode,productPK,length,width,surfaceFactor,wastageFactor,fabricPriceEuro,euro,fabricationM2,ironWeightKilooSQ,"+
                "ironRaw,manufacturingWages,supervision,paint,acfdae,additionalCosts,AccessoriesWeightKilooSQ,EngineeringEuro,Surveying,EngineeringInsurance,else1,"+
                "PerliminaryDesign,people,day,PersonalCommuting,HotelAndFood,transportation,Crane,wage,zaribBenefit,zaribTotalTDiscount,area,circumambient,revisionCode,revisionDate) values(" + fpCode + "," + productPK + "," + Inv(length) + "," +
                Inv(width) + "," + Inv(surfaceFactor) + "," + Inv(wastageFactor) + "," + Inv(fabricPriceEuro) + "," + Inv(euro) + "," + Inv(fabricationM2) + "," + Inv(ironWeightKilooSQ) + "," + Inv(ironRaw) + "," +
                Inv(manufacturingWages) + "," + Inv(supervision) + "," + Inv(paint) + "," + Inv(acfdae) + "," + Inv(additionalCosts) + "," + Inv(AccessoriesWeightKilooSQ) + "," + Inv(EngineeringEuro) + "," +
                Inv(Surveying) + "," + Inv(EngineeringInsurance) + "," + Inv(else1) + "," + Inv(PerliminaryDesign) + "," + Inv(people) + "," + Inv(day) + "," + Inv(PersonalCommuting) + "," + Inv(HotelAndFood) + "," + Inv(transportation) + 
                "," + Inv(Crane) + "," + Inv(wage) + ", " + Inv(zaribBenefit) + "," + Inv(zaribTotalTDiscount) + "," + Inv(area) + "," + Inv(circumambient) + "," + revisionCode + ",'" + (revisionDate ?? "").Replace("'", "''") + "')");

        }
        /// <summary>
        /// Formats a double with the invariant culture and the default format, so the decimal mark
        /// is always a period and no group separators appear: 1234.5 becomes 1234.5. Very large or
        /// very small values come out in exponent form, such as 1E+20, which SQL Server reads as a
        /// float literal.
        /// </summary>
        private static string Inv(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
