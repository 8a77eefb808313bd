/*
 * Lists the caller-ID entries whose number equals a contact's mobile, home or work number, newest
 * first. GetInfoLoad clears the grid, runs one parameterised query for the contact and the current
 * fpCode, and adds one row per result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The calls the caller ID logged from one contact's phone numbers (mobile, home and work),
    /// newest first.
    /// </summary>
    public partial class CallerIDForContact : UserControl
    {
        public CallerIDForContact()
        {
            InitializeComponent();
        }

        public void GetInfoLoad(long contactPK)
        {
            grid1.Rows.Clear();
            DataTable dt = new DataTable();
            // The using blocks dispose the connection and the command. The phoneNo <> '' filter
            // keeps blank caller entries from matching a contact's empty number fields.
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand("select CallerID.date, CallerID.time, CallerID.line, CallerID.phoneNo from CallerID inner join contacts on CallerID.phoneNo in (contacts.HAMobile, contacts.HAHomeTel, contacts.HAWorkTel) where contacts.pk = @pk and CallerID.phoneNo <> '' and CallerID.fpCode = @fpCode order by CallerID.date desc, CallerID.time desc", con))
            {
                cmd.Parameters.AddWithValue("@pk", contactPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
            {
                // Values are added in the grid's column order: date, time, line, phone number.
                grid1.Rows.Add(row["date"].ToString(), row["time"].ToString(), row["line"].ToString(), row["phoneNo"].ToString());
            }
        }
    }
}
