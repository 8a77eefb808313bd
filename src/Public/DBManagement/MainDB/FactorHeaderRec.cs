/*
 * Holds one pending FactorHeaderRec row in static fields, so there is a single record per process
 * that every caller reads and writes through the properties. A caller is expected to call Reset,
 * assign the fields it needs, and then call Insert, which concatenates all fields into one insert
 * statement and sends it to MainAction.PublicIUD. Reset and Insert both cover every field, so a
 * field added to the class has to be added to the declarations, a property, Reset and Insert. Text
 * goes through Sql before being quoted, and numbers are written bare.
 */
using System;
using System.Globalization;

namespace Public.DBManagement.MainDB {
    /// <summary>
    /// Nothing in the class clears the fields after Insert, so values left from one record carry
    /// into the next unless Reset runs or each setter is called again.
    /// </summary>
    public class FactorHeaderRec {
        static long fpCode;

        #region Properties, Functions and Procedures
        /// <summary>
        /// The properties from here through FACTORHEADER_PanevisText carry the FACTORHEADER_ prefix
        /// instead of FactorHeaderRec_. They work the same way, and their fields are the last
        /// columns of the insert list.
        /// </summary>
        public static string FACTORHEADER_relatedFactor {
            get {
                return relatedFactor;
            }

            set {
                relatedFactor = value;
            }
        }

        /// <summary>
        /// A text field that Insert quotes through Sql; Reset makes it an empty string, so an unset
        /// value inserts as ''.
        /// </summary>
        public static string FACTORHEADER_tempTaxID {
            get {
                return tempTaxID;
            }

            set {
                tempTaxID = value;
            }
        }

        /// <summary>
        /// Backs the field named Lock, a long written bare into the Lock column just before
        /// tempTaxID and relatedFactor in the insert list.
        /// </summary>
        public static long FACTORHEADER_Lock {
            get {
                return Lock;
            }

            set {
                Lock = value;
            }
        }

        /// <summary>
        /// A text field placed between defDepo and Lock in the insert values and quoted like every
        /// other string field.
        /// </summary>
        public static string FACTORHEADER_lasttaxStatus {
            get {
                return lasttaxStatus;
            }

            set {
                lasttaxStatus = value;
            }
        }

        /// <summary>
        /// defDepo and active are longs written bare; Reset sets both to 0, so a record inserted
        /// without setting them writes 0 for each.
        /// </summary>
        public static long FACTORHEADER_defDepo {
            get {
                return defDepo;
            }

            set {
                defDepo = value;
            }
        }

        public static long FACTORHEADER_active {
            get {
                return active;
            }

            set {
                active = value;
            }
        }

        /// <summary>
        /// The property name differs in case from its field panevisPK; the column written is
        /// panevisPK, directly before panevisText.
        /// </summary>
        public static long FACTORHEADER_PanevisPK {
            get {
                return panevisPK;
            }

            set {
                panevisPK = value;
            }
        }

        public static string FACTORHEADER_PanevisText {
            get {
                return panevisText;
            }

            set {
                panevisText = value;
            }
        }

        /// <summary>
        /// exPK, webSiteFactorPK and exType are inserted together in the order webSiteFactorPK,
        /// exType, exPK, with only exType quoted.
        /// </summary>
        public static long FactorHeaderRec_exPK {
            get {
                return exPK;
            }

            set {
                exPK = value;
            }
        }

        public static long FactorHeaderRec_webSiteFactorPK {
            get {
                return webSiteFactorPK;
            }

            set {
                webSiteFactorPK = value;
            }
        }

        public static string FactorHeaderRec_exType {
            get {
                return exType;
            }

            set {
                exType = value;
            }
        }

        /// <summary>
        /// Dates in this class are plain strings with no parsing or format check, so Insert writes
        /// whatever text was set, inside quotes.
        /// </summary>
        public static string FactorHeaderRec_tasviyehDate {
            get {
                return tasviyehDate;
            }

            set {
                tasviyehDate = value;
            }
        }

