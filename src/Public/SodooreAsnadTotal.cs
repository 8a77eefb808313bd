/*
 * Lets the user tick document kinds and a date range, then re-issues the vouchers of every
 * matching document in the current fiscal period. The checked-list items and the two parallel
 * arrays share one index order, which maps each ticked item to its kind key. For each ticked kind,
 * in list order, one query loads the pk and shenavar of each document, oldest first. Each document
 * is passed to the matching SodooreAsnad method, while a running count and the progress bar are
 * updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Issues again, at once, the accounting vouchers of the documents of the kinds ticked whose date
    /// lies in the range: each invoice, receipt and payment is handed to SodooreAsnad, which deletes
    /// its old voucher lines and writes them anew, with the document's own shenavar.
    /// </summary>
    public partial class SodooreAsnadTotal : Form
    {
        /// <summary>
        /// Kept index-aligned with factorTypeNames: item t of checkedListBox1 is factorTypes[t], so
        /// reordering either array re-maps the ticks.
        /// </summary>
        private static readonly string[] factorTypes = { "foroosh", "bforoosh", "kharid", "bkharid", "pamani", "damani", "daryaft", "pardakht" };
        private static readonly string[] factorTypeNames = { "فاکتور فروش", "برگشت از فروش", "فاکتور خرید", "برگشت از خرید", "امانی دریافتی", "امانی ارسالی", "دریافت", "پرداخت" };

        public SodooreAsnadTotal()
        {
            InitializeComponent();
            checkedListBox1.Items.AddRange(factorTypeNames);
        }

        private void SodooreAsnadTotal_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(PublicVars.fpStartDate);
            calendar2.SetDate(PublicVars.fpEndDate);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty calendar widens the range to fixed outer bounds instead of failing the
            // query.
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            // The end time lets a stored date with a time part on the last day still fall inside:
            // "1402/12/29 10:00" is not above "1402/12/29 23:59:59".
            string date2 = (calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate()) + " 23:59:59";
            if (checkedListBox1.CheckedItems.Count == 0)
            {
                MessageBox.Show("کاربر گرامی ، لطفا نوع اسناد را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SodooreAsnad sodooreAsnad = new SodooreAsnad();
            int count = 0;
            try
            {
                for (int t = 0; t < factorTypes.Length; t++)
                {
                    // GetItemChecked(t) works only because the list items were added from
                    // factorTypeNames in array order.
                    if (!checkedListBox1.GetItemChecked(t))
                    {
                        continue;
                    }
                    string type = factorTypes[t];
                    // Receipts and payments each have their own table, named by the kind key. The
                    // six invoice kinds share factorHeader and are told apart by factorType.
                    DataTable docs = type == "daryaft" || type == "pardakht"
                        ? ParamSql.Select("select pk, shenavar from " + type + " where fpCode = @p0 and date >= @p1 and date <= @p2 order by date", PublicVars.fpCode, date1, date2)
                        : ParamSql.Select("select pk, shenavar from factorHeader where fpCode = @p0 and factorType = @p1 and date >= @p2 and date <= @p3 order by date", PublicVars.fpCode, type, date1, date2);
                    // The bar restarts for each kind. A kind with no documents still gets a
                    // maximum of 1, and its bar stays at 0.
                    progressBar1.Maximum = Math.Max(docs.Rows.Count, 1);
                    progressBar1.Value = 0;
                    foreach (DataRow doc in docs.Rows)
                    {
                        long pk = Convert.ToInt64(doc["pk"]);
                        DataTable shenavarTbl = Class1.MakeStringToShenavar(doc["shenavar"].ToString());
                        switch (type)
                        {
                            case "foroosh": sodooreAsnad.SodooreAsnadForoosh(pk, shenavarTbl); break;
                            case "bforoosh": sodooreAsnad.SodooreAsnadBForoosh(pk, shenavarTbl); break;
                            case "kharid": sodooreAsnad.SodooreAsnadKharid(pk, shenavarTbl); break;
                            case "bkharid": sodooreAsnad.SodooreAsnadBKharid(pk, shenavarTbl); break;
                            case "pamani": sodooreAsnad.SodooreAsnadPAmani(pk, shenavarTbl); break;
                            case "damani": sodooreAsnad.SodooreAsnadDAmani(pk, shenavarTbl); break;
                            case "daryaft": sodooreAsnad.SodooreAsnadDaryaft(pk, shenavarTbl); break;
                            case "pardakht": sodooreAsnad.SodooreAsnadPardakht(pk, shenavarTbl); break;
                        }
                        count++;
                        progressBar1.Value++;
                        // Lets the bar repaint and the window respond during the long run on the
                        // UI thread.
                        Application.DoEvents();
                    }
                }
                MessageBox.Show("اسناد " + count + " سند صادر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SodooreAsnadTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
