/*
 * Stages rows for a family of contact-related tables and writes each staged row with one SQL
 * insert statement. Most classes keep their row in static fields behind static properties, so each
 * of those classes holds a single pending row for the whole process. For those classes a caller
 * runs Reset, assigns the properties, then calls Insert, which reads whatever the fields hold at
 * that moment and passes the text to MainAction.PublicIUD. ContactsGroups1 and ContactsGroups2 are
 * ordinary objects instead: each instance is its own row, and Insert hands the statement and the
 * connection string to a new MainAction through PublicIUDThread. Every statement is built by
 * concatenation, with numbers written bare through ToString and text run through SqlText.Escape
 * and wrapped in single quotes.
 */
namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Stages one row of seven numeric codes in static fields. Only one row can be pending at a
    /// time, and a value set by one caller stays visible to every other caller until Reset or
    /// another assignment replaces it.
    /// </summary>
    public class ContactsDefCodes
    {
        /// <summary>
        /// Static longs start at zero, so even before any Reset an Insert would write zeros for
        /// codes that were never assigned.
        /// </summary>
        static long fpCode;
        static long kol;
        static long moeen;
        static long tafsili1;
        static long tafsili2;
        static long tafsili3;
        static long tafsili4;
        /// <summary>
        /// Setters store the value as given, with no range check, so any limit on these codes is
        /// left to the database when the row is inserted.
        /// </summary>
        public static long ContactsDefCodes_kol
        {
            get { return kol; }
            set
            {
                kol = value;
            }
        }
        public static long ContactsDefCodes_moeen
        {
            get { return moeen; }
            set
            {
                moeen = value;
            }
        }
        public static long ContactsDefCodes_tafsili1
        {
            get { return tafsili1; }
            set
            {
                tafsili1 = value;
            }
        }
        public static long ContactsDefCodes_tafsili2
        {
            get { return tafsili2; }
            set
            {
                tafsili2 = value;
            }
        }
        public static long ContactsDefCodes_tafsili3
        {
            get { return tafsili3; }
            set
            {
                tafsili3 = value;
            }
        }
        public static long ContactsDefCodes_tafsili4
        {
            get { return tafsili4; }
            set
            {
                tafsili4 = value;
            }
        }
        public static long ContactsDefCodes_FPCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Zeroes all seven codes. Because the fields are static, a code left from the previous row
        /// would otherwise be written again into the next row whenever the caller skips its
        /// property.
        /// </summary>
        public static void Reset()
        {
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            fpCode = 0;
        }
        /// <summary>
        /// Builds the statement only from numeric fields, none of them quoted, with values in the
        /// same order as the column list. With kol 101, moeen 20 and the rest zero, the values part
        /// reads (101,20,0,0,0,0,0). Adding a column means adding it at the same position in both
        /// lists.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsDefCodes(kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,fpCode) values(" + kol.ToString() + "," + moeen.ToString() + "," + tafsili1.ToString() + "," + tafsili2.ToString() + "," + tafsili3.ToString() + "," + tafsili4.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Each instance is a separate row, so several groups can be prepared side by side without
    /// sharing state. pk has a getter and setter but is not part of the insert.
    /// </summary>
    public class ContactsGroups1
    {
        /// <summary>
        /// Not written by Insert and not cleared by Reset, so it keeps whatever a caller assigned.
        /// </summary>
        public long pk { set; get; }
        public long fpCode { set; get; }
        public string name { set; get; }
        /// <summary>
        /// Stored and inserted as quoted text, not as a number or flag, so the caller's exact
        /// string is what reaches the table.
        /// </summary>
        public string hidden { set; get; }
        /// <summary>
        /// Empties name and hidden and sets fpCode to zero. pk is kept, so a reset object still
        /// carries any key assigned earlier. Before a first Reset, name and hidden are null, since
        /// string auto-properties default to null.
        /// </summary>
        public void Reset()
        {
            name = "";
            fpCode = 0;
            hidden = "";
        }
        /// <summary>
        /// Creates a new MainAction for each call and passes the connection string through to
        /// PublicIUDThread. The two text values are escaped and single-quoted while fpCode is
        /// written bare, so fpCode 3 gives values('&lt;escaped name&gt;',3,'&lt;escaped
        /// hidden&gt;').
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction Act = new MainAction();
            Act.PublicIUDThread("insert into ContactsGroups1(name,fpCode,hidden) values('" + SqlText.Escape(name) + "'," + fpCode.ToString() + ",'" + SqlText.Escape(hidden) + "')", ConnectionString);
        }
    }
    /// <summary>
    /// Follows the same instance pattern as ContactsGroups1 and adds one numeric column, group1PK.
    /// It is written as a bare number, and nothing here checks it against any ContactsGroups1 row.
    /// </summary>
    public class ContactsGroups2
    {
        public long pk { set; get; }
        public long group1PK { set; get; }
        public long fpCode { set; get; }
        public string name { set; get; }
        public string hidden { set; get; }
        /// <summary>
        /// Zeroes both numeric properties and empties both strings, again leaving pk as it was.
        /// </summary>
        public void Reset()
        {
            name = "";
            group1PK = 0;
            fpCode = 0;
            hidden = "";
        }
        /// <summary>
        /// Columns run name, group1PK, fpCode, hidden, and the values follow the same order. With
        /// group1PK 5 and fpCode 3, the text reads ('&lt;name&gt;',5,3,'&lt;hidden&gt;').
        /// Reordering either list without the other would put values under the wrong columns.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction Act = new MainAction();
            Act.PublicIUDThread("insert into ContactsGroups2(name,group1PK,fpCode,hidden) values('" + SqlText.Escape(name) + "'," + group1PK.ToString() + "," + fpCode.ToString() + ",'" + SqlText.Escape(hidden) + "')", ConnectionString);
        }
    }

    /// <summary>
    /// Stages one row in static fields: three numbers (the code, contactPK and fpCode) and five
    /// text values. Because the fields are shared, Reset, the assignments and Insert must run as
    /// one sequence with no other caller touching this class in between, or the inserted row mixes
    /// both callers' values.
    /// </summary>
    public class ContactsHAAmoozesh
    {
        /// <summary>
        /// These statics are the single pending row. Longs start at zero and strings start as null
        /// until Reset or a setter runs.
        /// </summary>
        static long HAAmoozeshCode;
        static long contactPK;
        static long fpCode;
        static string HAAmoozeshName;
        static string HAAmoozeshInstitueName;
        static string HAAmoozeshNomreh;
        static string HAAmoozeshStartDate;
        static string HAAmoozeshEndDate;
        /// <summary>
        /// Like every property in these static classes, the setter stores the value directly with
        /// no check, and the getter returns the current shared value.
        /// </summary>
        public static long ContactsHAAmoozesh_contactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHAAmoozesh_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static long ContactsHAAmoozesh_HAAmoozeshCode
        {
            get { return HAAmoozeshCode; }
            set
            {
                HAAmoozeshCode = value;
            }
        }
        public static string ContactsHAAmoozesh_HAAmoozeshName
        {
            get { return HAAmoozeshName; }
            set
            {
                HAAmoozeshName = value;
            }
        }
        public static string ContactsHAAmoozesh_HAAmoozeshInstitueName
        {
            get { return HAAmoozeshInstitueName; }
            set
            {
                HAAmoozeshInstitueName = value;
            }
        }
        public static string ContactsHAAmoozesh_HAAmoozeshNomreh
        {
            get { return HAAmoozeshNomreh; }
            set
            {
                HAAmoozeshNomreh = value;
            }
        }
        public static string ContactsHAAmoozesh_HAAmoozeshStartDate
        {
            get { return HAAmoozeshStartDate; }
            set
            {
                HAAmoozeshStartDate = value;
            }
        }
        public static string ContactsHAAmoozesh_HAAmoozeshEndDate
        {
            get { return HAAmoozeshEndDate; }
            set
            {
                HAAmoozeshEndDate = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all eight fields, numbers to zero and strings to empty. An Insert straight after
        /// Reset therefore writes zeros and '' for every column.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HAAmoozeshCode = 0;
            HAAmoozeshName = "";
            HAAmoozeshInstitueName = "";
            HAAmoozeshNomreh = "";
            HAAmoozeshStartDate = "";
            HAAmoozeshEndDate = "";
            fpCode = 0;
        }
        /// <summary>
        /// Values follow the column list: contactPK, the code, the five escaped and quoted text
        /// values, then fpCode. The start and end dates are stored as text exactly as assigned, so
        /// their format is whatever the caller supplied, and nothing here parses or converts them.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHAAmoozesh(contactPK, HAAmoozeshCode,HAAmoozeshName,HAAmoozeshInstitueName,HAAmoozeshNomreh,HAAmoozeshStartDate,HAAmoozeshEndDate,fpCode) values(" + contactPK.ToString() + "," + HAAmoozeshCode.ToString() + ",'" + SqlText.Escape(HAAmoozeshName) + "','" + SqlText.Escape(HAAmoozeshInstitueName) + "','" + SqlText.Escape(HAAmoozeshNomreh) + "','" + SqlText.Escape(HAAmoozeshStartDate) + "','" + SqlText.Escape(HAAmoozeshEndDate) + "'," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: contactPK, fpCode and a code as numbers, plus five text
    /// values. The fields are shared across the process, so the same reset-assign-insert sequence
    /// applies.
    /// </summary>
    public class ContactsHAChild
    {
        /// <summary>
        /// Longs here start at zero and strings start as null until Reset or a setter assigns them.
        /// </summary>
        static long contactPK;
        static long fpCode;
        static long HAChildCode;
        static string HAChildName;
        static string HAChildBirthPlace;
        static string HAChildNationalCode;
        static string HAChildGender;
        static string HAChildBirthDate;
        public static long ContactsHAChild_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHAChild_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static long ContactsHAChild_HAChildCode
        {
            get { return HAChildCode; }
            set
            {
                HAChildCode = value;
            }
        }
        public static string ContactsHAChild_HAChildName
        {
            get { return HAChildName; }
            set
            {
                HAChildName = value;
            }
        }
        public static string ContactsHAChild_HAChildBirthPlace
        {
            get { return HAChildBirthPlace; }
            set
            {
                HAChildBirthPlace = value;
            }
        }
        public static string ContactsHAChild_HAChildNationalCode
        {
            get { return HAChildNationalCode; }
            set
            {
                HAChildNationalCode = value;
            }
        }
        public static string ContactsHAChild_HAChildGender
        {
            get { return HAChildGender; }
            set
            {
                HAChildGender = value;
            }
        }
        public static string ContactsHAChild_HAChildBirthDate
        {
            get { return HAChildBirthDate; }
            set
            {
                HAChildBirthDate = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Clears all eight fields, numbers to zero and strings to empty, so no value from a
        /// previously inserted row can leak into the next one.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HAChildCode = 0;
            HAChildName = "";
            HAChildBirthPlace = "";
            HAChildNationalCode = "";
            HAChildGender = "";
            HAChildBirthDate = "";
            fpCode = 0;
        }
        /// <summary>
        /// Columns run contactPK, HAChildCode, the five text values, then fpCode, and the values
        /// match that order. The national code, gender and birth date are all quoted text, so
        /// contactPK 12 and HAChildCode 1 give a row beginning (12,1,'&lt;name&gt;',... and ending
        /// with the bare fpCode.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHAChild(contactPK,HAChildCode,HAChildName,HAChildBirthPlace,HAChildNationalCode,HAChildGender,HAChildBirthDate,fpCode) values(" + contactPK.ToString() + "," + HAChildCode.ToString() + ",'" + SqlText.Escape(HAChildName) + "','" + SqlText.Escape(HAChildBirthPlace) + "','" + SqlText.Escape(HAChildNationalCode) + "','" + SqlText.Escape(HAChildGender) + "','" + SqlText.Escape(HAChildBirthDate) + "'," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row of eleven static fields: three numbers and eight text values. As with the
    /// other static classes, one caller's assignments are visible to any other until Reset.
    /// </summary>
    public class ContactsHAEducation
    {
        /// <summary>
        /// Before Reset, the eight string fields hold null and the three longs hold zero.
        /// </summary>
        static long HAEducationCode;
        static long contactPK;
        static long fpCode;
        static string HAEducationReshteh;
        static string HAEducationDegree;
        static string HAEducationGerayesh;
        static string HAEducationUniversityName;
        static string HAEducationStartDate;
        static string HAEducationEndDate;
        /// <summary>
        /// Although it may hold a numeric-looking value, this is a string and is inserted as quoted
        /// text.
        /// </summary>
        static string HAEducationMoaddel;
        static string HAEducationHasDaneshnameh;
        public static long ContactsHAEducation_HAEducationCode
        {
            get { return HAEducationCode; }
            set
            {
                HAEducationCode = value;
            }
        }
        public static long ContactsHAEducation_contactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHAEducation_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static string ContactsHAEducation_HAEducationReshteh
        {
            get { return HAEducationReshteh; }
            set
            {
                HAEducationReshteh = value;
            }
        }
        public static string ContactsHAEducation_HAEducationDegree
        {
            get { return HAEducationDegree; }
            set
            {
                HAEducationDegree = value;
            }
        }
        public static string ContactsHAEducation_HAEducationGerayesh
        {
            get { return HAEducationGerayesh; }
            set
            {
                HAEducationGerayesh = value;
            }
        }
        public static string ContactsHAEducation_HAEducationUniversityName
        {
            get { return HAEducationUniversityName; }
            set
            {
                HAEducationUniversityName = value;
            }
        }
        public static string ContactsHAEducation_HAEducationStartDate
        {
            get { return HAEducationStartDate; }
            set
            {
                HAEducationStartDate = value;
            }
        }
        public static string ContactsHAEducation_HAEducationEndDate
        {
            get { return HAEducationEndDate; }
            set
            {
                HAEducationEndDate = value;
            }
        }
        public static string ContactsHAEducation_HAEducationMoaddel
        {
            get { return HAEducationMoaddel; }
            set
            {
                HAEducationMoaddel = value;
            }
        }
        public static string ContactsHAEducation_HAEducationHasDaneshnameh
        {
            get { return HAEducationHasDaneshnameh; }
            set
            {
                HAEducationHasDaneshnameh = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all eleven fields, in a different order from their declarations; the order here
        /// has no effect because each assignment is independent.
        /// </summary>
        public static void Reset()
        {
            HAEducationCode = 0;
            HAEducationReshteh = "";
            HAEducationGerayesh = "";
            HAEducationUniversityName = "";
            HAEducationStartDate = "";
            HAEducationEndDate = "";
            HAEducationMoaddel = "";
            HAEducationHasDaneshnameh = "";
            HAEducationDegree = "";
            contactPK = 0;
            fpCode = 0;
        }
        /// <summary>
        /// The column list puts HAEducationDegree after HAEducationHasDaneshnameh rather than in
        /// declaration order, with contactPK and fpCode last. The values list mirrors that exact
        /// order, so any change must move both together. HAEducationMoaddel and
        /// HAEducationHasDaneshnameh are quoted, so a value assigned as 18.5 is stored as '18.5'.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHAEducation(HAEducationCode,HAEducationReshteh,HAEducationGerayesh,HAEducationUniversityName,HAEducationStartDate,HAEducationEndDate,HAEducationMoaddel,HAEducationHasDaneshnameh,HAEducationDegree,contactPK,fpCode) values(" + HAEducationCode.ToString() + ",'" + SqlText.Escape(HAEducationReshteh) + "','" + SqlText.Escape(HAEducationGerayesh) + "','" + SqlText.Escape(HAEducationUniversityName) + "','" + SqlText.Escape(HAEducationStartDate) + "','" + SqlText.Escape(HAEducationEndDate) + "','" + SqlText.Escape(HAEducationMoaddel) + "','" + SqlText.Escape(HAEducationHasDaneshnameh) + "','" + SqlText.Escape(HAEducationDegree) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: the code, contactPK and fpCode as numbers, and four text
    /// values. The row stays pending and shared until Insert or Reset.
    /// </summary>
    public class ContactsHAPajhoohesh
    {
        /// <summary>
        /// Longs here start at zero and strings start as null.
        /// </summary>
        static long HAPajhooheshCode;
        static long contactPK;
        static long fpCode;
        static string HAPajhooheshName;
        static string HAPajhooheshType;
        static string HAPajhooheshDate;
        static string HAPajhooheshDescription;
        public static long ContactsHAPajhoohesh_HAPajhooheshCode
        {
            get { return HAPajhooheshCode; }
            set
            {
                HAPajhooheshCode = value;
            }
        }
        public static long ContactsHAPajhoohesh_contactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHAPajhoohesh_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static string ContactsHAPajhoohesh_HAPajhooheshName
        {
            get { return HAPajhooheshName; }
            set
            {
                HAPajhooheshName = value;
            }
        }
        public static string ContactsHAPajhoohesh_HAPajhooheshType
        {
            get { return HAPajhooheshType; }
            set
            {
                HAPajhooheshType = value;
            }
        }
        public static string ContactsHAPajhoohesh_HAPajhooheshDate
        {
            get { return HAPajhooheshDate; }
            set
            {
                HAPajhooheshDate = value;
            }
        }
        public static string ContactsHAPajhoohesh_HAPajhooheshDescription
        {
            get { return HAPajhooheshDescription; }
            set
            {
                HAPajhooheshDescription = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Sets all seven fields back to zero or empty, covering every column that Insert writes.
        /// </summary>
        public static void Reset()
        {
            HAPajhooheshCode = 0;
            contactPK = 0;
            HAPajhooheshName = "";
            HAPajhooheshType = "";
            HAPajhooheshDate = "";
            HAPajhooheshDescription = "";
            fpCode = 0;
        }
        /// <summary>
        /// The code comes first, then the four escaped and quoted text values, then contactPK and
        /// fpCode. With code 4, contactPK 12 and fpCode 2, the values read
        /// (4,'&lt;name&gt;','&lt;type&gt;','&lt;date&gt;','&lt;description&gt;',12,2).
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHAPajhoohesh(HAPajhooheshCode,HAPajhooheshName,HAPajhooheshType,HAPajhooheshDate,HAPajhooheshDescription,contactPK,fpCode) values(" + HAPajhooheshCode.ToString() + ",'" + SqlText.Escape(HAPajhooheshName) + "','" + SqlText.Escape(HAPajhooheshType) + "','" + SqlText.Escape(HAPajhooheshDate) + "','" + SqlText.Escape(HAPajhooheshDescription) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row of thirteen static fields: the code, contactPK and fpCode as numbers, and ten
    /// text values. It is the widest of these staging classes, so missing an assignment between
    /// Reset and Insert is easy; any skipped column is written as '' or 0.
    /// </summary>
    public class ContactsHASavabeq
    {
        /// <summary>
        /// Longs here start at zero and the ten strings start as null until Reset.
        /// </summary>
        static long HASavabeqCode;
        static long contactPK;
        static long fpCode;
        static string HASavabeqName;
        static string HASavabeqStartDate;
        static string HASavabeqEndDate;
        static string HASavabeqSemat;
        static string HASavabeqAddress;
        static string HASavabeqTel;
        static string HASavabeqEllat;
        static string HASavabeqManagerName;
        /// <summary>
        /// Kept as a string, so a salary is stored exactly as typed and quoted, for example '1500'
        /// rather than the number 1500.
        /// </summary>
        static string HASavabeqSalary;
        static string HASavabeqDescription;
        public static long ContactsHASavabeq_HASavabeqCode
        {
            get { return HASavabeqCode; }
            set
            {
                HASavabeqCode = value;
            }
        }
        public static long ContactsHASavabeq_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHASavabeq_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqName
        {
            get { return HASavabeqName; }
            set
            {
                HASavabeqName = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqStartDate
        {
            get { return HASavabeqStartDate; }
            set
            {
                HASavabeqStartDate = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqEndDate
        {
            get { return HASavabeqEndDate; }
            set
            {
                HASavabeqEndDate = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqSemat
        {
            get { return HASavabeqSemat; }
            set
            {
                HASavabeqSemat = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqAddress
        {
            get { return HASavabeqAddress; }
            set
            {
                HASavabeqAddress = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqTel
        {
            get { return HASavabeqTel; }
            set
            {
                HASavabeqTel = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqEllat
        {
            get { return HASavabeqEllat; }
            set
            {
                HASavabeqEllat = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqManagerName
        {
            get { return HASavabeqManagerName; }
            set
            {
                HASavabeqManagerName = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqSalary
        {
            get { return HASavabeqSalary; }
            set
            {
                HASavabeqSalary = value;
            }
        }
        public static string ContactsHASavabeq_HASavabeqDescription
        {
            get { return HASavabeqDescription; }
            set
            {
                HASavabeqDescription = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Clears all thirteen fields, so each text column reverts to an empty string and each
        /// number to zero.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HASavabeqCode = 0;
            HASavabeqName = "";
            HASavabeqStartDate = "";
            HASavabeqEndDate = "";
            HASavabeqSemat = "";
            HASavabeqAddress = "";
            HASavabeqTel = "";
            HASavabeqEllat = "";
            HASavabeqManagerName = "";
            HASavabeqSalary = "";
            HASavabeqDescription = "";
            fpCode = 0;
        }
        /// <summary>
        /// After the bare code come ten quoted text values in the column-list order (name through
        /// description), then contactPK and fpCode as bare numbers. Inserting a new column anywhere
        /// in the middle means updating both the column list and the concatenation at the same
        /// index.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHASavabeq(HASavabeqCode,HASavabeqName,HASavabeqStartDate,HASavabeqEndDate,HASavabeqSemat,HASavabeqAddress,HASavabeqTel,HASavabeqEllat,HASavabeqManagerName,HASavabeqSalary,HASavabeqDescription,contactPK,fpCode) values(" + HASavabeqCode.ToString() + ",'" + SqlText.Escape(HASavabeqName) + "','" + SqlText.Escape(HASavabeqStartDate) + "','" + SqlText.Escape(HASavabeqEndDate) + "','" + SqlText.Escape(HASavabeqSemat) + "','" + SqlText.Escape(HASavabeqAddress) + "','" + SqlText.Escape(HASavabeqTel) + "','" + SqlText.Escape(HASavabeqEllat) + "','" + SqlText.Escape(HASavabeqManagerName) + "','" + SqlText.Escape(HASavabeqSalary) + "','" + SqlText.Escape(HASavabeqDescription) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: three numbers and six text values. It follows the same
    /// shared-state sequence as the other static classes.
    /// </summary>
    public class ContactsHAZamen
    {
        /// <summary>
        /// Longs here start at zero and strings start as null before any Reset.
        /// </summary>
        static long HAZamenCode;
        static long contactPK;
        static long fpCode;
        static string HAZamenName;
        static string HAZamenTel;
        static string HAZamenDescription;
        static string HAZamenAddress;
        static string HAZamenNationalCode;
        static string HAZamenMadrak;
        public static long ContactsHAZamen_HAZamenCode
        {
            get { return HAZamenCode; }
            set
            {
                HAZamenCode = value;
            }
        }
        public static long ContactsHAZamen_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHAZamen_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static string ContactsHAZamen_HAZamenName
        {
            get { return HAZamenName; }
            set
            {
                HAZamenName = value;
            }
        }
        public static string ContactsHAZamen_HAZamenTel
        {
            get { return HAZamenTel; }
            set
            {
                HAZamenTel = value;
            }
        }
        public static string ContactsHAZamen_HAZamenDescription
        {
            get { return HAZamenDescription; }
            set
            {
                HAZamenDescription = value;
            }
        }
        public static string ContactsHAZamen_HAZamenAddress
        {
            get { return HAZamenAddress; }
            set
            {
                HAZamenAddress = value;
            }
        }
        public static string ContactsHAZamen_HAZamenNationalCode
        {
            get { return HAZamenNationalCode; }
            set
            {
                HAZamenNationalCode = value;
            }
        }
        public static string ContactsHAZamen_HAZamenMadrak
        {
            get { return HAZamenMadrak; }
            set
            {
                HAZamenMadrak = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all nine fields, so an Insert right after it writes a row of zeros and empty
        /// strings.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HAZamenCode = 0;
            HAZamenName = "";
            HAZamenTel = "";
            HAZamenDescription = "";
            HAZamenAddress = "";
            HAZamenNationalCode = "";
            HAZamenMadrak = "";
            fpCode = 0;
        }
        /// <summary>
        /// The code leads, followed by six escaped and quoted text values from name through madrak,
        /// with contactPK and fpCode last. The national code is text, so leading zeros in it reach
        /// the table intact instead of being dropped as they would be if it were a number.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHAZamen(HAZamenCode,HAZamenName,HAZamenTel,HAZamenDescription,HAZamenAddress,HAZamenNationalCode,HAZamenMadrak,contactPK,fpCode) values(" + HAZamenCode.ToString() + ",'" + SqlText.Escape(HAZamenName) + "','" + SqlText.Escape(HAZamenTel) + "','" + SqlText.Escape(HAZamenDescription) + "','" + SqlText.Escape(HAZamenAddress) + "','" + SqlText.Escape(HAZamenNationalCode) + "','" + SqlText.Escape(HAZamenMadrak) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: contactPK, fpCode and a code as numbers, plus seven text
    /// values such as address, URL and email.
    /// </summary>
    public class ContactsHONamayandegi
    {
        /// <summary>
        /// Longs here start at zero and strings start as null.
        /// </summary>
        static long contactPK;
        static long fpCode;
        static long HONamayandegiCode;
        static string HONamayandegiName;
        static string HONamayandegiAddress;
        static string HONamayandegiTel;
        static string HONamayandegiURL;
        static string HONamayandegiFax;
        static string HONamayandegiManagerName;
        static string HONamayandegiEmail;
        public static long ContactsHONamayandegi_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHONamayandegi_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static long ContactsHONamayandegi_HONamayandegiCode
        {
            get { return HONamayandegiCode; }
            set
            {
                HONamayandegiCode = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiName
        {
            get { return HONamayandegiName; }
            set
            {
                HONamayandegiName = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiAddress
        {
            get { return HONamayandegiAddress; }
            set
            {
                HONamayandegiAddress = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiTel
        {
            get { return HONamayandegiTel; }
            set
            {
                HONamayandegiTel = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiURL
        {
            get { return HONamayandegiURL; }
            set
            {
                HONamayandegiURL = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiFax
        {
            get { return HONamayandegiFax; }
            set
            {
                HONamayandegiFax = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiManagerName
        {
            get { return HONamayandegiManagerName; }
            set
            {
                HONamayandegiManagerName = value;
            }
        }
        public static string ContactsHONamayandegi_HONamayandegiEmail
        {
            get { return HONamayandegiEmail; }
            set
            {
                HONamayandegiEmail = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all ten fields, numbers to zero and text to empty strings.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HONamayandegiCode = 0;
            HONamayandegiName = "";
            HONamayandegiAddress = "";
            HONamayandegiTel = "";
            HONamayandegiURL = "";
            HONamayandegiFax = "";
            HONamayandegiManagerName = "";
            HONamayandegiEmail = "";
            fpCode = 0;
        }
        /// <summary>
        /// The code comes first, then seven quoted text values in the column-list order (name,
        /// address, tel, URL, fax, manager name, email), then contactPK and fpCode. Telephone and
        /// fax are strings, so separators or leading zeros in them are kept.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHONamayandegi(HONamayandegiCode,HONamayandegiName,HONamayandegiAddress,HONamayandegiTel,HONamayandegiURL,HONamayandegiFax,HONamayandegiManagerName,HONamayandegiEmail,contactPK,fpCode) values(" + HONamayandegiCode.ToString() + ",'" + SqlText.Escape(HONamayandegiName) + "','" + SqlText.Escape(HONamayandegiAddress) + "','" + SqlText.Escape(HONamayandegiTel) + "','" + SqlText.Escape(HONamayandegiURL) + "','" + SqlText.Escape(HONamayandegiFax) + "','" + SqlText.Escape(HONamayandegiManagerName) + "','" + SqlText.Escape(HONamayandegiEmail) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: three numbers and six text values. The row is shared across
    /// the process until Insert runs.
    /// </summary>
    public class ContactsHOProjects
    {
        /// <summary>
        /// Longs here start at zero and strings start as null until Reset or a setter runs.
        /// </summary>
        static long contactPK;
        static long fpCode;
        static long HOProjectCode;
        static string HOProjectName;
        static string HOProjectType;
        static string HOProjectKarfarmaName;
        static string HOProjectDescription;
        static string HOProjectStartDate;
        static string HOProjectEndDate;
        public static long ContactsHOProjects_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHOProjects_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static long ContactsHOProjects_HOProjectCode
        {
            get { return HOProjectCode; }
            set
            {
                HOProjectCode = value;
            }
        }
        public static string ContactsHOProjects_HOProjectName
        {
            get { return HOProjectName; }
            set
            {
                HOProjectName = value;
            }
        }
        public static string ContactsHOProjects_HOProjectType
        {
            get { return HOProjectType; }
            set
            {
                HOProjectType = value;
            }
        }
        public static string ContactsHOProjects_HOProjectKarfarmaName
        {
            get { return HOProjectKarfarmaName; }
            set
            {
                HOProjectKarfarmaName = value;
            }
        }
        public static string ContactsHOProjects_HOProjectDescription
        {
            get { return HOProjectDescription; }
            set
            {
                HOProjectDescription = value;
            }
        }
        public static string ContactsHOProjects_HOProjectStartDate
        {
            get { return HOProjectStartDate; }
            set
            {
                HOProjectStartDate = value;
            }
        }
        public static string ContactsHOProjects_HOProjectEndDate
        {
            get { return HOProjectEndDate; }
            set
            {
                HOProjectEndDate = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all nine fields, so nothing from the previous project row remains.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HOProjectCode = 0;
            HOProjectName = "";
            HOProjectType = "";
            HOProjectKarfarmaName = "";
            HOProjectDescription = "";
            HOProjectStartDate = "";
            HOProjectEndDate = "";
            fpCode = 0;
        }
        /// <summary>
        /// The code leads, followed by six quoted text values from name through end date, then
        /// contactPK and fpCode bare. Start and end dates are stored as the strings the caller
        /// assigned, with no parsing.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHOProjects(HOProjectCode,HOProjectName,HOProjectType,HOProjectKarfarmaName,HOProjectDescription,HOProjectStartDate,HOProjectEndDate,contactPK,fpCode) values(" + HOProjectCode.ToString() + ",'" + SqlText.Escape(HOProjectName) + "','" + SqlText.Escape(HOProjectType) + "','" + SqlText.Escape(HOProjectKarfarmaName) + "','" + SqlText.Escape(HOProjectDescription) + "','" + SqlText.Escape(HOProjectStartDate) + "','" + SqlText.Escape(HOProjectEndDate) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

    /// <summary>
    /// Stages one row in static fields: contactPK, fpCode and a code as numbers, plus seven text
    /// values that include two separate addresses.
    /// </summary>
    public class ContactsHOTolidi
    {
        /// <summary>
        /// Longs here start at zero and strings start as null.
        /// </summary>
        static long contactPK;
        static long fpCode;
        static long HOTolidiCode;
        static string HOTolidiName;
        static string HOTolidiOfficeAddress;
        static string HOTolidiKargahAddress;
        static string HOTolidiTel;
        static string HOTolidiFax;
        static string HOTolidiManagerName;
        static string HOTolidiEmail;
        public static long ContactsHOTolidi_ContactPK
        {
            get { return contactPK; }
            set
            {
                contactPK = value;
            }
        }
        public static long ContactsHOTolidi_fpCode
        {
            get { return fpCode; }
            set
            {
                fpCode = value;
            }
        }
        public static long ContactsHOTolidi_HOTolidiCode
        {
            get { return HOTolidiCode; }
            set
            {
                HOTolidiCode = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiName
        {
            get { return HOTolidiName; }
            set
            {
                HOTolidiName = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiOfficeAddress
        {
            get { return HOTolidiOfficeAddress; }
            set
            {
                HOTolidiOfficeAddress = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiKargahAddress
        {
            get { return HOTolidiKargahAddress; }
            set
            {
                HOTolidiKargahAddress = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiTel
        {
            get { return HOTolidiTel; }
            set
            {
                HOTolidiTel = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiFax
        {
            get { return HOTolidiFax; }
            set
            {
                HOTolidiFax = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiManagerName
        {
            get { return HOTolidiManagerName; }
            set
            {
                HOTolidiManagerName = value;
            }
        }
        public static string ContactsHOTolidi_HOTolidiEmail
        {
            get { return HOTolidiEmail; }
            set
            {
                HOTolidiEmail = value;
            }
        }
        public static void Validate()
        {
        }
        /// <summary>
        /// Resets all ten fields, numbers to zero and strings to empty.
        /// </summary>
        public static void Reset()
        {
            contactPK = 0;
            HOTolidiCode = 0;
            HOTolidiName = "";
            HOTolidiOfficeAddress = "";
            HOTolidiKargahAddress = "";
            HOTolidiTel = "";
            HOTolidiFax = "";
            HOTolidiManagerName = "";
            HOTolidiEmail = "";
            fpCode = 0;
        }
        /// <summary>
        /// The code comes first, then seven quoted text values with the office address before the
        /// kargah address, then contactPK and fpCode. Swapping those two in only one of the lists
        /// would store each address under the other's column.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsHOTolidi(HOTolidiCode,HOTolidiName,HOTolidiOfficeAddress,HOTolidiKargahAddress,HOTolidiTel,HOTolidiFax,HOTolidiManagerName,HOTolidiEmail,contactPK,fpCode) values(" + HOTolidiCode.ToString() + ",'" + SqlText.Escape(HOTolidiName) + "','" + SqlText.Escape(HOTolidiOfficeAddress) + "','" + SqlText.Escape(HOTolidiKargahAddress) + "','" + SqlText.Escape(HOTolidiTel) + "','" + SqlText.Escape(HOTolidiFax) + "','" + SqlText.Escape(HOTolidiManagerName) + "','" + SqlText.Escape(HOTolidiEmail) + "'," + contactPK.ToString() + "," + fpCode.ToString() + ")");
        }
    }

}
