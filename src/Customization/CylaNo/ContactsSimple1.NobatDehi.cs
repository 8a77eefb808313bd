namespace Customization.CylaNo
{
    public partial class ContactsSimple1
    {
        /// <summary>
        /// The workshop appointment picked in CRM.CarNobatDehiSearch; its person is read into the
        /// entry fields.
        /// </summary>
        public static long nobatDehiPK = 0;
    }
}
