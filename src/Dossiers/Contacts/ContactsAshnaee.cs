namespace Dossiers.Contacts
{
    /// <summary>
    /// The ways a contact came to know the business (contactsAshnaee), offered in the contacts screen's list.
    /// </summary>
    public class ContactsAshnaee : Public.City
    {
        public ContactsAshnaee() : base("contactsAshnaee", "نحوه آشنایی", false)
        {
        }
    }
}
