/*
 * Shows each section of the current fpCode as free or taken, building the table row by row rather
 * than from one query. The form lays out its single read-only grid in code; on Load it reads the
 * sections in pk order, then for each one its newest history row and, when taken, the reception
 * that row names, so each section costs one or two extra queries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The state of the workshop's sections (CyleNiaVahedSection): each is free, or taken by the
    /// reception its last history row (CyleNiaSectionHistory) names, since that row's date and time.
    /// </summary>
    public class SectionsStatus : Form
    {
        private DataGridView grid1;

        public SectionsStatus()
        {
            this.Text = "وضعیت جایگاه ها";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(640, 420);
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Controls.Add(grid1);
            this.Load += new EventHandler(SectionsStatus_Load);
        }

        private void SectionsStatus_Load(object sender, EventArgs e)
        {
            // Five text columns; free sections leave the last three blank.
            DataTable result = new DataTable();
            result.Columns.Add("جایگاه");
            result.Columns.Add("وضعیت");
            result.Columns.Add("شماره پذیرش");
            result.Columns.Add("نام");
            result.Columns.Add("از تاریخ");
            DataTable sections = ParamSql.Select("select pk, name from CyleNiaVahedSection where fpCode = @p0 order by pk", PublicVars.fpCode);
            foreach (DataRow s in sections.Rows)
            {
                // The highest pk counts as the latest entry, so the state follows the last
                // inserted history row, not the row's own date and time fields.
                DataTable last = ParamSql.Select("select top 1 free, receptionPK, date, time from CyleNiaSectionHistory where sectionPK = @p0 and fpCode = @p1 order by pk desc", s["pk"], PublicVars.fpCode);
                // A section with no history at all is shown as free.
                if (last.Rows.Count == 0 || Convert.ToInt64(last.Rows[0]["free"]) == 1)
                {
                    result.Rows.Add(s["name"], "آزاد", "", "", "");
                    continue;
                }
                DataTable rec = ParamSql.Select("select pCode, name from carreception where pk = @p0", last.Rows[0]["receptionPK"]);
                // If the named reception row is missing, the section still shows as taken, with
                // blank code and name; the since column joins date and time with a space.
                result.Rows.Add(s["name"], "اشغال", rec.Rows.Count > 0 ? rec.Rows[0]["pCode"] : "", rec.Rows.Count > 0 ? rec.Rows[0]["name"] : "", last.Rows[0]["date"] + " " + last.Rows[0]["time"]);
            }
            grid1.DataSource = result;
        }
    }
}
