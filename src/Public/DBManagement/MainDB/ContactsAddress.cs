using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;


namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Record for one address of a contact, with a type reference and free-text location fields.
   /// </summary>
   public class ContactsAddress
    {
        string address;
        long typePK;
        long contactPK;
        long fpCode;
        string country;
        string ostan;
        string city;
        string region;
        string postalCode;
        public long ContactsAddress_fpCode { get { return this.fpCode; } set { this.fpCode = value; } }
        public long ContactsAddress_contactPK { get { return this.contactPK; } set { this.contactPK = value; } }
        public string ContactsAddress_postalCode { get { return this.postalCode; } set { this.postalCode = value; } }
        public string ContactsAddress_region { get { return this.region; } set { this.region = value; } }
        public string ContactsAddress_city { get { return this.city; } set { this.city = value; } }
        public string ContactsAddress_ostan { get { return this.ostan; } set { this.ostan = value; } }
        public string ContactsAddress_country { get { return this.country; } set { this.country = value; } }
        public string ContactsAddress_address { get { return this.address; } set { this.address = value; } }
        public long ContactsAddress_typePK { get { return this.typePK; } set { this.typePK = value; } }

        public void Validate()
        {
        }
        /// <summary>
        /// Clears every field to empty string or zero so a reused instance carries nothing from the
        /// previous address.
        /// </summary>
        public void Reset()
        {
            this.address = "";
            this.country = "";
            this.ostan = "";
            this.city = "";
            this.region = "";
            this.postalCode = "";
            this.typePK = 0;
            this.contactPK = 0;
            this.fpCode = 0;
        }
        /// <summary>
        /// Column order here differs from the field order: typePK follows address, and contactPK
        /// and fpCode come last. Each text value has its quotes doubled, so a name such as O'Neil
        /// is stored as typed.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into ContactsAddress(address,typePK,country,ostan,city,region,postalCode,contactPK,fpCode) values('" + address?.Replace("'", "''") + "'," + typePK + ",'" + country?.Replace("'", "''") + "','" + ostan?.Replace("'", "''") + "','" + city?.Replace("'", "''") + "','" + region?.Replace("'", "''") + "','" + postalCode?.Replace("'", "''") + "'," + contactPK + "," + fpCode + ")");
        }
    }
}
