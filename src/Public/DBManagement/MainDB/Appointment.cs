using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.DBManagement.MainDB
{
   /// <summary>
   /// Appointment record; userPK is a string here, unlike the numeric keys elsewhere, and contacts
   /// is held as one text field.
   /// </summary>
   public class Appointment
    {
        string hamahang;
        string subject;
        string date;
        string startTime;
        string endTime;
        string place;
        string address;
        string description;
        long status;
        string userPK;
        long customerPK;
        string contacts;
        public string Appointment_contacts { get { return this.contacts; } set { this.contacts = value; } }
        public string Appointment_endTime { get { return endTime; } set { this.endTime = value; } }
        public string Appointment_startTime { get { return startTime; } set { this.startTime = value; } }
        public long Appointment_customerPK { get { return this.customerPK; } set { this.customerPK = value; } }
        public string Appointment_userPK { get { return this.userPK; } set { this.userPK = value; } }
        public long Appointment_status { get { return this.status; } set { this.status = value; } }
        public string Appointment_description { get { return this.description; } set { this.description = value; } }
        public string Appointment_address { get { return this.address; } set { this.address = value; } }
        public string Appointment_place { get { return this.place; } set { this.place = value; } }
        public string Appointment_date { get { return this.date; } set { this.date = value; } }
        public string Appointment_hamahang { get { return hamahang; } set { this.hamahang = value; } }
        public string Appointment_subject { get { return this.subject; } set { this.subject = value; } }

        public void Validate()
        {
        }
        /// <summary>
        /// customerPK is cleared here but is not among the inserted columns.
        /// </summary>
        public void Reset()
        {
            this.hamahang = "";
            date = "";
            this.subject = "";
            place = "";
            address = "";
            description = "";
            status = 0;
            userPK = "";
            customerPK = 0;
            this.startTime = "";
            endTime = "";
            this.contacts = "";
        }
        /// <summary>
        /// Every text value, userPK included, is quoted with single quotes doubled; status is the
        /// only unquoted value. customerPK is not written. ConnectionString is unused.
        /// </summary>
        public void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into Appointment(hamahang,date,subject,place,address,description,status,userPK,startTime,endTime,contacts) values('" + hamahang?.Replace("'", "''") + "','" + date?.Replace("'", "''") + "','" + subject?.Replace("'", "''") + "','" + place?.Replace("'", "''") + "','" + address?.Replace("'", "''") + "','" + description?.Replace("'", "''") + "'," + status + ",'" + userPK?.Replace("'", "''") + "','" + startTime?.Replace("'", "''") + "','" + endTime?.Replace("'", "''") + "','" + contacts?.Replace("'", "''") + "')");
        }
    }
}
