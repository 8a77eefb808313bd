/*
 * Stages one CylaNoZarayeb row of coefficients in 17 static fields: an Int64 fpCode and 16
 * doubles, seven named zarib or similar and nine prefixed sef. Callers set the properties and call
 * Insert. Insert formats every double with the invariant culture and sends one insert statement to
 * MainAction.PublicIUD. Reset zeroes all 17 fields. The fields are static, so the whole process
 * shares one pending row, and a value not set again before the next Insert is repeated.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace  Public.DBManagement.MainDB
{  public class CylaNoZarayeb
    {

        #region property
        /// <summary>
        /// fpCode is the only integer field. It is concatenated directly, while every other value
        /// is a double formatted with InvariantCulture.
        /// </summary>
        private static Int64 fpCode;
        private static double euro;
        private static double ironConstruction;
        /// <summary>
        /// zaribPerimeter, the two CoveredFloor fields, zaribFabricPrice and zaribBenefit are
        /// written in declaration order right after euro and ironConstruction.
        /// </summary>
        private static double zaribPerimeter;
        private static double zarib1CoveredFloor;
        private static double zarib2CoveredFloor;
        private static double zaribFabricPrice;
        private static double zaribBenefit;
        /// <summary>
        /// The nine sef fields take the last nine columns in declaration order, ending with
        /// sefTotalDiscountZarib. They share no storage with the similarly named fields of
        /// CylaNoProductsOrders.
        /// </summary>
        private static double sefWastageFactor;
        private static double sefAcfdaeZarib;
        private static double sefAdditionalCostsZarib;
        private static double sefFabricationM2;
        private static double sefIronRaw;
        private static double sefManufacturingWages;
        private static double sefSupervision;
        private static double sefPaint;
        private static double sefTotalDiscountZarib;
        /// <summary>
        /// The properties are declared in a different order from the fields. That has no effect,
        /// because Insert reads the fields directly in its own fixed order.
        /// </summary>
        public static double CylaNoZarayeb_sefTotalDiscountZarib
        {
            set
            {
                sefTotalDiscountZarib = value;
            }
            get
            {
                return sefTotalDiscountZarib;
            }
        }
        public static double CylaNoZarayeb_sefPaint
        {
            set
            {
                sefPaint = value;
            }
            get
            {
                return sefPaint;
            }
        }
        public static double CylaNoZarayeb_sefSupervision
        {
            set
            {
                sefSupervision = value;
            }
            get
            {
                return sefSupervision;
            }
        }
        public static double CylaNoZarayeb_sefManufacturingWages
        {
            set
            {
                sefManufacturingWages = value;
            }
            get
            {
                return sefManufacturingWages;
            }
        }
        public static double CylaNoZarayeb_sefIronRaw
        {
            set
            {
                sefIronRaw = value;
            }
            get
            {
                return sefIronRaw;
            }
        }
        public static double CylaNoZarayeb_sefFabricationM2
        {
            set
            {
                sefFabricationM2 = value;
            }
            get
            {
                return sefFabricationM2;
            }
        }
        public static double CylaNoZarayeb_sefAdditionalCostsZarib
        {
            set
            {
                sefAdditionalCostsZarib = value;
            }
            get
            {
                return sefAdditionalCostsZarib;
            }
        }
        public static double CylaNoZarayeb_sefAcfdaeZarib
        {
            set
            {
                sefAcfdaeZarib = value;
            }
            get
            {
                return sefAcfdaeZarib;
            }
        }
        public static double CylaNoZarayeb_sefWastageFactor
        {
            set
            {
                sefWastageFactor = value;
            }
            get
            {
                return sefWastageFactor;
            }
        }
        public static Int64 CylaNoZarayeb_fpCode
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
        public static double CylaNoZarayeb_euro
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
        public static double CylaNoZarayeb_ironConstruction
        {
            set
            {
                ironConstruction = value;
            }
            get
            {
                return ironConstruction;
            }
        }
        public static double CylaNoZarayeb_zaribPerimeter
        {
            set
            {
                zaribPerimeter = value;
            }
            get
            {
                return zaribPerimeter;
            }
        }
        public static double CylaNoZarayeb_zarib1CoveredFloor
        {
            set
            {
                zarib1CoveredFloor = value;
            }
            get
            {
                return zarib1CoveredFloor;
            }
        }
        public static double CylaNoZarayeb_zarib2CoveredFloor
        {
            set
            {
                zarib2CoveredFloor = value;
            }
            get
            {
                return zarib2CoveredFloor;
            }
        }
        public static double CylaNoZarayeb_zaribFabricPrice
        {
            set
            {
                zaribFabricPrice = value;
            }
            get
            {
                return zaribFabricPrice;
            }
        }
        public static double CylaNoZarayeb_zaribBenefit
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


        #endregion
        public static void Validate()
        {



        }
        /// <summary>
        /// Zeroes the eight leading fields and then the nine sef fields, all 17 in total. A new
        /// field must be added both here and in Insert.
        /// </summary>
        public static void Reset()
        {
            fpCode =0;
            euro = 0;
            ironConstruction =0;
            zaribPerimeter =0;
            zarib1CoveredFloor = 0;
            zarib2CoveredFloor = 0;
            zaribFabricPrice = 0;
            zaribBenefit = 0;

    sefWastageFactor=0;
sefAcfdaeZarib=0;
sefAdditionalCostsZarib=0;
sefFabricationM2=0;
sefIronRaw=0;
sefManufacturingWages=0;
sefSupervision=0;
sefPaint=0;
sefTotalDiscountZarib=0;
    }
    #region db methods
    public static void Insert(string ConnectionString)
    {
            // The 17 column names and 17 values match position by position. A decimal such as 0.15
            // stays 0.15 instead of 0,15, which would add an extra value and break the statement.
            // The space before the closing parenthesis does not affect the SQL.
            MainAction.PublicIUD("insert into CylaNoZarayeb(fpCode,euro,ironConstruction,zaribPerimeter,zarib1CoveredFloor,zarib2CoveredFloor,zaribFabricPrice," +
                                 "zaribBenefit,sefWastageFactor,sefAcfdaeZarib,sefAdditionalCostsZarib,sefFabricationM2,sefIronRaw,sefManufacturingWages,sefSupervision," +
                                 "sefPaint,sefTotalDiscountZarib) values(" + fpCode + "," + euro.ToString(CultureInfo.InvariantCulture) + "," + ironConstruction.ToString(CultureInfo.InvariantCulture) + "," + zaribPerimeter.ToString(CultureInfo.InvariantCulture) + "," + zarib1CoveredFloor.ToString(CultureInfo.InvariantCulture) + "," +
                zarib2CoveredFloor.ToString(CultureInfo.InvariantCulture) + "," + zaribFabricPrice.ToString(CultureInfo.InvariantCulture) + "," + zaribBenefit.ToString(CultureInfo.InvariantCulture) + "," + sefWastageFactor.ToString(CultureInfo.InvariantCulture) + "," + sefAcfdaeZarib.ToString(CultureInfo.InvariantCulture) + "," + sefAdditionalCostsZarib.ToString(CultureInfo.InvariantCulture) + "," +
               sefFabricationM2.ToString(CultureInfo.InvariantCulture) + "," + sefIronRaw.ToString(CultureInfo.InvariantCulture) + "," + sefManufacturingWages.ToString(CultureInfo.InvariantCulture) + "," + sefSupervision.ToString(CultureInfo.InvariantCulture) + "," + sefPaint.ToString(CultureInfo.InvariantCulture) + "," + sefTotalDiscountZarib.ToString(CultureInfo.InvariantCulture) + " )");

    }
    #endregion
}
}
