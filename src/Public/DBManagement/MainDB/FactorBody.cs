/*
 * Carries one invoice line in public fields and writes it as a factorBody row through InsertRow,
 * which FactorHeader also uses for its own table. Insert turns the fields into alternating
 * column-name and value pairs. InsertRow builds the insert text from the names, passes every value
 * as a SQL parameter, and opens and disposes its own connection. Each line is its own instance,
 * unlike the static holders, so several lines can be prepared at once; Reset puts every field back
 * to zero or empty before reuse.
 */
using System;
using System.Data.SqlClient;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// One invoice line (factorBody row), tied to its header by headerCode (the header's pk). The
    /// invoice screens fill a new instance after Reset and write it with Insert.
    /// </summary>
    public class FactorBody
    {
        public long headerCode;
        public long productPK;
        public long fpCode;
        public string mostarName;
        public long mostarPK;
        public string description;
        public long depoPK;
        public long depo2PK;
        public string recordType;
        public double quantity;
        public double uniqPrice;
        public double uniqPrice2;
        public double uniqPriceArzi;
        public long arzPK;
        public double arzPrice;
        public double btUniqPrice;
        public double totalPrice1;
        public double totalPrice2;
        public double totalPrice3;
        public double totalPrice23;
        public double totalPrice25;
        public double takhfifPrice;
        public long takhfifType;
        public double takhfifat;
        public string takhfifatPercent;
        public double afPrice;
        public double afPercent;
        public double afPart1Percent;
        public double afPart2Percent;
        public long af;
        public long radif;
        public long unitPK;
        public double littleUnitQuantity;
        public double bigUnitquantity;
        public long cyleNiaUserPK;
        public double cyleNiaSherkatPercent;
        public double cyleNiaTamirkarPercent;
        public long userPK;
        public double kharidPrice;
        public double sood;
        public long canSaveZeroPrice;
        public long tahvil;
        public string edited;
        public string editedDate;
        public long daghi;
        public string visitors;
        public string created;
        public string createdDate;
        public double hazineh;
        public double minForooshPrice;
        public double mojoodi;
        public long featurePK;

        public void Reset()
        {
            // Strings are reset to empty rather than null and numbers to zero, so every pair that
            // Insert builds carries a value.
            headerCode = 0; productPK = 0; fpCode = 0; mostarName = string.Empty; mostarPK = 0; description = string.Empty;
            depoPK = 0; depo2PK = 0; recordType = string.Empty; quantity = 0; uniqPrice = 0; uniqPrice2 = 0; uniqPriceArzi = 0;
            arzPK = 0; arzPrice = 0; btUniqPrice = 0; totalPrice1 = 0; totalPrice2 = 0; totalPrice3 = 0; totalPrice23 = 0;
            totalPrice25 = 0; takhfifPrice = 0; takhfifType = 0; takhfifat = 0; takhfifatPercent = string.Empty; afPrice = 0;
            afPercent = 0; afPart1Percent = 0; afPart2Percent = 0; af = 0; radif = 0; unitPK = 0; littleUnitQuantity = 0;
            bigUnitquantity = 0; cyleNiaUserPK = 0; cyleNiaSherkatPercent = 0; cyleNiaTamirkarPercent = 0; userPK = 0;
            kharidPrice = 0; sood = 0; canSaveZeroPrice = 0; tahvil = 0; edited = string.Empty;
            editedDate = string.Empty; daghi = 0; visitors = string.Empty; created = string.Empty; createdDate = string.Empty;
            hazineh = 0; minForooshPrice = 0; mojoodi = 0; featurePK = 0;
        }

        public void Insert(string ConnectionString)
        {
            // Names sit at even positions with their values right after. The name text, not the
            // field name, becomes both the column and the parameter, so bigUnitquantity is written
            // to bigUnitQuantity and cyleNiaUserPK to CyleNiaUserPK.
            object[] row =
            {
                "headerCode", headerCode, "productPK", productPK, "fpCode", fpCode, "mostarName", mostarName,
                "mostarPK", mostarPK, "description", description, "depoPK", depoPK, "depo2PK", depo2PK,
                "recordType", recordType, "quantity", quantity, "uniqPrice", uniqPrice, "uniqPrice2", uniqPrice2,
                "uniqPriceArzi", uniqPriceArzi, "arzPK", arzPK, "arzPrice", arzPrice, "btUniqPrice", btUniqPrice,
                "totalPrice1", totalPrice1, "totalPrice2", totalPrice2, "totalPrice3", totalPrice3,
                "totalPrice23", totalPrice23, "totalPrice25", totalPrice25, "takhfifPrice", takhfifPrice,
                "takhfifType", takhfifType, "takhfifat", takhfifat, "takhfifatPercent", takhfifatPercent,
                "afPrice", afPrice, "afPercent", afPercent, "afPart1Percent", afPart1Percent,
                "afPart2Percent", afPart2Percent, "af", af, "radif", radif, "unitPK", unitPK,
                "littleUnitQuantity", littleUnitQuantity, "bigUnitQuantity", bigUnitquantity,
                "CyleNiaUserPK", cyleNiaUserPK, "CyleNiaSherkatPercent", cyleNiaSherkatPercent,
                "CyleNiaTamirkarPercent", cyleNiaTamirkarPercent, "userPK", userPK, "kharidPrice", kharidPrice,
                "sood", sood, "canSaveZeroPrice", canSaveZeroPrice, "tahvil", tahvil, "edited", edited,
                "editedDate", editedDate, "daghi", daghi, "visitors", visitors, "created", created,
                "createdDate", createdDate, "hazineh", hazineh, "minForooshPrice", minForooshPrice,
                "mojoodi", mojoodi, "featurePK", featurePK
            };
            // The connection string given here is the one that InsertRow opens.
            InsertRow("factorBody", row, ConnectionString);
        }

        /// <summary>Writes one row from name/value pairs, every value as a parameter.</summary>
        internal static void InsertRow(string table, object[] row, string ConnectionString)
        {
            // For a row of {"a", 1, "b", "x"} the loop builds cols "a,b" and vals "@a,@b". That
            // gives insert into t(a,b) values(@a,@b), with @a = 1 and @b = "x".
            string cols = string.Empty, vals = string.Empty;
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                // The array must have an even length. An odd one makes row[i + 1] run past the end
                // and throw before anything is sent.
                for (int i = 0; i < row.Length; i += 2)
                {
                    // Only the first pair has no leading comma. Table and column names go into the
                    // SQL text as given, so they must be valid identifiers.
                    cols += (i == 0 ? "" : ",") + row[i];
                    vals += (i == 0 ? "@" : ",@") + row[i];
                    // A null value is sent as an empty string. AddWithValue takes the SQL type
                    // from each value's .NET type, so long, double and string fields keep their
                    // kind.
                    cmd.Parameters.AddWithValue("@" + row[i], row[i + 1] ?? string.Empty);
                }
                cmd.CommandText = "insert into " + table + "(" + cols + ") values(" + vals + ")";
                cmd.Connection = con;
                // The connection is opened only once the command is complete. Both are disposed
                // when the using blocks end, even if ExecuteNonQuery throws.
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