        public static string FactorHeaderRec_shenavar {
            get {
                return shenavar;
            }

            set {
                shenavar = value;
            }
        }

        /// <summary>
        /// A long written bare; after Reset it is 0.
        /// </summary>
        public static long FactorHeaderRec_projectPK {
            get {
                return projectPK;
            }

            set {
                projectPK = value;
            }
        }

        public static string FactorHeaderRec_darkhastNo {
            get {
                return darkhastNo;
            }

            set {
                darkhastNo = value;
            }
        }

        /// <summary>
        /// takhfifat is text and quoted, unlike the numeric takhfifTypeAll and takhfifPriceAll,
        /// which are written bare.
        /// </summary>
        public static string FactorHeaderRec_takhfifat {
            get {
                return takhfifat;
            }

            set {
                takhfifat = value;
            }
        }

        /// <summary>
        /// fpCode is the first column of the insert and is written bare.
        /// </summary>
        public static long FactorHeaderRec_fpCode {
            get {
                return fpCode;
            }

            set {
                fpCode = value;
            }
        }

        /// <summary>
        /// code and customerPK follow fpCode as the second and third values, both written as bare
        /// longs.
        /// </summary>
        public static long FactorHeaderRec_code {
            get {
                return code;
            }

            set {
                code = value;
            }
        }

        public static long FactorHeaderRec_customerPK {
            get {
                return customerPK;
            }

            set {
                customerPK = value;
            }
        }

        public static string FactorHeaderRec_date {
            get {
                return date;
            }

            set {
                date = value;
            }
        }

        /// <summary>
        /// factorType is a string, so a value such as 1 is written as '1', not as a number.
        /// </summary>
        public static string FactorHeaderRec_factorType {
            get {
                return factorType;
            }

            set {
                factorType = value;
            }
        }

        public static string FactorHeaderRec_description {
            get {
                return description;
            }

            set {
                description = value;
            }
        }

        /// <summary>
        /// A long written bare between description and takhfifPriceAll.
        /// </summary>
        public static long FactorHeaderRec_takhfifTypeAll {
            get {
                return takhfifTypeAll;
            }

            set {
                takhfifTypeAll = value;
            }
        }

        /// <summary>
        /// Double values go into the insert text with no quotes, written with the invariant culture,
        /// so the decimal point is a dot whatever the thread's culture.
        /// </summary>
        public static double FactorHeaderRec_takhfifPriceAll {
            get {
                return takhfifPriceAll;
            }

            set {
                takhfifPriceAll = value;
            }
        }

        /// <summary>
        /// afTypeAll is a long written bare between takhfifPriceAll and afPercent.
        /// </summary>
        public static long FactorHeaderRec_afTypeAll {
            get {
                return afTypeAll;
            }

            set {
                afTypeAll = value;
            }
        }

        /// <summary>
        /// afPercent and afPrice are doubles; 9.5 is written 9.5 under any thread culture, whereas
        /// a culture with a comma separator would produce 9,5, which the value list would read as
        /// two values.
        /// </summary>
        public static double FactorHeaderRec_afPercent {
            get {
                return afPercent;
            }

            set {
                afPercent = value;
            }
        }

        public static double FactorHeaderRec_afPrice {
            get {
                return afPrice;
            }

            set {
                afPrice = value;
            }
        }

        /// <summary>
        /// time is text like date and is quoted; no check ties it to date.
        /// </summary>
        public static string FactorHeaderRec_time {
            get {
                return time;
            }

            set {
                time = value;
            }
        }

        /// <summary>
        /// Stored and quoted as text, so Insert writes the exact characters set, leading zeros
        /// included; the same holds for eqtesadiCode, tel and baseCode.
        /// </summary>
        public static string FactorHeaderRec_nationalCode {
            get {
                return nationalCode;
            }

            set {
                nationalCode = value;
            }
        }

        public static string FactorHeaderRec_eqtesadiCode {
            get {
                return eqtesadiCode;
            }

            set {
                eqtesadiCode = value;
            }
        }

