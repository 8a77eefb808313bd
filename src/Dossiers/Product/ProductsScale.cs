using System;
using System.Linq;
using System.Windows.Forms;

namespace Dossiers.Product
{
    /// <summary>The unit scales of products (ProductsScale): a big, a little and a third unit, and how many of each make the next.</summary>
    public class ProductsScale : Public.TableEditForm
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        public ProductsScale()
            : base("ProductsScale", "مقیاس واحدها", new[] { "bigUnit", "bigScale", "littleUnit", "littleScale", "thirdUnit", "thirdScale" }, new[] { "واحد بزرگ", "مقدار", "واحد کوچک", "مقدار", "واحد سوم", "مقدار" })
        {
        }

        protected override DataGridViewColumn CreateColumn(string column)
        {
            if (column == "bigUnit" || column == "littleUnit" || column == "thirdUnit")
                return LookupColumn("ProductsUnits", "name");
            return base.CreateColumn(column);
        }

        /// <summary>Every scale has its three units (the product card reads each): a row with a unit left empty is not saved.</summary>
        protected override void saveBtn_Click(object sender, EventArgs e)
        {
            grid1.EndEdit();
            if (grid1.Rows.Cast<DataGridViewRow>().Any(r => !r.IsNewRow && new[] { "bigUnit", "littleUnit", "thirdUnit" }.Any(c => Convert.ToString(r.Cells[c].Value) == "")))
            {
                MessageBox.Show("لطفا واحدها را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            base.saveBtn_Click(sender, e);
        }
    }
}
