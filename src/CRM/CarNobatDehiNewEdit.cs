/*
 * Hosts the CyleNiaNobatDehi control and seeds it with appointment and customer data. The
 * constructor stores the status, date, time and keys, and publishes the form in the static
 * _instance. setCustomerInfo stores the customer and car fields. On Load, every stored value is
 * pushed into the control, so setCustomerInfo must run before the form loads or the control
 * receives empty strings and zeros.
 */
using System;
using System.Windows.Forms;
using WindowsFormsControlLibrary1;
using Public;

namespace CRM
{
    public partial class CarNobatDehiNewEdit : Form
    {
        /// <summary>
        /// Each construction overwrites this static, so it refers to the most recently created
        /// form, even if that form was never shown.
        /// </summary>
        public static CarNobatDehiNewEdit _instance;
        string status = string.Empty;
        string date = string.Empty;
        string time = string.Empty;
        long pk = 0;

        string haName = string.Empty;
        string hoName = string.Empty;
        string haFamily = string.Empty;
        string customerMobile = string.Empty;
        string haNationalCode = string.Empty;
        string hoEqtesadiCode = string.Empty;
        long carBrand = 0;
        long carModel = 0;
        string year = string.Empty;
        string pelakIran1 = string.Empty;
        string pelakIran2 = string.Empty;
        string pelakIran3 = string.Empty;
        string pelakIran4 = string.Empty;
        string pelakSayer = string.Empty;
        long contactPK = 0;
        long brandPK = 0;

        public CarNobatDehiNewEdit(string status,string date,string time,long pk,long contactPK, long brandPK)
        {
            this.contactPK = contactPK;
            this.status = status;
            this.date = date;
            this.time = time;
            this.pk = pk;
            this.brandPK = brandPK;
            // _instance is assigned before InitializeComponent, so code reached while the form is
            // being built can already find it.
            _instance = this;
            InitializeComponent();
           
        }

        /// <summary>
        /// These values are only read in CarNobatDehiNewEdit_Load, so a call made after the form
        /// has loaded does not reach the control.
        /// </summary>
        public void setCustomerInfo(string haqiqiName,string haqiqiFamily,string hoquqiName, string customerMobile,string haqiqiNationalCode,
            string  hoquqiEqtesadiCode , long carBrand , long carModel,  string year , string pelakIran1 , string pelakIran2 , string pelakIran3 , string pelakIran4  , string pelakSayer)
        {
            // contactPK is cleared only when this call supplies no customer name, so a key given
            // to the constructor is kept whenever names are passed.
            if (haqiqiName == string.Empty && haqiqiFamily == string.Empty && hoquqiName == string.Empty)
            {
                this.contactPK = 0;
            }

            this.haName = haqiqiName;
            this.haFamily = haqiqiFamily;
            this.hoName = hoquqiName;
            this.customerMobile = customerMobile;
            this.haNationalCode = haqiqiNationalCode;
            this.hoEqtesadiCode = hoquqiEqtesadiCode;
            this.carBrand = carBrand;
            this.carModel = carModel;
            this.year = year;
            this.pelakIran1 = pelakIran1;
            this.pelakIran2 = pelakIran2;
            this.pelakIran3 = pelakIran3;
            this.pelakIran4 = pelakIran4;
            this.pelakSayer = pelakSayer;
        }


        private void CarNobatDehiNewEdit_Load(object sender, EventArgs e)
        {
            // The title gains "-" plus PublicVars.fpName and "-" plus PublicVars.userName after
            // the designer text.
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;

            cyleNiaNobatDehi1.SetDate(date);
            cyleNiaNobatDehi1.SetTime(time);
            cyleNiaNobatDehi1.SetBrandPK(this.brandPK);
            cyleNiaNobatDehi1.SetStatus(status);
            cyleNiaNobatDehi1.SetPK(pk);
            cyleNiaNobatDehi1.SetSource("carnobatdehinewedit");//شناسه فرم
            cyleNiaNobatDehi1.SetCloseFormState(true);
            // this.contactPK is 0 here if setCustomerInfo received empty real and legal names;
            // otherwise it is the constructor's key.
            cyleNiaNobatDehi1.GetInfo(this.contactPK);
            // The same contactPK and brandPK given to GetInfo and SetBrandPK are passed again with
            // the customer and plate fields.
            cyleNiaNobatDehi1.SetValues(haName, haFamily, hoName, customerMobile, haNationalCode,
                 hoEqtesadiCode, carBrand, carModel, year, pelakIran1,
                    pelakIran2, pelakIran3, pelakIran4, pelakSayer , this.contactPK , this.brandPK);

        }

        private void cyleNiaNobatDehi1_Load(object sender, EventArgs e)
        {

        }
    }
}
