using System.Windows.Forms;

namespace CRM.Lead
{
    /// <summary>The detailed reasons of referral (CRMErja1), each under a reason (CRMErja).</summary>
    public class Erja1Define : Public.TableEditForm
    {
        public Erja1Define()
            : base("CRMErja1", "دلایل ارجاع 1", new[] { "erjaPK", "name" }, new[] { "دلیل ارجاع", "شرح" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column == "erjaPK")
                return LookupColumn("CRMErja", "name");
            return base.CreateColumn(column);
        }
    }
}