        /// <summary>
        /// address may hold any text; a quote inside it, as in it's, reaches the statement as
        /// it''s.
        /// </summary>
        public static string FactorHeaderRec_address {
            get {
                return address;
            }

            set {
                address = value;
            }
        }

        public static string FactorHeaderRec_tel {
            get {
                return tel;
            }

            set {
                tel = value;
            }
        }

        public static string FactorHeaderRec_baseCode {
            get {
                return baseCode;
            }

            set {
                baseCode = value;
            }
        }

        /// <summary>
        /// hamlPrice and servicePrice are doubles written with the invariant culture; for example,
        /// 1500.75 stays 1500.75.
        /// </summary>
        public static double FactorHeaderRec_hamlPrice {
            get {
                return hamlPrice;
            }

            set {
                hamlPrice = value;
            }
        }

        public static double FactorHeaderRec_servicePrice {
            get {
                return servicePrice;
            }

            set {
                servicePrice = value;
            }
        }

        /// <summary>
        /// dailyCode is a long written bare after servicePrice.
        /// </summary>
        public static long FactorHeaderRec_dailyCode {
            get {
                return dailyCode;
            }

            set {
                dailyCode = value;
            }
        }

        /// <summary>
        /// ashkhasName is text, quoted, between dailyCode and carReceptionPK.
        /// </summary>
        public static string FactorHeaderRec_ashkhasName {
            get {
                return ashkhasName;
            }

            set {
                ashkhasName = value;
            }
        }

        /// <summary>
        /// A long written bare; after Reset it is 0.
        /// </summary>
        public static long FactorHeaderRec_carReceptionPK {
            get {
                return carReceptionPK;
            }

            set {
                carReceptionPK = value;
            }
        }

        /// <summary>
        /// hazinehPrice and hazinehValue are doubles, hazinehType is a long and hazinehDescription
        /// is a string; they occupy four adjacent columns in that order.
        /// </summary>
        public static double FactorHeaderRec_hazinehPrice {
            get {
                return hazinehPrice;
            }

            set {
                hazinehPrice = value;
            }
        }

        public static double FactorHeaderRec_hazinehValue {
            get {
                return hazinehValue;
            }

            set {
                hazinehValue = value;
            }
        }

        public static long FactorHeaderRec_hazinehType {
            get {
                return hazinehType;
            }

            set {
                hazinehType = value;
            }
        }

        public static string FactorHeaderRec_hazinehDescription {
            get {
                return hazinehDescription;
            }

            set {
                hazinehDescription = value;
            }
        }

        /// <summary>
        /// userPK and userName are separate fields; nothing here keeps them in step, and userName
        /// is inserted much later, after hnZaribSood.
        /// </summary>
        public static long FactorHeaderRec_userPK {
            get {
                return userPK;
            }

            set {
                userPK = value;
            }
        }

        /// <summary>
        /// motoriName and motoriTel are quoted text; motoriPardakht, which follows them, is a long
        /// written bare.
        /// </summary>
        public static string FactorHeaderRec_motoriName {
            get {
                return motoriName;
            }

            set {
                motoriName = value;
            }
        }

        public static string FactorHeaderRec_motoriTel {
            get {
                return motoriTel;
            }

            set {
                motoriTel = value;
            }
        }

        public static long FactorHeaderRec_motoriPardakht {
            get {
                return motoriPardakht;
            }

            set {
                motoriPardakht = value;
            }
        }

        /// <summary>
        /// createdDate, editedDate, edited and created are all strings set by the caller; nothing
        /// in this class fills them, so after Reset they insert as ''.
        /// </summary>
        public static string FactorHeaderRec_createdDate {
            get {
                return createdDate;
            }

            set {
                createdDate = value;
            }
        }

        public static string FactorHeaderRec_editedDate {
            get {
                return editedDate;
            }

            set {
                editedDate = value;
            }
        }

        public static string FactorHeaderRec_edited {
            get {
                return edited;
            }

            set {
                edited = value;
            }
        }

