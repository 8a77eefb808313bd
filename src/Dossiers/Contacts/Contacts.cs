using System;

namespace Dossiers.Contacts
{
    /// <summary>
    /// The full persons screen as the CylaNo contacts screen opens it: the customers' screen
    /// (ContactsSimple1), showing the contact the caller put in custPK. tafsili3PK/tafsili3Code are
    /// where Tafsili3Select hands back a code picked for this screen.
    /// </summary>
    public class Contacts : ContactsSimple1
    {
        public static long custPK;
        public static long tafsili3PK;
        public static long tafsili3Code;

        public Contacts() : base("customer")
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            contactPK = custPK;
            base.OnLoad(e);
        }
    }
}
