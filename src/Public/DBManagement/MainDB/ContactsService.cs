/*
 * Carries the data of one contact as public auto-properties on an instance, with no methods and no
 * SQL of its own. Each object keeps separate values, unlike the static row classes in this
 * namespace, so several contacts can be held at once. A new object starts with 0 for the Int64 and
 * double properties and null for the strings. Nothing in the class checks or converts what callers
 * assign.
 */
using System;

namespace Public.DBManagement.MainDB
{
    public class ContactsService
    {
        #region Property
        public Int64 pk { get; set; }
        public Int64 kol { get; set; }
        public Int64 moeen { get; set; }
        public Int64 tafsili1 { get; set; }
        public Int64 tafsili2 { get; set; }
        public Int64 tafsili3 { get; set; }
        public Int64 tafsili4 { get; set; }
        public Int64 Group1PK { get; set; }
        public Int64 Group2PK { get; set; }
        public Int64 Code { get; set; }
        /// <summary>
        /// HAName and the other string properties stay null until set, so callers reading a fresh
        /// object should expect null rather than "".
        /// </summary>
        public string HAName { get; set; }
        public string HAFamily { get; set; }
        public string HAFatherName { get; set; }
        public string HABirthDate { get; set; }
        public string HASHSH { get; set; }
        public string HANationalCode { get; set; }
        public string HABirthPlace { get; set; }
        public string HAGender { get; set; }
        public string HAHomeAddress { get; set; }
        public string HAHomePostalCode { get; set; }
        public string HAFax { get; set; }
        public string HAHomeTel { get; set; }
        public string HAMobile { get; set; }
        public string HAEmail { get; set; }
        public string HAUrl { get; set; }
        public string HAWorkAddress { get; set; }
        /// <summary>
        /// These Int64 code properties default to 0, which is also what a caller reads when none
        /// was assigned.
        /// </summary>
        public Int64 HAEducationCode { get; set; }
        public Int64 HAPajhooheshCode { get; set; }
        public Int64 HAAmoozeshiCode { get; set; }
        public Int64 HASavabeqKariCode { get; set; }
        public Int64 HAChildCode { get; set; }
        public Int64 HAZamenCode { get; set; }
        public string HOName { get; set; }
        public string HOEqtesadiCode { get; set; }
        public string HOMainOfficeeTel { get; set; }
        public Int64 HOUnitsCode { get; set; }
        public Int64 HOTolidiCode { get; set; }
        public Int64 HONamayandegiCode { get; set; }
        public Int64 HOProjectCode { get; set; }
        public Int64 fpCode { get; set; }
        /// <summary>
        /// avaleDorePrice and saqfForoosh are the double properties; the other numeric properties
        /// are Int64.
        /// </summary>
        public double avaleDorePrice { get; set; }
        public string avaleDoreMahiat { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        public string hesabNo { get; set; }
        public double saqfForoosh { get; set; }
        public string ashnaee { get; set; }
        public string VIPText { get; set; }
        public string cityText { get; set; }
        public Int64 VIPPK { get; set; }
        public Int64 cityPK { get; set; }
        public string hahoType { get; set; }
        public Int64 publicCode { get; set; }
        public string shenasehMelli { get; set; }
        public string createDate { get; set; }
        public Int64 ashnaeePK { get; set; }
        public Int64 hasFactor { get; set; }
        public Int64 createUserPK { get; set; }
        public Int64 relatedCRMContact { get; set; }
        public Int64 ostanPK { get; set; }
        public Int64 countryPK { get; set; }
        public Int64 characterPK { get; set; }
        public Int64 mfKharidarTypeCode { get; set; }
        public string telegramID { get; set; }
        /// <summary>
        /// Stored as a single string; the class does not split or parse it.
        /// </summary>
        public string cyleniaCustomersDayDates { get; set; }
        public string HOMainOfficeAddress { get; set; }

        #endregion 
    }
}
