/*
 * Loads voucher counts per type for the current fiscal period into a grid with tick boxes. On the
 * button, it collects the pk and code of every voucher of the ticked types between the two
 * calendar dates. It asks for confirmation, then deletes the vouchers one by one, opening a fresh
 * connection for each. Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Deletes at once the vouchers of the voucher types ticked whose date lies in the range, the way
    /// the voucher screen deletes one: a history line, a copy kept for restoring, then their
    /// floating items, header and lines.
    /// </summary>
    public partial class DeleteAsnadTotal : Form
    {
        public DeleteAsnadTotal()
        {
            InitializeComponent();
        }

        private void DeleteAsnadTotal_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            calendar1.SetDate(PublicVars.fpStartDate);
            calendar2.SetDate(PublicVars.fpEndDate);
            // Counts cover every voucher of the fiscal period whatever its date, so they can
            // exceed what the delete later finds in the range. The left join keeps types that have
            // no SanadType row, and their name comes out empty; max() only picks the name, since
            // grouping is by type alone.
            DataTable dt = ParamSql.Select("select shheader.type, max(SanadType.name) as name, count(*) as cnt from shheader left join SanadType on SanadType.code = shheader.type where shheader.fpCode = @p0 group by shheader.type order by shheader.type", PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                // The tick column starts false, and the type code is stored as text, then
                // converted back to a number when it is queried.
                grid1.Rows.Add(false, row["type"].ToString(), row["name"].ToString(), row["cnt"].ToString());
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // An empty calendar falls back to a fixed bound, so either end of the range can be
            // left open.
            string date1 = calendar1.GetDate() == string.Empty ? "1300/01/01" : calendar1.GetDate();
            string date2 = calendar2.GetDate() == string.Empty ? "1450/01/01" : calendar2.GetDate();
            DataTable headers = new DataTable();
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid1["tik", i].Value))
                {
                    // Merge appends each ticked type's rows into one table, and with no primary
                    // key set nothing is combined. The end date gets " 23:59:59" appended so that,
                    // compared as text, values on the end day itself still fall at or below the
                    // bound, with or without a time after the date.
                    headers.Merge(ParamSql.Select("select pk, code from shheader where fpCode = @p0 and type = @p1 and date >= @p2 and date <= @p3", PublicVars.fpCode, Convert.ToInt64(grid1["type", i].Value), date1, date2 + " 23:59:59"));
                }
            }
            // Ticking nothing also ends here, since headers then has no rows.
            if (headers.Rows.Count < 1)
            {
                MessageBox.Show("سندی یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید " + headers.Rows.Count + " سند را حذف نمائید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // An exception stops the loop. Vouchers already handled stay deleted, the others
            // remain, and the form stays open.
            try
            {
                foreach (DataRow header in headers.Rows)
                {
                    long pk = Convert.ToInt64(header["pk"]);
                    // UsersHistory is a shared static record, so Reset clears the previous
                    // voucher's values before they are filled again.
                    DBManagement.MainDB.UsersHistory.Reset();
                    DBManagement.MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
                    DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف سند حسابداری به شماره " + header["code"];
                    DBManagement.MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
                    DBManagement.MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
                    DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
                    DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
                    DBManagement.MainDB.UsersHistory.UsersHistory_source = "DeleteAsnadTotal";
                    DBManagement.MainDB.UsersHistory.Insert(PublicVars.publicConString);
                    // This runs before the deletes below, while the rows with this pk still exist.
                    Class1.SaveDeletedSanadHesabdari(pk, PublicVars.fpCode);
                    using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
                    {
                        con.Open();
                        // Floating items and lines are deleted before the header, so no child rows
                        // outlive the header they point at. Each statement is also limited to the
                        // current fiscal period.
                        foreach (string query in new[] { "delete from shenavartosh where shHeaderPK = @pk and fpcode = @fpCode", "delete from shbody where headerPK = @pk and fpCode = @fpCode", "delete from shheader where pk = @pk and fpCode = @fpCode" })
                        {
                            using (SqlCommand cmd = new SqlCommand(query, con))
                            {
                                cmd.Parameters.AddWithValue("@pk", pk);
                                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                Class1.SuccessMessage();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void DeleteAsnadTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
