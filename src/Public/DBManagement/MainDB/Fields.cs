/*
 * Describes one field setting for a form: field name, caption, data type, length and a required
 * flag, scoped by fpCode, user and group. Insert writes the current instance as a row through
 * MainAction.PublicIUD. FieldsValidate only builds an in-memory list of entries for the contacts
 * form and touches no database. Its entries are Fields instances, so each can be written with its
 * own Insert.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class Fields
    {
        public string form { get; set; }
        public long fpCode { get; set; }
        public long userPK { get; set; }
        public long groupPK { get; set; }
        public string fieldName { get; set; }
        public string caption { get; set; }
        public string dataType { get; set; }
        /// <summary>
        /// lenght is used as spelled, both here and as the column name in Insert.
        /// </summary>
        public long lenght { get; set; }
        /// <summary>
        /// required is a long and is written as a bare number.
        /// </summary>
        public long required { get; set; }
        /// <summary>
        /// Every text property becomes "" rather than null, so a later Insert writes '' for each of
        /// them.
        /// </summary>
        public void Reset()
        {
            fpCode = 0;
            form = "";
            userPK = 0;
            groupPK = 0;
            fieldName = "";
            caption = "";
            dataType = "";
            lenght = 0;
            required = 0;
        }
        /// <summary>
        /// Writes to table FieldsValidate, not Fields, and takes no connection string; PublicIUD
        /// uses PublicVars.publicConString and runs only for a recognised databaseType. form,
        /// fieldName, caption and dataType are escaped and quoted; the other five values are bare
        /// numbers.
        /// </summary>
        public void Insert()
        {
            MainAction.PublicIUD("insert into FieldsValidate(fpCode,form,userPK,groupPK,fieldName,caption,datatype,lenght,required) values(" +
                fpCode.ToString() + ",'" + MainAction.EscapeText(form) + "', " + userPK.ToString() + "," + groupPK.ToString() +
                ",'" + MainAction.EscapeText(fieldName) + "','" + MainAction.EscapeText(caption) + "','" + MainAction.EscapeText(dataType) + "'," + lenght.ToString() + "," + this.required.ToString() + ")");
        }
        /// <summary>
        /// Returns a new list of 16 entries on each call, in the order of the Add calls below. All
        /// entries are for form "contacts" with dataType "string" and a Persian display caption.
        /// Each entry leaves fpCode, userPK, groupPK, lenght and required at their default of 0, so
        /// a caller sets these before writing an entry with Insert.
        /// </summary>
        public List<Fields> FieldsValidate()
        {
            List<Fields> lstValidate = new List<Fields>();
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "haName",
                caption = "نام",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "haFamily",
                caption = "نام خانوادگی",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "hoName",
                caption = "نام شرکت",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAHomeTel",
                caption = "تلفن منزل",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAMobile",
                caption = "موبایل",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAWorkTel",
                caption = "تلفن محل کار",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAHomeAddress",
                caption = "آدرس منزل",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HOMainOfficeAddress",
                caption = "آدرس محل کار",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HANationalCode",
                caption = "کد ملی",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "shenasehMelli",
                caption = "شناسه ملی",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HOEqtesadiCode",
                caption = "کد اقتصادی",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAEmail",
                caption = "ایمیل",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAHomePostalCode",
                caption = "کد پستی منزل",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "HAWorkPostalCode",
                caption = "کد پستی محل کار",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "description",
                caption = "توضیحات",
                dataType = "string",
            });
            lstValidate.Add(new Fields()
            {
                form = "contacts",
                fieldName = "hesabNo",
                caption = "شماره حساب",
                dataType = "string",
            });
            return lstValidate;
        }
    }
}
