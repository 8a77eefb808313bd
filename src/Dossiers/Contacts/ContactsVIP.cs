namespace Dossiers.Contacts
{
    /// <summary>
    /// The VIP groups of contacts (contactsVIP) of the current fiscal period, offered in the contacts screen's VIP list.
    /// </summary>
    public class ContactsVIP : Public.City
    {
        public ContactsVIP() : base("contactsVIP", "گروه مشتریان ویژه", true)
        {
        }
    }
}