        public static string FactorHeaderRec_created {
            get {
                return created;
            }

            set {
                created = value;
            }
        }

        /// <summary>
        /// pkRef is a long written bare between created and iudDate.
        /// </summary>
        public static long FactorHeaderRec_pkRef {
            get {
                return pkRef;
            }

            set {
                pkRef = value;
            }
        }

        /// <summary>
        /// iudDate, iudTime and iudState are quoted strings, and iudUser, the fourth of this group,
        /// is a bare long.
        /// </summary>
        public static string FactorHeaderRec_iudDate {
            get {
                return iudDate;
            }

            set {
                iudDate = value;
            }
        }

        public static string FactorHeaderRec_iudTime {
            get {
                return iudTime;
            }

            set {
                iudTime = value;
            }
        }

        public static string FactorHeaderRec_iudState {
            get {
                return iudState;
            }

            set {
                iudState = value;
            }
        }

        public static long FactorHeaderRec_iudUser {
            get {
                return iudUser;
            }

            set {
                iudUser = value;
            }
        }

        /// <summary>
        /// customerName is stored alongside customerPK; Insert writes both, and nothing here checks
        /// that they agree.
        /// </summary>
        public static string FactorHeaderRec_customerName {
            get {
                return customerName;
            }

            set {
                customerName = value;
            }
        }

        /// <summary>
        /// isZayeatHazineh and the zayeat fields are all longs, written bare in the order
        /// isZayeatHazineh, zayeatKol, zayeatMoeen, then zayeatTafsili1 to zayeatTafsili4.
        /// </summary>
        public static long FactorHeaderRec_isZayeatHazineh {
            get {
                return isZayeatHazineh;
            }

            set {
                isZayeatHazineh = value;
            }
        }

        public static long FactorHeaderRec_zayeatKol {
            get {
                return zayeatKol;
            }

            set {
                zayeatKol = value;
            }
        }

        /// <summary>
        /// userName is declared among the zayeat properties but inserted after hnZaribSood.
        /// </summary>
        public static string FactorHeaderRec_userName {
            get {
                return userName;
            }

            set {
                userName = value;
            }
        }

        public static long FactorHeaderRec_zayeatMoeen {
            get {
                return zayeatMoeen;
            }

            set {
                zayeatMoeen = value;
            }
        }

        public static long FactorHeaderRec_zayeatTafsili1 {
            get {
                return zayeatTafsili1;
            }

            set {
                zayeatTafsili1 = value;
            }
        }

        public static long FactorHeaderRec_zayeatTafsili2 {
            get {
                return zayeatTafsili2;
            }

            set {
                zayeatTafsili2 = value;
            }
        }

        public static long FactorHeaderRec_zayeatTafsili3 {
            get {
                return zayeatTafsili3;
            }

            set {
                zayeatTafsili3 = value;
            }
        }

        public static long FactorHeaderRec_zayeatTafsili4 {
            get {
                return zayeatTafsili4;
            }

            set {
                zayeatTafsili4 = value;
            }
        }

        /// <summary>
        /// projectName is text and is inserted right after zayeatTafsili4, far from projectPK.
        /// </summary>
        public static string FactorHeaderRec_projectName {
            get {
                return projectName;
            }

            set {
                projectName = value;
            }
        }

        /// <summary>
        /// noorPardazi and hamlNasb are doubles written with the invariant culture; Reset sets them
        /// to 0.
        /// </summary>
        public static double FactorHeaderRec_noorPardazi {
            get {
                return noorPardazi;
            }

            set {
                noorPardazi = value;
            }
        }

        public static double FactorHeaderRec_hamlNasb {
            get {
                return hamlNasb;
            }

            set {
                hamlNasb = value;
            }
        }

        /// <summary>
        /// information through taeed are quoted strings inserted in a row in the order information,
        /// pardakht, tahvil, taahod, zemanat, pishFactorCode, subject, mPerson, tahiyeh, taeed.
        /// </summary>
        public static string FactorHeaderRec_information {
            get {
                return information;
            }

            set {
                information = value;
            }
        }

