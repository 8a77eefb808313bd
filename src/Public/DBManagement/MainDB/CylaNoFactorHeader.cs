/*
 * Gathers the values of one header row for the CylaNoFactorHeader table in static fields and
 * writes them with a single insert. Callers fill the properties and then call Insert, which builds
 * the whole statement from whatever the fields hold at that moment. The fields are static, so
 * every caller shares one set of values. A value set for one header stays for the next unless
 * Reset or a setter replaces it. Reset returns the strings to empty and the numbers to zero.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class CylaNoFactorHeader
    {

        /// <summary>
        /// Numeric fields are written into the SQL text without quotes, the doubles with the invariant
        /// culture. String fields are wrapped in single quotes after Escape.
        /// </summary>
        static Int64 fpCode;
        /// <summary>
        /// headerPK, fpCode and the three picture codes are Int64. Each is written with its plain
        /// ToString, and Reset sets each to zero.
        /// </summary>
        static Int64 headerPK;
        /// <summary>
        /// Worked example for the doubles: hnSalary set to 1250.5 goes in as 1250.5 even where the
        /// user's culture writes 1250,5. The comma form would be read as two separate items of the
        /// values list and would shift every later column.
        /// </summary>
        static double noorPardazi;
        static double hamlNasb;
        /// <summary>
        /// A null in any of the text fields is written as an empty string. Escape returns null, and
        /// string concatenation adds nothing for a null, so the column gets '' exactly as after
        /// Reset.
        /// </summary>
        static string information;
        static string pardakht;
        static string tahvil;
        static string taahod;
        static string zemanat;
        static string pishFactorCode;
        static string pCode;
        static string subject;
        static string mPerson;
        static string tahiyeh;
        static string taeed;
        static string poosheshSazeh;
        static string parcheType;
        static Int64 picture1Code;
        static Int64 picture2Code;
        static Int64 picture3Code;
        static string factorType;
        static string khadamatDescription;
        /// <summary>
        /// Declared with the hn doubles, but in Insert it comes right after factorType and before
        /// hnPerson, matching the column list.
        /// </summary>
        static double noorPardaziB;
        static double hnPerson;
        static double hnDay;
        static double hnSalary;
        static double hnFood;
        static double hnTransport;
        static double hnJarsaqil;
        static double hnBar;
        static double hnOther;
        static double hnZaribSood;
        /// <summary>
        /// The last column of the insert and the only quoted value after the run of doubles that
        /// starts with noorPardaziB.
        /// </summary>
        public static string CylaNoFactorHeader_khadamatDescription
        {
            get { return khadamatDescription; }
            set { khadamatDescription = value; }
        }
        public static double CylaNoFactorHeader_noorPardaziB
        {
            get { return noorPardaziB; }
            set { noorPardaziB = value; }
        }
        public static double CylaNoFactorHeader_hnPerson
        {
            get { return hnPerson; }
            set { hnPerson = value; }
        }
        public static double CylaNoFactorHeader_hnDay
        {
            get { return hnDay; }
            set { hnDay = value; }
        }
        public static double CylaNoFactorHeader_hnSalary
        {
            get { return hnSalary; }
            set { hnSalary = value; }
        }
        public static double CylaNoFactorHeader_hnFood
        {
            get { return hnFood; }
            set { hnFood = value; }
        }
        public static double CylaNoFactorHeader_hnTransport
        {
            get { return hnTransport; }
            set { hnTransport = value; }
        }
        public static double CylaNoFactorHeader_hnJarsaqil
        {
            get { return hnJarsaqil; }
            set { hnJarsaqil = value; }
        }
        public static double CylaNoFactorHeader_hnBar
        {
            get { return hnBar; }
            set { hnBar = value; }
        }
        public static double CylaNoFactorHeader_hnOther
        {
            get { return hnOther; }
            set { hnOther = value; }
        }
        public static double CylaNoFactorHeader_hnZaribSood
        {
            get { return hnZaribSood; }
            set { hnZaribSood = value; }
        }
        public static Int64 CylaNoFactorHeader_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static string CylaNoFactorHeader_information
        {
            get { return information; }
            set { information = value; }
        }
        public static string CylaNoFactorHeader_pardakht
        {
            get { return pardakht; }
            set { pardakht = value; }
        }
        public static string CylaNoFactorHeader_tahvil
        {
            get { return tahvil; }
            set { tahvil = value; }
        }
        public static string CylaNoFactorHeader_taahod
        {
            get { return taahod; }
            set { taahod = value; }
        }
        public static string CylaNoFactorHeader_zemanat
        {
            get { return zemanat; }
            set { zemanat = value; }
        }
        public static string CylaNoFactorHeader_pishFactorCode
        {
            get { return pishFactorCode; }
            set { pishFactorCode = value; }
        }
        public static string CylaNoFactorHeader_pCode
        {
            get { return pCode; }
            set { pCode = value; }
        }
        public static string CylaNoFactorHeader_subject
        {
            get { return subject; }
            set { subject = value; }
        }
        public static string CylaNoFactorHeader_mPerson
        {
            get { return mPerson; }
            set { mPerson = value; }
        }
        public static string CylaNoFactorHeader_tahiyeh
        {
            get { return tahiyeh; }
            set { tahiyeh = value; }
        }
        public static string CylaNoFactorHeader_taeed
        {
            get { return taeed; }
            set { taeed = value; }
        }
        public static string CylaNoFactorHeader_poosheshSazeh
        {
            get { return poosheshSazeh; }
            set { poosheshSazeh = value; }
        }
        public static string CylaNoFactorHeader_parcheType
        {
            get { return parcheType; }
            set { parcheType = value; }
        }
        public static Int64 CylaNoFactorHeader_headerPK
        {
            get { return headerPK; }
            set { headerPK = value; }
        }
        public static double CylaNoFactorHeader_noorPardazi
        {
            get { return noorPardazi; }
            set { noorPardazi = value; }
        }
        public static double CylaNoFactorHeader_hamlNasb
        {
            get { return hamlNasb; }
            set { hamlNasb = value; }
        }
        /// <summary>
        /// The three picture codes sit together in the insert, unquoted, between taeed and
        /// poosheshSazeh. A code never set since Reset is written as 0.
        /// </summary>
        public static Int64 CylaNoFactorHeader_picture1Code
        {
            get
            {
                return picture1Code;
            }
            set
            {
                picture1Code = value;
            }
        }
        public static Int64 CylaNoFactorHeader_picture2Code
        {
            get
            {
                return picture2Code;
            }
            set
            {
                picture2Code = value;
            }
        }
        public static Int64 CylaNoFactorHeader_picture3Code
        {
            get
            {
                return picture3Code;
            }
            set
            {
                picture3Code = value;
            }
        }
        /// <summary>
        /// The last quoted value before the run of doubles. Insert closes its quote with ', and
        /// then writes noorPardaziB bare.
        /// </summary>
        public static string CylaNoFactorHeader_factorType
        {
            get
            {
                return factorType;
            }
            set
            {
                factorType = value;
            }
        }
        public static void Validate()
        {
        }

        /// <summary>
        /// Sets all 32 fields that Insert writes: strings to empty, numbers to zero. An Insert
        /// straight after Reset therefore stores '' in every text column and 0 in every numeric
        /// one, instead of values left over from the previous header.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;
            headerPK = 0;
            noorPardazi = 0;
            noorPardaziB = 0;
            hamlNasb = 0;
            information = "";
            pardakht = "";
            tahvil = "";
            taahod = "";
            zemanat = "";
            pishFactorCode = "";
            pCode = "";
            subject = "";
            mPerson = "";
            tahiyeh = "";
            taeed = "";
            picture1Code = 0;
            picture2Code = 0;
            picture3Code = 0;
            poosheshSazeh = "";
            parcheType = "";
            factorType = "";
            hnPerson = 0;
            hnDay = 0;
            hnSalary = 0;
            hnFood = 0;
            hnTransport = 0;
            hnJarsaqil = 0;
            hnBar = 0;
            hnOther = 0;
            hnZaribSood = 0;
            khadamatDescription = "";



        }

        /// <summary>
        /// Doubling quotes keeps a value such as it's inside its literal as 'it''s'. Null passes
        /// through unchanged.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The column list and the values list are matched only by position. A new field must be
        /// added at the same place in both lists. With 32 columns, one slip moves every later value
        /// into the wrong column or leaves the two counts unequal.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            // Each text value is wrapped as '...'. Where a text item follows a number the
            // separator is ,' and where a number follows a text item it is ',. Changing a column
            // between text and number therefore means changing the quotes on both sides of it.
            MainAction.PublicIUD("insert into CylaNoFactorHeader(fpCode,headerPK,noorPardazi,hamlNasb,information,pardakht,tahvil,taahod,zemanat,pishFactorCode,pCode,subject,mPerson,tahiyeh,taeed,picture1Code,picture2Code,picture3Code,poosheshSazeh,parcheType,factorType,noorPardaziB,hnPerson,hnDay,hnSalary,hnFood,hnTransport,hnJarsaqil,hnBar,hnOther,hnZaribSood,khadamatDescription) values(" + fpCode.ToString() + "," + headerPK.ToString() + "," + noorPardazi.ToString(CultureInfo.InvariantCulture) + "," + hamlNasb.ToString(CultureInfo.InvariantCulture) + ",'" + Escape(information) + "','" + Escape(pardakht) + "','" + Escape(tahvil) + "','" + Escape(taahod) + "','" + Escape(zemanat) + "','" + Escape(pishFactorCode) + "','" + Escape(pCode) + "','" + Escape(subject) + "','" + Escape(mPerson) + "','" + Escape(tahiyeh) + "','" + Escape(taeed) + "'," + picture1Code.ToString() + "," + picture2Code.ToString() + "," + picture3Code.ToString() + ",'" + Escape(poosheshSazeh) + "','" + Escape(parcheType) + "','" + Escape(factorType) + "'," + noorPardaziB.ToString(CultureInfo.InvariantCulture) + "," + hnPerson.ToString(CultureInfo.InvariantCulture) + "," + hnDay.ToString(CultureInfo.InvariantCulture) + "," + hnSalary.ToString(CultureInfo.InvariantCulture) + "," + hnFood.ToString(CultureInfo.InvariantCulture) + "," + hnTransport.ToString(CultureInfo.InvariantCulture) + "," + hnJarsaqil.ToString(CultureInfo.InvariantCulture) + "," + hnBar.ToString(CultureInfo.InvariantCulture) + "," + hnOther.ToString(CultureInfo.InvariantCulture) + "," + hnZaribSood.ToString(CultureInfo.InvariantCulture) + ",'" + Escape(khadamatDescription) + "')");

        }
    }
}
