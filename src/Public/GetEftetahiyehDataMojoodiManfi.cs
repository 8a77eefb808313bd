using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The products whose stock would be negative in the new fiscal period, as
    /// GetEftetahiyehData1 collects them: product, serial, depo and stock.
    /// </summary>
    public partial class GetEftetahiyehDataMojoodiManfi : Form
    {
        public GetEftetahiyehDataMojoodiManfi(DataTable errorTable)
        {
            InitializeComponent();
            foreach (DataRow row in errorTable.Rows)
            {
                grid1.Rows.Add(row["name"].ToString(), row["serial"].ToString(), row["depo"].ToString(), row["mojoodi"].ToString());
            }
        }

        private void GetEftetahiyehDataMojoodiManfi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