        public static string FactorHeaderRec_pardakht {
            get {
                return pardakht;
            }

            set {
                pardakht = value;
            }
        }

        public static string FactorHeaderRec_tahvil {
            get {
                return tahvil;
            }

            set {
                tahvil = value;
            }
        }

        public static string FactorHeaderRec_taahod {
            get {
                return taahod;
            }

            set {
                taahod = value;
            }
        }

        public static string FactorHeaderRec_zemanat {
            get {
                return zemanat;
            }

            set {
                zemanat = value;
            }
        }

        /// <summary>
        /// pishFactorCode is a string, so a numeric code set here is quoted and kept as typed.
        /// </summary>
        public static string FactorHeaderRec_pishFactorCode {
            get {
                return pishFactorCode;
            }

            set {
                pishFactorCode = value;
            }
        }

        public static string FactorHeaderRec_subject {
            get {
                return subject;
            }

            set {
                subject = value;
            }
        }

        public static string FactorHeaderRec_mPerson {
            get {
                return mPerson;
            }

            set {
                mPerson = value;
            }
        }

        public static string FactorHeaderRec_tahiyeh {
            get {
                return tahiyeh;
            }

            set {
                tahiyeh = value;
            }
        }

        public static string FactorHeaderRec_taeed {
            get {
                return taeed;
            }

            set {
                taeed = value;
            }
        }

        /// <summary>
        /// poosheshSazeh and parcheType are the last two strings before the run of doubles that
        /// starts with noorPardaziB.
        /// </summary>
        public static string FactorHeaderRec_poosheshSazeh {
            get {
                return poosheshSazeh;
            }

            set {
                poosheshSazeh = value;
            }
        }

        public static string FactorHeaderRec_parcheType {
            get {
                return parcheType;
            }

            set {
                parcheType = value;
            }
        }

        /// <summary>
        /// noorPardaziB is a separate double from noorPardazi and comes much later in the insert
        /// list, just before hnPerson.
        /// </summary>
        public static double FactorHeaderRec_noorPardaziB {
            get {
                return noorPardaziB;
            }

            set {
                noorPardaziB = value;
            }
        }

        /// <summary>
        /// The hn fields are doubles inserted in the order hnPerson, hnDay, hnSalary, hnFood,
        /// hnTransport, hnJarsaqil, hnBar, hnOther, hnZaribSood; nothing here computes one from the
        /// others.
        /// </summary>
        public static double FactorHeaderRec_hnPerson {
            get {
                return hnPerson;
            }

            set {
                hnPerson = value;
            }
        }

        public static double FactorHeaderRec_hnDay {
            get {
                return hnDay;
            }

            set {
                hnDay = value;
            }
        }

        public static double FactorHeaderRec_hnSalary {
            get {
                return hnSalary;
            }

            set {
                hnSalary = value;
            }
        }

        public static double FactorHeaderRec_hnFood {
            get {
                return hnFood;
            }

            set {
                hnFood = value;
            }
        }

        public static double FactorHeaderRec_hnTransport {
            get {
                return hnTransport;
            }

            set {
                hnTransport = value;
            }
        }

        public static double FactorHeaderRec_hnJarsaqil {
            get {
                return hnJarsaqil;
            }

            set {
                hnJarsaqil = value;
            }
        }

        public static double FactorHeaderRec_hnBar {
            get {
                return hnBar;
            }

            set {
                hnBar = value;
            }
        }

        public static double FactorHeaderRec_hnOther {
            get {
                return hnOther;
            }

            set {
                hnOther = value;
            }
        }

        public static double FactorHeaderRec_hnZaribSood {
            get {
                return hnZaribSood;
            }

            set {
                hnZaribSood = value;
            }
        }

