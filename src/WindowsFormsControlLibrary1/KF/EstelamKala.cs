using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.KF
{
    /// <summary>
    /// The supplier prices registered on the price inquiry screen (estelamPriceHistory) of the
    /// fiscal period, newest first; the box above filters them by product name.
    /// </summary>
    public partial class EstelamKala : UserControl
    {
        public EstelamKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the registered prices; the inquiry screen calls it after each save.
        /// </summary>
        public void StartGetInfo()
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select dateMain, productName, customerName, price from estelamPriceHistory where fpCode = @p0 and productName like @p1 order by dateMain desc, pk desc",
                PublicVars.fpCode, "%" + textBox1.Text.Trim() + "%");
            foreach (DataRow row in dt.Rows)
            {
                grid1.Rows.Add(row["dateMain"].ToString(), row["productName"].ToString(), row["customerName"].ToString(),
                    Class1.money((row["price"] == DBNull.Value ? 0 : Convert.ToDouble(row["price"])).ToString()));
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            StartGetInfo();
        }
    }
}
