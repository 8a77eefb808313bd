using System.Windows.Forms;

namespace Dossiers.Mali
{
    /// <summary>
    /// Ties a floating item (its shenavar group and pk: a cost centre, a project, ...) to an account
    /// (its level, kol to tafsili4, and pk), in ShenavarToHesab.
    /// </summary>
    public class ShenavarToHesab : Public.TableEditForm
    {
        public ShenavarToHesab()
            : base("ShenavarToHesab", "شناور به حساب", new[] { "shenavarGroup", "shenavarPK", "hesabGroup", "hesabPK" },
                  new[] { "گروه شناور", "کد شناور", "سطح حساب", "کد حساب" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column == "shenavarGroup")
            {
                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                col.Items.AddRange(System.Enum.GetNames(typeof(Public.Class1.ShenavarGroups)));
                return col;
            }
            if (column == "hesabGroup")
            {
                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                col.Items.AddRange("kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4");
                return col;
            }
            return base.CreateColumn(column);
        }
    }
}
