/*
 * Stages one Bijak row in static fields shared by every caller in the process, then writes it as a
 * single insert statement through MainAction.PublicIUD. A caller normally calls Reset, sets the
 * values through the Bijak_ properties, and then calls Insert, which reads whatever the fields
 * hold at that moment. Sql makes each text value fit inside a quoted literal, while the numbers
 * are written bare.
 */
using System;

namespace Public.DBManagement.MainDB {
    public class Bijak {
        static long fpCode;

        #region Properties, Functions and Procedures
        public static long Bijak_fpCode {
            get {
                return fpCode;
            }

            set {
                fpCode = value;
            }
        }

        public static long Bijak_customerPK {
            get {
                return customerPK;
            }

            set {
                customerPK = value;
            }
        }

        /// <summary>
        /// quantity is the only double in the record; after Reset it is 0 and Insert writes it as
        /// 0.
        /// </summary>
        public static double Bijak_quantity {
            get {
                return quantity;
            }

            set {
                quantity = value;
            }
        }

        public static string Bijak_description {
            get {
                return description;
            }

            set {
                description = value;
            }
        }

        public static string Bijak_barbari {
            get {
                return barbari;
            }

            set {
                barbari = value;
            }
        }

        public static string Bijak_barnameh {
            get {
                return barnameh;
            }

            set {
                barnameh = value;
            }
        }

        public static string Bijak_date {
            get {
                return date;
            }

            set {
                date = value;
            }
        }

        public static string Bijak_customerName {
            get {
                return customerName;
            }

            set {
                customerName = value;
            }
        }

        public static string Bijak_customerAddress {
            get {
                return customerAddress;
            }

            set {
                customerAddress = value;
            }
        }

        public static string Bijak_customerTel {
            get {
                return customerTel;
            }

            set {
                customerTel = value;
            }
        }

        public static string Bijak_ferestandeh {
            get {
                return ferestandeh;
            }

            set {
                ferestandeh = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Sets numbers to 0 and strings to an empty string, so an Insert straight after Reset
        /// writes 0 for each number and '' for each text column.
        /// </summary>
        public static void Reset() {
            fpCode = 0;
            customerPK = 0;
            quantity = 0;
            description = "";
            barbari = "";
            barnameh = "";
            date = "";
            customerName = "";
            customerAddress = "";
            customerTel = "";
            ferestandeh = "";
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s, and maps null to an empty string, so a
        /// string never set since startup still inserts as ''.
        /// </summary>
        static string Sql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Values match columns only by position. The first three are numbers written without
        /// quotes, and quantity is a double written in its default string form under the invariant
        /// culture. The rest are quoted
        /// strings passed through Sql.
        /// </summary>
        public static void Insert(string ConnectionString) {
            // Example: fpCode 7, customerPK 12, quantity 2.5 and description it's, with the other
            // strings empty, give values(7,12,2.5,'it''s','','','','','','','').
            MainAction.PublicIUD("insert into Bijak(fpCode,customerPK,quantity,description,barbari,barnameh,date,customerName,customerAddress,customerTel,ferestandeh) values(" + fpCode + "," + customerPK + "," + quantity.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + Sql(description) + "','" + Sql(barbari) + "','" + Sql(barnameh) + "','" + Sql(date) + "','" + Sql(customerName) + "','" + Sql(customerAddress) + "','" + Sql(customerTel) + "','" + Sql(ferestandeh) + "')");
        }
        #endregion methods

        /// <summary>
        /// These fields keep their values between Insert calls, because Insert never clears them; a
        /// second Insert without Reset repeats any value not overwritten.
        /// </summary>
        static long customerPK;
        static double quantity;
        static string description;
        static string barbari;
        static string barnameh;
        static string date;
        static string customerName;
        static string customerAddress;
        static string customerTel;
        static string ferestandeh;
    }
}
