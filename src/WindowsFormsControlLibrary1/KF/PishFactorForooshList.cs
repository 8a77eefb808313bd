/*
 * Lists the sales proformas of the current fiscal period, highest code first, with their
 * customer's name. The constructor builds the grid, GetInfo fills it and keeps each proforma's pk
 * in its row Tag, and a double click reads that Tag, opens the proforma modally, then reloads the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.KF
{
    /// <summary>
    /// The sales proformas (factorHeader of type pishfactorforoosh) of the fiscal period, newest
    /// first, with their customer. A double click opens one in CRM.PishFactorForoosh.
    /// </summary>
    public class PishFactorForooshList : UserControl
    {
        private DataGridView grid1;

        public PishFactorForooshList()
        {
            grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "code", "date", "customer", "description" },
                new[] { "شماره", "تاریخ", "مشتری", "شرح" });
            grid1.MouseDoubleClick += grid1_MouseDoubleClick;
            this.Controls.Add(grid1);
            this.RightToLeft = RightToLeft.Yes;
        }

        public void StartGetInfo()
        {
            GetInfo();
        }

        public void GetInfo()
        {
            // Clearing first keeps a reload from appending duplicate rows.
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select factorHeader.pk, factorHeader.code, factorHeader.date, factorHeader.description, contacts.haFamily, contacts.haName, contacts.hoName from factorHeader left join contacts on contacts.pk = factorHeader.customerPK where factorHeader.factorType = 'pishfactorforoosh' and factorHeader.fpCode = @p0 order by factorHeader.code desc",
                PublicVars.fpCode);
            foreach (DataRow r in dt.Rows)
            {
                // The left join leaves the name fields DBNull when no contact matches; these
                // concatenate as empty text, so the customer cell comes out blank after Trim.
                int i = grid1.Rows.Add(r["code"], r["date"], (r["haFamily"] + " " + r["haName"] + " " + r["hoName"]).Trim(), r["description"]);
                grid1.Rows[i].Tag = r["pk"];
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Rows without a pk Tag open nothing.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            (new CRM.PishFactorForoosh(Convert.ToInt64(grid1.CurrentRow.Tag))).ShowDialog();
            // The list is reloaded only after the modal dialog closes, so saved changes appear.
            GetInfo();
        }
    }
}