        /// <summary>
        /// darkhastCode is a long written bare, whereas darkhastNo is a string and is quoted.
        /// </summary>
        public static long FactorHeaderRec_darkhastCode {
            get {
                return darkhastCode;
            }

            set {
                darkhastCode = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Puts every field back to 0 or an empty string, so after Reset an Insert writes 0 for
        /// each numeric value and '' for each text value; skipping it leaves the previous record's
        /// values in place.
        /// </summary>
        public static void Reset() {
            fpCode = 0;
            code = 0;
            customerPK = 0;
            date = "";
            factorType = "";
            description = "";
            takhfifTypeAll = 0;
            takhfifPriceAll = 0;
            afTypeAll = 0;
            afPercent = 0;
            afPrice = 0;
            time = "";
            nationalCode = "";
            eqtesadiCode = "";
            address = "";
            tel = "";
            baseCode = "";
            hamlPrice = 0;
            servicePrice = 0;
            dailyCode = 0;
            ashkhasName = "";
            carReceptionPK = 0;
            hazinehPrice = 0;
            hazinehValue = 0;
            hazinehType = 0;
            hazinehDescription = "";
            userPK = 0;
            motoriName = "";
            motoriTel = "";
            motoriPardakht = 0;
            createdDate = "";
            editedDate = "";
            edited = "";
            created = "";
            pkRef = 0;
            iudDate = "";
            iudTime = "";
            iudState = "";
            iudUser = 0;
            customerName = "";
            isZayeatHazineh = 0;
            zayeatKol = 0;
            zayeatMoeen = 0;
            zayeatTafsili1 = 0;
            zayeatTafsili2 = 0;
            zayeatTafsili3 = 0;
            zayeatTafsili4 = 0;
            projectName = "";
            noorPardazi = 0;
            hamlNasb = 0;
            information = "";
            pardakht = "";
            tahvil = "";
            taahod = "";
            zemanat = "";
            pishFactorCode = "";
            subject = "";
            mPerson = "";
            tahiyeh = "";
            taeed = "";
            poosheshSazeh = "";
            parcheType = "";
            noorPardaziB = 0;
            hnPerson = 0;
            hnDay = 0;
            hnSalary = 0;
            hnFood = 0;
            hnTransport = 0;
            hnJarsaqil = 0;
            hnBar = 0;
            hnOther = 0;
            hnZaribSood = 0;
            userName = "";

            // The fields reset from here on are exactly the ones the insert list places after
            // userName, in the same order.
            darkhastCode = 0;
            takhfifat = "";
            projectPK = 0;
            darkhastNo = "";
            shenavar = "";
            tasviyehDate = "";

            webSiteFactorPK = 0;
            exType = "";
            exPK = 0;

            panevisPK = 0;
            panevisText = "";

            active = 0;
            defDepo = 0;

            lasttaxStatus = "";

            // Lock is a long, so it resets to 0 like the other numeric fields.
            Lock = 0;

            tempTaxID = "";

            relatedFactor = "";
        }

        /// <summary>
        /// Doubles every single quote and maps null to an empty string; for example, a'b becomes
        /// a''b, so the text stays inside its quotes.
        /// </summary>
        static string Sql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one insert statement and passes it to MainAction.PublicIUD. Columns and values
        /// match only by position, so a new field must go into the column list and the value list
        /// at the same index. String fields are quoted and passed through Sql. Numeric fields are
        /// written bare, the doubles with the invariant culture, so a numeric field is never quoted
        /// and a string field is never left unquoted. The column named projectPk takes the projectPK field.
        /// </summary>
        public static void Insert(string ConnectionString) {
            // Example: after Reset with fpCode 5, code 12 and date set to a'b, the values begin
            // (5,12,0,'a''b','','',0,0,0,0,0,'' and every later value is 0 or ''.
            MainAction.PublicIUD("insert into FactorHeaderRec(fpCode,code,customerPK,date,factorType,description,takhfifTypeAll,takhfifPriceAll,afTypeAll,afPercent,afPrice,time,nationalCode,eqtesadiCode,address,tel,baseCode,hamlPrice,servicePrice,dailyCode,ashkhasName,carReceptionPK,hazinehPrice,hazinehValue,hazinehType,hazinehDescription,userPK,motoriName,motoriTel,motoriPardakht,createdDate,editedDate,edited,created,pkRef,iudDate,iudTime,iudState,iudUser,customerName,isZayeatHazineh,zayeatKol,zayeatMoeen,zayeatTafsili1,zayeatTafsili2,zayeatTafsili3,zayeatTafsili4,projectName,noorPardazi,hamlNasb,information,pardakht,tahvil,taahod,zemanat,pishFactorCode,subject,mPerson,tahiyeh,taeed,poosheshSazeh,parcheType,noorPardaziB,hnPerson,hnDay,hnSalary,hnFood,hnTransport,hnJarsaqil,hnBar,hnOther,hnZaribSood,userName,darkhastCode,takhfifat,projectPk,darkhastNo,shenavar,tasviyehDate,webSiteFactorPK,exType,exPK,panevisPK,panevisText,active,defDepo,lasttaxStatus,Lock,tempTaxID,relatedFactor) values(" + fpCode + "," + code + "," + customerPK + ",'" + Sql(date) + "','" + Sql(factorType) + "','" + Sql(description) + "'," + takhfifTypeAll + "," + takhfifPriceAll.ToString(CultureInfo.InvariantCulture) + "," + afTypeAll + "," + afPercent.ToString(CultureInfo.InvariantCulture) + "," + afPrice.ToString(CultureInfo.InvariantCulture) + ",'" + Sql(time) + "','" + Sql(nationalCode) + "','" + Sql(eqtesadiCode) + "','" + Sql(address) + "','" + Sql(tel) + "','" + Sql(baseCode) + "'," + hamlPrice.ToString(CultureInfo.InvariantCulture) + "," + servicePrice.ToString(CultureInfo.InvariantCulture) + "," + dailyCode + ",'" + Sql(ashkhasName) + "'," + carReceptionPK + "," + hazinehPrice.ToString(CultureInfo.InvariantCulture) + "," + hazinehValue.ToString(CultureInfo.InvariantCulture) + "," + hazinehType + ",'" + Sql(hazinehDescription) + "'," + userPK + ",'" + Sql(motoriName) + "','" + Sql(motoriTel) + "'," + motoriPardakht + ",'" + Sql(createdDate) + "','" + Sql(editedDate) + "','" + Sql(edited) + "','" + Sql(created) + "'," + pkRef + ",'" + Sql(iudDate) + "','" + Sql(iudTime) + "','" + Sql(iudState) + "'," + iudUser + ",'" + Sql(customerName) + "'," + isZayeatHazineh + "," + zayeatKol + "," + zayeatMoeen + "," + zayeatTafsili1 + "," + zayeatTafsili2 + "," + zayeatTafsili3 + "," + zayeatTafsili4 + ",'" + Sql(projectName) + "'," + noorPardazi.ToString(CultureInfo.InvariantCulture) + "," + hamlNasb.ToString(CultureInfo.InvariantCulture) + ",'" + Sql(information) + "','" + Sql(pardakht) + "','" + Sql(tahvil) + "','" + Sql(taahod) + "','" + Sql(zemanat) + "','" + Sql(pishFactorCode) + "','" + Sql(subject) + "','" + Sql(mPerson) + "','" + Sql(tahiyeh) + "','" + Sql(taeed) + "','" + Sql(poosheshSazeh) + "','" + Sql(parcheType) + "'," + noorPardaziB.ToString(CultureInfo.InvariantCulture) + "," + hnPerson.ToString(CultureInfo.InvariantCulture) + "," + hnDay.ToString(CultureInfo.InvariantCulture) + "," + hnSalary.ToString(CultureInfo.InvariantCulture) + "," + hnFood.ToString(CultureInfo.InvariantCulture) + "," + hnTransport.ToString(CultureInfo.InvariantCulture) + "," + hnJarsaqil.ToString(CultureInfo.InvariantCulture) + "," + hnBar.ToString(CultureInfo.InvariantCulture) + "," + hnOther.ToString(CultureInfo.InvariantCulture) + "," + hnZaribSood.ToString(CultureInfo.InvariantCulture) + ",'" + Sql(userName) + "'," + darkhastCode + ",'" + Sql(takhfifat) + "'," + projectPK + ",'" + Sql(darkhastNo) + "','" + Sql(shenavar) + "','" + Sql(tasviyehDate) + "'," + webSiteFactorPK + ",'" + Sql(exType) + "'," + exPK + "," + panevisPK + ",'" + Sql(panevisText) + "'," + active + "," + defDepo + ",'" + Sql(lasttaxStatus) + "'," + Lock + ",'" + Sql(tempTaxID) + "','" + Sql(relatedFactor) + "')");
        }
        #endregion methods

        /// <summary>
        /// These fields hold one record for the whole process; only the properties, Reset and
        /// Insert touch them.
        /// </summary>
        static long code;
        static long customerPK;
        static string date;
        static string factorType;
        static string description;
        static long takhfifTypeAll;
        static double takhfifPriceAll;
        static long afTypeAll;
        static double afPercent;
        static double afPrice;
        static string time;
        static string nationalCode;
        static string eqtesadiCode;
        static string address;
        static string tel;
        static string baseCode;
        static double hamlPrice;
        static double servicePrice;
        static long dailyCode;
        static string ashkhasName;
        static long carReceptionPK;
        static double hazinehPrice;
        static double hazinehValue;
        static long hazinehType;
        static string hazinehDescription;
        static long userPK;
        static string motoriName;
        static string motoriTel;
        static long motoriPardakht;
        static string createdDate;
        static string editedDate;
        static string edited;
        static string created;
        static long pkRef;
        static string iudDate;
        static string iudTime;
        static string iudState;
        static long iudUser;
        static string customerName;
        static long isZayeatHazineh;
        static long zayeatKol;
        static long zayeatMoeen;
        static long zayeatTafsili1;
        static long zayeatTafsili2;
        static long zayeatTafsili3;
        static long zayeatTafsili4;
        static string projectName;
        static double noorPardazi;
        static double hamlNasb;
        static string information;
        static string pardakht;
        static string tahvil;
        static string taahod;
        static string zemanat;
        static string pishFactorCode;
        static string subject;
        static string mPerson;
        static string tahiyeh;
        static string taeed;
        static string poosheshSazeh;
        static string parcheType;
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
        static string userName;

        /// <summary>
        /// takhfifat and darkhastNo are strings and are quoted on insert; darkhastCode below is a
        /// long.
        /// </summary>
        static string takhfifat;
        static string darkhastNo;

        static long darkhastCode;

        /// <summary>
        /// projectPK is written bare, followed in the insert list by darkhastNo and then by the
        /// quoted shenavar and tasviyehDate.
        /// </summary>
        static long projectPK;
        static string shenavar;
        static string tasviyehDate;

        /// <summary>
        /// webSiteFactorPK and exPK are longs, and exType is a string.
        /// </summary>
        static long webSiteFactorPK;
        static string exType;
        static long exPK;

        /// <summary>
        /// panevisPK is the field behind FACTORHEADER_PanevisPK, and panevisText is the field
        /// behind FACTORHEADER_PanevisText.
        /// </summary>
        static long panevisPK;
        static string panevisText;

        /// <summary>
        /// active and defDepo go into adjacent columns right after panevisText.
        /// </summary>
        static long active;
        static long defDepo;

        /// <summary>
        /// lasttaxStatus is a string; Reset gives it an empty string.
        /// </summary>
        static string lasttaxStatus;

        /// <summary>
        /// Lock has the same name as its column, and Insert writes it bare.
        /// </summary>
        static long Lock;

        static string tempTaxID;

        /// <summary>
        /// relatedFactor is the last column of the insert and is quoted.
        /// </summary>
        static string relatedFactor;
    }
}
