/*
 * Builds the files menu from a title and a list of entries. Each lambda creates its form only when
 * the entry is used, not when the menu is constructed.
 */
namespace MainForm.ButtonForm
{
    /// <summary>The files menu of ButtonMain: contacts and their groups, products, units, warehouses, banks.</summary>
    public class ButtonDossier : ButtonMenu
    {
        public ButtonDossier()
            : base("پرونده ها")
        {
            Add("معرفی اشخاص", "ContactsSimple1", () => new Dossiers.Contacts.ContactsSimple1("customer"));
            // The group and subgroup entries pass the same string as contact entry.
            Add("گروه اشخاص", "ContactsSimple1", () => new Dossiers.Contacts.Group1());
            Add("زیر گروه اشخاص", "ContactsSimple1", () => new Dossiers.Contacts.Group2());
            Add("معرفی کالا", "Products", () => new Dossiers.Product.Products());
            Add("واحدهای کالا", "Units", () => new Dossiers.Product.Units());
            Add("انبارها", "Depo", () => new Dossiers.Depo.Depo());
            Add("حسابهای بانکی", "Bank2", () => new Dossiers.Khazaneh.Bank1());
        }
    }
}
