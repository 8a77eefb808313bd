/*
 * Holds one contact record as a flat set of settable properties and moves it into the contacts
 * table. Reset blanks every property except pk to "" or 0. CheckDataValidity tests the object's
 * own values against rule rows for a form, read from the shared PublicVars.usersValidity table.
 * CheckDataValidityEdit tests submitted name-value strings against the same rules. Both return
 * lists of "field-kind-message" strings. Insert stamps createDate when it is empty and passes one
 * concatenated INSERT statement with the caller's connection string to MainAction.PublicIUDThread.
 * Reset should run before the checks, because the length rules read .Length on string properties
 * that are otherwise null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Public;

namespace Public.DBManagement.MainDB
{
    /// <summary>
    /// Keeps no connection and no rule data of its own, only the record's properties. Every check
    /// reads the shared rule table and every write uses a connection string the caller supplies, so
    /// one instance can be refilled after Reset for the next record.
    /// </summary>
    public class Contacts
    {
        /// <summary>
        /// pk is the only property Reset leaves untouched, and Insert never writes it, so a reused
        /// instance keeps whatever pk it last held.
        /// </summary>
        public long pk { get; set; }
        /// <summary>
        /// kol, moeen and tafsili1 to tafsili4 are reset to 0 and written by Insert as bare
        /// numbers, outside quotes, in that order and right after fpCode.
        /// </summary>
        public long kol { get; set; }
        public long moeen { get; set; }
        public long tafsili1 { get; set; }
        public long tafsili2 { get; set; }
        public long tafsili3 { get; set; }
        public long tafsili4 { get; set; }

        /// <summary>
        /// Group1PK, Group2PK and Code open the insert's value list unquoted, and their order there
        /// must match the first three columns group1PK, group2PK and Code.
        /// </summary>
        public long Group1PK { get; set; }
        public long Group2PK { get; set; }
        public long Code { get; set; }
        /// <summary>
        /// String properties default to null until Reset or an assignment runs. Insert copes with
        /// null, because EscapeSql passes null through and concatenation turns it into an empty
        /// quoted value. The length checks in CheckDataValidity call .Length, though, and throw on
        /// a null field that has a nonzero length rule.
        /// </summary>
        public string HAName { get; set; }
        public string HAFamily { get; set; }
        public string HAMostar { get; set; }
        public string HAFatherName { get; set; }
        public string HABirthDate { get; set; }
        public string HASHSH { get; set; }
        /// <summary>
        /// Validated only while hahoType is exactly "haqiqi"; for any other type its rule row is
        /// passed over even when marked required.
        /// </summary>
        public string HANationalCode { get; set; }
        public string HABirthPlace { get; set; }
        public string HAGender { get; set; }
        public string HASHSHSeri { get; set; }
        public string HAHomeAddress { get; set; }
        public string HAHomePostalCode { get; set; }
        public string HAFax { get; set; }
        public string HAWebLog { get; set; }
        public string HAHomeTel { get; set; }
        public string HAMobile { get; set; }
        public string HAEmail { get; set; }
        public string HAUrl { get; set; }
        public string HAWorkName { get; set; }
        public string HAWorkManagerName { get; set; }
        public string HAWorkAddress { get; set; }
        public string HAWorkTel { get; set; }
        public string HAWorkDakheli { get; set; }
        public string HAWorkFax { get; set; }
        public string HAWorkPostalCode { get; set; }
        public string HAWorkType { get; set; }
        public string HAWorkBakhsh { get; set; }
        public string HAWorkSemat { get; set; }
        public string HAWorkDescription { get; set; }
        /// <summary>
        /// HAEducationCode through HASavabeqKariCode are longs, so Insert writes them without
        /// quotes between the quoted HAWork fields and the quoted HAHamsar fields.
        /// </summary>
        public long HAEducationCode { get; set; }
        public long HAPajhooheshCode { get; set; }
        public long HAAmoozeshiCode { get; set; }
        public long HASavabeqKariCode { get; set; }
        public string HAHamsarName { get; set; }
        public string HAHamsarFamily { get; set; }
        public string HAHamsarMostar { get; set; }
        public string HAHamsarFatherName { get; set; }
        public string HAHamsarBirthDate { get; set; }
        public string HAHamsarSHSH { get; set; }
        public string HAHamsarBirthPlace { get; set; }
        public string HAHamsarNationalCode { get; set; }
        public string HAHamsarEducation { get; set; }
        public string HAHamsarReshteh { get; set; }
        public long HAChildCode { get; set; }
        public string HAMoarefName { get; set; }
        public string HAMoarefTel { get; set; }
        public long HAZamenCode { get; set; }
        public string HAGozarnameh { get; set; }
        public string HAGovahinamehType { get; set; }
        public string HAGovahinamehNo { get; set; }
        public string HAGovahinamehMotor { get; set; }
        public string HABimehNo { get; set; }
        public string HABimehType { get; set; }
        public string HADescription { get; set; }
        public string HOName { get; set; }
        /// <summary>
        /// Validated only while hahoType is exactly "hoquqi", the same gate that shenasehMelli
        /// uses.
        /// </summary>
        public string HOEqtesadiCode { get; set; }
        public string HOWorkType { get; set; }
        public string HOManagerName { get; set; }
        public string HORotbeh { get; set; }
        public string HOIso { get; set; }
        public string HOMainOfficeeTel { get; set; }
        public string HOMainOfficeFax { get; set; }
        public string HOMainOfficeEmail { get; set; }
        public string HOMainOfficeURL { get; set; }
        public string HOFactoryManagerName { get; set; }
        public string HOFactoryAddress { get; set; }
        public string HOFactoryTel { get; set; }
        public string HOFactoryFax { get; set; }
        public string HOFactoryURL { get; set; }
        public string HOFactoryEmail { get; set; }
        public long HOUnitsCode { get; set; }
        public long HOTolidiCode { get; set; }
        public long HONamayandegiCode { get; set; }
        public long HOProjectCode { get; set; }
        public string HAHamsarPic { get; set; }
        /// <summary>
        /// Declared late but inserted early, right after HAHamsarPic and before kol; only Insert's
        /// column list fixes where a value lands.
        /// </summary>
        public long fpCode { get; set; }
        public string mahiatCodes { get; set; }
        /// <summary>
        /// avaleDorePrice and saqfForoosh are doubles, and Insert formats them with
        /// InvariantCulture so the decimal mark is always a point. For example, 1234.5 is written
        /// as 1234.5 even under a culture that prints 1234,5, which the statement would otherwise
        /// read as two separate values.
        /// </summary>
        public double avaleDorePrice { get; set; }
        public string avaleDoreMahiat { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        public string hesabNo { get; set; }
        public double saqfForoosh { get; set; }
        /// <summary>
        /// Insert writes this value into the column named variableVar.
        /// </summary>
        public string variableVal { get; set; }
        public string customerCode { get; set; }
        public string ashnaee { get; set; }
        public string VIPText { get; set; }
        public string cityText { get; set; }
        /// <summary>
        /// VIPPK and cityPK are inserted as numbers next to the strings VIPText and cityText. The
        /// pairs are stored independently, and nothing in this class ties a key to its text.
        /// </summary>
        public long VIPPK { get; set; }
        public long cityPK { get; set; }
        public string rabet { get; set; }
        /// <summary>
        /// Gates three rules by exact, case-sensitive comparison. "haqiqi" enables the
        /// hanationalcode rule, and "hoquqi" enables the shenasehmelli and hoeqtesadicode rules.
        /// Reset sets it to "", which leaves all three off until it is assigned.
        /// </summary>
        public string hahoType { get; set; }
        public long publicCode { get; set; }
        public string shenasehMelli { get; set; }
        /// <summary>
        /// Insert replaces an empty or null value with the current date and time joined by one
        /// space; a value set beforehand is stored as given.
        /// </summary>
        public string createDate { get; set; }
        public long ashnaeePK { get; set; }
        public long hasFactor { get; set; }
        public long createUserPK { get; set; }
        public long relatedCRMContact { get; set; }
        public long ostanPK { get; set; }
        public long countryPK { get; set; }
        public long characterPK { get; set; }
        public string characterDescription { get; set; }
        /// <summary>
        /// Stored as a string and inserted inside quotes, unlike the long-valued PK properties.
        /// </summary>
        public string phoneBookGroupsPK { get; set; }
        public long mfKharidarTypeCode { get; set; }
        public string pishNoHome { get; set; }
        public string pishNoWork { get; set; }
        public string telegramID { get; set; }
        public string telegramIDNumber { get; set; }
        public string cyleniaCustomersDayDates { get; set; }
        /// <summary>
        /// Declared after the rest, yet Insert's column and value lists both place it right after
        /// HOIso; any reordering must change the two lists together.
        /// </summary>
        public string HOMainOfficeAddress { get; set; }

        public void Validate()
        {

        }

        /// <summary>
        /// Brings every property except pk to an empty state: strings to "" and numbers to 0.
        /// Afterwards createDate is empty, so a following Insert stamps a fresh timestamp. hahoType
        /// is also empty, so the type-gated rules stay off until it is set.
        /// </summary>
        public void Reset()
        {
            // The order of these assignments carries no meaning; each touches one property and
            // none reads another.
            fpCode = 0;
            Group1PK = 0;
            Group2PK = 0;
            Code = 0;
            HAName = "";
            HAFamily = "";
            HAMostar = "";
            HAFatherName = "";
            HABirthDate = "";
            HASHSH = "";
            HANationalCode = "";
            HABirthPlace = "";
            HAGender = "";
            HASHSHSeri = "";
            HAHomeAddress = "";
            HAHomePostalCode = "";
            HAFax = "";
            HAWebLog = "";
            HAHomeTel = "";
            HAMobile = "";
            HAEmail = "";
            HAUrl = "";
            HAWorkName = "";
            HAWorkManagerName = "";
            HAWorkAddress = "";
            HAWorkTel = "";
            HAWorkDakheli = "";
            HAWorkFax = "";
            HAWorkPostalCode = "";
            HAWorkType = "";
            HAWorkBakhsh = "";
            HAWorkSemat = "";
            HAWorkDescription = "";
            HAEducationCode = 0;
            HAPajhooheshCode = 0;
            HAAmoozeshiCode = 0;
            HASavabeqKariCode = 0;
            HAHamsarName = "";
            HAHamsarFamily = "";
            HAHamsarMostar = "";
            HAHamsarFatherName = "";
            HAHamsarBirthDate = "";
            HAHamsarSHSH = "";
            HAHamsarBirthPlace = "";
            HAHamsarNationalCode = "";
            HAHamsarEducation = "";
            HAHamsarReshteh = "";
            HAChildCode = 0;
            HAMoarefName = "";
            HAMoarefTel = "";
            HAZamenCode = 0;
            HAGozarnameh = "";
            HAGovahinamehType = "";
            HAGovahinamehNo = "";
            HAGovahinamehMotor = "";
            HABimehNo = "";
            HABimehType = "";
            HADescription = "";
            HOName = "";
            HOEqtesadiCode = "";
            HOWorkType = "";
            HOManagerName = "";
            HORotbeh = "";
            HOIso = "";
            HOMainOfficeAddress = "";
            HOMainOfficeeTel = "";
            HOMainOfficeFax = "";
            HOMainOfficeEmail = "";
            HOMainOfficeURL = "";
            HOFactoryManagerName = "";
            HOFactoryAddress = "";
            HOFactoryTel = "";
            HOFactoryFax = "";
            HOFactoryURL = "";
            HOFactoryEmail = "";
            HOUnitsCode = 0;
            HOTolidiCode = 0;
            HONamayandegiCode = 0;
            HOProjectCode = 0;
            HAHamsarPic = "";
            kol = 0;
            moeen = 0;
            tafsili1 = 0;
            tafsili2 = 0;
            tafsili3 = 0;
            tafsili4 = 0;
            mahiatCodes = "";
            // Doubles reset to 0 as well, and Insert renders that 0 through InvariantCulture like
            // any other value.
            avaleDorePrice = 0;
            avaleDoreMahiat = "";
            type = "";
            saqfForoosh = 0;
            description = "";
            hesabNo = "";
            variableVal = "";
            customerCode = "";
            ashnaee = "";
            VIPPK = 0;
            cityPK = 0;
            VIPText = "";
            cityText = "";
            rabet = "";
            hahoType = "";
            cyleniaCustomersDayDates = "";
            publicCode = 0;
            shenasehMelli = "";
            ashnaeePK = 0;
            createDate = "";
            hasFactor = 0;
            createUserPK = 0;
            relatedCRMContact = 0;
            countryPK = 0;
            ostanPK = 0;
            characterPK = 0;
            characterDescription = "";
            phoneBookGroupsPK = "";
            mfKharidarTypeCode = 0;
            pishNoHome = "";
            pishNoWork = "";
            telegramID = "";
            telegramIDNumber = "";
        }


        /// <summary>
        /// Collects errors for the current property values under the rules of one form. Each
        /// matching row names a field, a required flag and an exact length. For example, a row for
        /// hanationalcode with required "1" and lenght "10", on a "haqiqi" contact whose
        /// HANationalCode is "", yields two entries. One is a required error, and the other is a
        /// length error quoting 10, because "" has length 0. An empty list means no rule fired.
        /// </summary>
        public List<string> CheckDataValidity(string form)
        {
            // Entries follow the order of the rule rows, not the order of the fields. Each has the
            // shape fieldName-kind-message, where kind is required or lenght.
            List<string> AllErrors = new List<string>();
            DataTable dt = new DataTable();
            MainAction ac = new MainAction();
            Class1 cl1 = new Class1();
            // Runs on every call, before the loop reads PublicVars.usersValidity, the shared table
            // that all rules come from.
            cl1.GetUsersValidity();
            // Walks every rule row. Rows for other forms are skipped by the form comparison, which
            // is exact and case-sensitive.
            for (int i = 0; i < PublicVars.usersValidity.Rows.Count; i++)
            {
                if (PublicVars.usersValidity.Rows[i]["form"].ToString() == form)
                {
                    // The haName, haFamily and hoName tests compare fieldName exactly, so a row
                    // spelled "HANAME" matches none of them, while every later test lowercases
                    // fieldName first. The blocks are independent ifs, and a row enters only the
                    // block whose name it matches.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString() == "haName")
                    {
                        // Only the text "1" turns the required check on; "0", "true", an empty
                        // value or DBNull leave it off.
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            // Compares with string.Empty only, so a value made of spaces counts as
                            // filled and passes this check.
                            if (HAName == string.Empty)
                            {
                                AllErrors.Add("haName-required-نام اجباری است");
                            }
                        }
                        // A lenght of "0" disables the length rule. Any other text goes through
                        // Convert.ToInt64, so a blank, DBNull or non-numeric entry makes the
                        // conversion throw and ends the whole check with an exception.
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            // The test is an exact match, not a maximum. With lenght 11, a
                            // 10-character value fails just as a 12-character one does. It runs
                            // even when the required check already failed.
                            if (HAName.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                // The expected length is taken from the row's own text, so the
                                // message quotes it exactly as stored, for example "11".
                                AllErrors.Add("haName-lenght-طول نام باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString() == "haFamily")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAFamily == string.Empty)
                            {
                                AllErrors.Add("haFamily-required-نام خانوادگی اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAFamily.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haFamily-lenght-طول نام خانوادگی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }
                    // hoName is checked whatever hahoType holds; unlike the national-code rules it
                    // has no type gate.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString() == "hoName")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HOName == string.Empty)
                            {
                                AllErrors.Add("hoName-required-نام شرکت اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HOName.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("hoName-lenght-طول نام شرکت باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }
                    // From here on fieldName is lowercased before comparison, so rows spelled
                    // "haHomeTel", "HAHOMETEL" or "hahometel" all apply to HAHomeTel.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahometel")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAHomeTel == string.Empty)
                            {
                                AllErrors.Add("haHomeTel-required-تلفن منزل اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAHomeTel.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haHomeTel-lenght-طول تلفن منزل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hamobile")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAMobile == string.Empty)
                            {
                                AllErrors.Add("haMobile-required-شماره موبایل اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAMobile.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haMobile-lenght-شماره موبایل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haworktel")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAWorkTel == string.Empty)
                            {
                                AllErrors.Add("haWorkTel-required-شماره محل کار اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAWorkTel.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haWorkTel-lenght-شماره محل کار باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahomeaddress")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAHomeAddress == string.Empty)
                            {
                                AllErrors.Add("haHomeAddress-required-آدرس منزل اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAHomeAddress.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haHomeAddress-lenght-آدرس منزل باید " +
                                    PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    // The error key keeps the property's capitalisation, HOMainOfficeAddress,
                    // while the other keys begin with a lowercase letter.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "homainofficeaddress")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HOMainOfficeAddress == string.Empty)
                            {
                                AllErrors.Add("HOMainOfficeAddress-required-آدرس محل کار اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HOMainOfficeAddress.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("HOMainOfficeAddress-lenght-آدرس محل کار باید " +
                                    PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hanationalcode")
                    {
                        // For any hahoType other than exactly "haqiqi", including the "" left by
                        // Reset, both the required and the length parts of this rule are skipped.
                        if (hahoType == "haqiqi")
                        {
                            if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                            {
                                if (HANationalCode == string.Empty)
                                {
                                    AllErrors.Add("haNationalCode-required-کد ملی اجباری است");
                                }
                            }
                            if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                            {
                                if (HANationalCode.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                {
                                    AllErrors.Add("haNationalCode-lenght-کد ملی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                }
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "shenasehmelli")
                    {
                        // Shares the "hoquqi" gate with hoeqtesadicode below, so a contact is
                        // checked either on its national code or on these two fields, never on all
                        // three.
                        if (hahoType == "hoquqi")
                        {
                            if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                            {
                                if (shenasehMelli == string.Empty)
                                {
                                    AllErrors.Add("shenasehMelli-required-شناسه ملی اجباری است");
                                }
                            }
                            if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                            {
                                if (shenasehMelli.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                {
                                    AllErrors.Add("shenasehMelli-lenght-شناسه ملی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                }
                            }
                        }
                    }

                    // HOEqtesadiCode is read only under the "hoquqi" gate, so a null value on a
                    // contact of another type causes no exception here.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hoeqtesadicode")
                    {
                        if (hahoType == "hoquqi")
                        {
                            if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                            {
                                if (HOEqtesadiCode == string.Empty)
                                {
                                    AllErrors.Add("hoEqtesadiCode-required-کد اقتصادی اجباری است");
                                }
                            }
                            if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                            {
                                if (HOEqtesadiCode.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                {
                                    AllErrors.Add("hoEqtesadiCode-lenght-کد اقتصادی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                }
                            }
                        }
                    }

                    // The email rule checks presence and exact length only; nothing here looks at
                    // the address format.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haemail")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAEmail == string.Empty)
                            {
                                AllErrors.Add("haEmail-required-ایمیل اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAEmail.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haEmail-lenght-ایمیل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    // Home and work postal codes have separate rules, each reading its own
                    // property.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahomepostalcode")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAHomePostalCode == string.Empty)
                            {
                                AllErrors.Add("haHomePostalCode-required-کد پستی منزل اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAHomePostalCode.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haHomePostalCode-lenght-کد پستی منزل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haworkpostalcode")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (HAWorkPostalCode == string.Empty)
                            {
                                AllErrors.Add("haWorkPostalCode-required-کد پستی محل کار اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (HAWorkPostalCode.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("haWorkPostalCode-lenght-کد پستی محل کار باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    // This rule reads the description property, not HADescription.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "description")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (description == string.Empty)
                            {
                                AllErrors.Add("description-required-شرح اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (description.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("description-lenght-شرح باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }

                    // hesabNo is the last field this method handles. A rule row for any other
                    // fieldName, for example one for HAFax, matches no block and adds nothing.
                    if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hesabno")
                    {
                        if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                        {
                            if (hesabNo == string.Empty)
                            {
                                AllErrors.Add("hesabNo-required-شماره حساب اجباری است");
                            }
                        }
                        if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                        {
                            if (hesabNo.Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                            {
                                AllErrors.Add("hesabNo-lenght-شماره حساب باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                            }
                        }
                    }
                }
            }
            // Duplicate rule rows for the same form and field are each evaluated and add duplicate
            // errors. An empty rule table, or a form with no rows, returns an empty list.
            return AllErrors;
        }

        /// <summary>
        /// Validates submitted strings instead of the object's properties. Each element is
        /// "fieldName-value", and only fields present in elements are checked, so a required field
        /// left out of the list raises no error. Results use the same fieldName-kind-message shape
        /// as CheckDataValidity.
        /// </summary>
        public List<string> CheckDataValidityEdit(List<string> elements, string form)
        {
            List<string> AllErrors = new List<string>();
            DataTable dt = new DataTable();
            MainAction ac = new MainAction();
            Class1 cl1 = new Class1();
            cl1.GetUsersValidity();
            // Rules form the outer loop and elements the inner one, so errors come out grouped by
            // rule row and, within a rule, in element order. A field listed twice in elements is
            // checked twice.
            for (int i = 0; i < PublicVars.usersValidity.Rows.Count; i++)
            {
                if (PublicVars.usersValidity.Rows[i]["form"].ToString() == form)
                {
                    // Every element is scanned for every rule row of the form, so the work grows
                    // with rules times elements.
                    for (int j = 0; j < elements.Count; j++)
                    {
                        // Splitting with a count of 2 cuts only at the first hyphen, so values may
                        // contain hyphens: "haHomeTel-021-55" gives par[0] "haHomeTel" and par[1]
                        // "021-55". An element with no hyphen yields a one-item array, and reading
                        // par[1] then throws IndexOutOfRangeException once a matching rule needs
                        // the value.
                        string[] par = elements[j].Split(new char[] { '-' }, 2);
                        // Matches the row's fieldName to the element's name part without regard to
                        // case. The inner blocks then choose the rule by fieldName and take the
                        // value only from par[1].
                        if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == par[0].ToLower())
                        {
                            // Unlike the other inner tests, this one is case-sensitive, so a row
                            // spelled "HANAME" that passed the outer match adds no haName error.
                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString() == "haName")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    // After a two-part split par[1] is never null, so an element
                                    // "haName-" gives an empty value and trips the required check.
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haName-required-نام اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    // Applies the same exact-length rule to the submitted text:
                                    // with lenght 5, "abcd" fails.
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haName-lenght-طول نام باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }
                            // The lowercased comparisons from here on agree with the outer match,
                            // so every case spelling that matched above also reaches its block.
                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hafamily")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haFamily-required-نام خانوادگی اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haFamily-lenght-طول نام خانوادگی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }
                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "honame")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("hoName-required-نام شرکت اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("hoName-lenght-طول نام شرکت باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }
                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahometel")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haHomeTel-required-تلفن منزل اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haHomeTel-lenght-طول تلفن منزل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hamobile")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haMobile-required-شماره موبایل اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haMobile-lenght-طول شماره موبایل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haworktel")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haWorkTel-required-تلفن محل کار اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haWorkTel-lenght-طول تلفن محل کار باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahomeaddress")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haHomeAddress-required-آدرس منزل اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haHomeAddress-lenght-طول آدرس منزل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "homainofficeaddress")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("HOMainOfficeAddress-required-آدرس محل کار اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("HOMainOfficeAddress-lenght-طول آدرس محل کار باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hanationalcode")
                            {
                                // The gate still reads the instance's hahoType property, not an
                                // element, so the property must be set before the call. A
                                // submitted hahoType element is not consulted by any block here.
                                if (hahoType == "haqiqi")
                                {
                                    if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                    {
                                        if (par[1] == string.Empty)
                                        {
                                            AllErrors.Add("haNationalCode-required-کد ملی اجباری است");
                                        }
                                    }
                                    if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                    {
                                        if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                        {
                                            AllErrors.Add("haNationalCode-lenght-طول کد ملی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                        }
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "shenasehmelli")
                            {
                                // Uses the same exact "hoquqi" gate on the instance property as
                                // CheckDataValidity.
                                if (hahoType == "hoquqi")
                                {
                                    if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                    {
                                        if (par[1] == string.Empty)
                                        {
                                            AllErrors.Add("shenasehMelli-required-شناسه ملی اجباری است");
                                        }
                                    }
                                    if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                    {
                                        if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                        {
                                            AllErrors.Add("shenasehMelli-lenght-طول شناسه ملی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                        }
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hoeqtesadicode")
                            {
                                if (hahoType == "hoquqi")
                                {
                                    if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                    {
                                        if (par[1] == string.Empty)
                                        {
                                            AllErrors.Add("hoEqtesadiCode-required-کد اقتصادی اجباری است");
                                        }
                                    }
                                    if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                    {
                                        if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                        {
                                            AllErrors.Add("hoEqtesadiCode-lenght-طول کد اقتصادی باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                        }
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haemail")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haEmail-required-ایمیل اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haEmail-lenght-طول ایمیل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hahomepostalcode")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haHomePostalCode-required-کد پستی منزل اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haHomePostalCode-lenght-طول کد پستی منزل باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "haworkpostalcode")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("haWorkPostalCode-required-کد پستی محل کار اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("haWorkPostalCode-lenght-طول کد پستی محل کار باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "description")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("description-required-شرح اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("description-lenght-طول شرح باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }

                            if (PublicVars.usersValidity.Rows[i]["fieldName"].ToString().ToLower() == "hesabno")
                            {
                                if (PublicVars.usersValidity.Rows[i]["required"].ToString() == "1")
                                {
                                    if (par[1] == string.Empty)
                                    {
                                        AllErrors.Add("hesabNo-required-شماره حساب اجباری است");
                                    }
                                }
                                if (PublicVars.usersValidity.Rows[i]["lenght"].ToString() != "0")
                                {
                                    if (par[1].Length != Convert.ToInt64(PublicVars.usersValidity.Rows[i]["lenght"]))
                                    {
                                        AllErrors.Add("hesabNo-lenght-طول شماره حساب باید " + PublicVars.usersValidity.Rows[i]["lenght"].ToString() + " کاراکتر باشد");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns an empty list when elements is empty, when no row belongs to form, or when
            // no listed field has a matching rule.
            return AllErrors;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: a'b becomes
        /// a''b, which the statement reads back as a'b. A null value comes back as null, the
        /// concatenation in Insert adds nothing for it, and the column receives an empty string
        /// literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one INSERT INTO contacts statement in which each value's position must line up
        /// with its column in the list. Long properties are written bare, and string properties are
        /// wrapped in single quotes after EscapeSql. A property added to the class needs a column
        /// name and a value at the same position, or every later value shifts into the wrong
        /// column.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            // Catches both null and the "" that Reset leaves, so a freshly reset instance always
            // receives a new timestamp.
            if (createDate == string.Empty || createDate == null)
            {
                // The stamped value stays on the instance, so a second Insert on the same object
                // reuses this timestamp instead of taking a new one.
                createDate = Class1.GetCurrentDate() + " " + Class1.GetCurrentTime();
            }
            MainAction MA = new MainAction();
            // The finished statement and the caller's connection string go to
            // MainAction.PublicIUDThread. This method returns nothing, so it reports no row count
            // or new key, and pk stays as it was.
            MA.PublicIUDThread("insert into contacts(group1PK,group2PK,Code,HAName,HAFamily,HAMostar,HAFatherName,HABirthDate,HASHSH,HANationalCode,HABirthPlace,HAGender,HASHSHSeri,HAHomeAddress,HAHomePostalCode,HAFax,HAWebLog,HAHomeTel,HAMobile,HAEmail,HAUrl,HAWorkName,HAWorkManagerName,HAWorkAddress,HAWorkTel,HAWorkDakheli,HAWorkFax,HAWorkPostalCode,HAWorkType,HAWorkBakhsh,HAWorkSemat,HAWorkDescription,HAEducationCode,HAPajhooheshCode,HAAmoozeshiCode,HASavabeqKariCode,HAHamsarName,HAHamsarFamily,HAHamsarMostar,HAHamsarFatherName,HAHamsarBirthDate,HAHamsarSHSH,HAHamsarBirthPlace,HAHamsarNationalCode,HAHamsarEducation,HAHamsarReshteh,HAChildCode,HAMoarefName,HAMoarefTel,HAZamenCode,HAGozarnameh,HAGovahinamehType,HAGovahinamehNo,HAGovahinamehMotor,HABimehNo,HABimehType,HADescription,HOName,HOEqtesadiCode,HOWorkType,HOManagerName,HORotbeh,HOIso,HOMainOfficeAddress,HOMainOfficeeTel,HOMainOfficeFax,HOMainOfficeEmail,HOMainOfficeURL,HOFactoryManagerName,HOFactoryAddress,HOFactoryTel,HOFactoryFax,HOFactoryURL,HOFactoryEmail,HOUnitsCode,HOTolidiCode,HONamayandegiCode,HOProjectCode,HAHamsarPic,fpCode,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,mahiatCodes,avaleDorePrice,avaleDoreMahiat,type,saqfForoosh,description,hesabNo,variableVar,customerCode,ashnaee,vippk,cityPK,vipText,cityText,rabet,hahotype,cyleniaCustomersDayDates,shenasehMelli,publicCode,ashnaeePK,createDate,hasFactor,createUserPK,relatedCRMContact,countryPK,ostanPK,characterPK,characterDescription,phoneBookGroupsPK,mfKharidarTypeCode,pishNoHome,pishNoWork,telegramID,telegramIDNumber) values(" + Group1PK + "," + Group2PK + "," + Code + ",'" + EscapeSql(HAName) + "','" + EscapeSql(HAFamily) + "','" + EscapeSql(HAMostar) + "','" + EscapeSql(HAFatherName) + "','" + EscapeSql(HABirthDate) + "','" + EscapeSql(HASHSH) + "','" + EscapeSql(HANationalCode) + "','" + EscapeSql(HABirthPlace) + "','" + EscapeSql(HAGender) + "','" + EscapeSql(HASHSHSeri) + "','" + EscapeSql(HAHomeAddress) + "','" + EscapeSql(HAHomePostalCode) + "','" + EscapeSql(HAFax) + "','" + EscapeSql(HAWebLog) + "','" + EscapeSql(HAHomeTel) + "','" + EscapeSql(HAMobile) + "','" + EscapeSql(HAEmail) + "','" + EscapeSql(HAUrl) + "','" + EscapeSql(HAWorkName) + "','" + EscapeSql(HAWorkManagerName) + "','" + EscapeSql(HAWorkAddress) + "','" + EscapeSql(HAWorkTel) + "','" + EscapeSql(HAWorkDakheli) + "','" + EscapeSql(HAWorkFax) + "','" + EscapeSql(HAWorkPostalCode) + "','" + EscapeSql(HAWorkType) + "','" + EscapeSql(HAWorkBakhsh) + "','" + EscapeSql(HAWorkSemat) + "','" + EscapeSql(HAWorkDescription) + "'," + HAEducationCode + "," + HAPajhooheshCode + "," + HAAmoozeshiCode + "," + HASavabeqKariCode + ",'" + EscapeSql(HAHamsarName) + "','" + EscapeSql(HAHamsarFamily) + "','" + EscapeSql(HAHamsarMostar) + "','" + EscapeSql(HAHamsarFatherName) + "','" + EscapeSql(HAHamsarBirthDate) + "','" + EscapeSql(HAHamsarSHSH) + "','" + EscapeSql(HAHamsarBirthPlace) + "','" + EscapeSql(HAHamsarNationalCode) + "','" + EscapeSql(HAHamsarEducation) + "','" + EscapeSql(HAHamsarReshteh) + "'," + HAChildCode + ",'" + EscapeSql(HAMoarefName) + "','" + EscapeSql(HAMoarefTel) + "'," + HAZamenCode + ",'" + EscapeSql(HAGozarnameh) + "','" + EscapeSql(HAGovahinamehType) + "','" + EscapeSql(HAGovahinamehNo) + "','" + EscapeSql(HAGovahinamehMotor) + "','" + EscapeSql(HABimehNo) + "','" + EscapeSql(HABimehType) + "','" + EscapeSql(HADescription) + "','" + EscapeSql(HOName) + "','" + EscapeSql(HOEqtesadiCode) + "','" + EscapeSql(HOWorkType) + "','" + EscapeSql(HOManagerName) + "','" + EscapeSql(HORotbeh) + "','" + EscapeSql(HOIso) + "','" + EscapeSql(HOMainOfficeAddress) + "','" + EscapeSql(HOMainOfficeeTel) + "','" + EscapeSql(HOMainOfficeFax) + "','" + EscapeSql(HOMainOfficeEmail) + "','" + EscapeSql(HOMainOfficeURL) + "','" + EscapeSql(HOFactoryManagerName) + "','" + EscapeSql(HOFactoryAddress) + "','" + EscapeSql(HOFactoryTel) + "','" + EscapeSql(HOFactoryFax) + "','" + EscapeSql(HOFactoryURL) + "','" + EscapeSql(HOFactoryEmail) + "'," + HOUnitsCode + "," + HOTolidiCode + "," + HONamayandegiCode + "," + HOProjectCode + ",'" + EscapeSql(HAHamsarPic) + "'," + fpCode + "," + kol + "," + moeen + "," + tafsili1 + "," + tafsili2 + "," + tafsili3 + "," + tafsili4 + ",'" + EscapeSql(mahiatCodes) + "'," + avaleDorePrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + EscapeSql(avaleDoreMahiat) + "','" + EscapeSql(type) + "'," + saqfForoosh.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",'" + EscapeSql(description) + "','" + EscapeSql(hesabNo) + "','" + EscapeSql(variableVal) + "','" + EscapeSql(customerCode) + "','" + EscapeSql(ashnaee) + "'," + VIPPK + "," + cityPK + ",'" + EscapeSql(VIPText) + "','" + EscapeSql(cityText) + "','" + EscapeSql(rabet) + "','" + EscapeSql(hahoType) + "','" + EscapeSql(cyleniaCustomersDayDates) + "','" + EscapeSql(shenasehMelli) + "'," + publicCode + "," + ashnaeePK + ",'" + EscapeSql(createDate) + "'," + hasFactor + "," + createUserPK + "," + relatedCRMContact + "," + countryPK + "," + ostanPK + "," + characterPK + ",'" + EscapeSql(characterDescription) + "','" + EscapeSql(phoneBookGroupsPK) + "'," + mfKharidarTypeCode + ",'" + EscapeSql(pishNoHome) + "','" + EscapeSql(pishNoWork) + "','" + EscapeSql(telegramID) + "','" + EscapeSql(telegramIDNumber) + "')"
                , ConnectionString);
        }
    }
}
