/*
 * Shows the current user's received notes, newest first. GetInfoLoad rebuilds the grid and stores
 * each note's pk in its row's Tag. A double click uses that Tag to mark the note read and open it,
 * and New opens an empty editor. Both reload the list after the dialog closes. The constructor
 * does not load anything, so the owner has to call GetInfoLoad first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The user's cartable: the notes (notebook) sent to the current user, unread ones in bold.
    /// A double click opens the note (CRM.CarTableNewEdit) and marks it read; New writes one.
    /// </summary>
    public class CarTable : UserControl
    {
        private DataGridView grid1;
        private Button newBtn, refreshBtn;

        public CarTable()
        {
            // The column names follow the order of the values later passed to Rows.Add.
            grid1 = WindowsFormsControlLibrary1.CRM1.Lead.LeadList.NewGrid(new[] { "sender", "subject", "date", "alertDate", "status" },
                new[] { "فرستنده", "موضوع", "تاریخ", "یادآوری", "وضعیت" });
            grid1.MouseDoubleClick += grid1_MouseDoubleClick;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 36;
            newBtn = new Button();
            newBtn.Text = "جدید";
            // pk 0 opens the editor for a new note. The reload runs after the modal dialog closes,
            // so a saved note appears.
            newBtn.Click += delegate { (new CRM.CarTableNewEdit(0)).ShowDialog(); GetInfoLoad(); };
            refreshBtn = new Button();
            refreshBtn.Text = "بازخوانی";
            refreshBtn.Click += delegate { GetInfoLoad(); };
            buttons.Controls.Add(newBtn);
            buttons.Controls.Add(refreshBtn);
            this.Controls.Add(grid1);
            this.Controls.Add(buttons);
            this.RightToLeft = RightToLeft.Yes;
        }

        public void GetInfoLoad()
        {
            grid1.Rows.Clear();
            DataTable dt = ParamSql.Select("select notebook.pk, notebook.subject, notebook.date, notebook.alertDate, notebook.status, notebook.[read], users.name, users.family from notebook left join users on users.pk = notebook.senderPK where notebook.fpCode = @p0 and notebook.recieverPK = @p1 order by notebook.pk desc",
                PublicVars.fpCode, Convert.ToInt64(PublicVars.userPK));
            foreach (DataRow r in dt.Rows)
            {
                // Through the left join, a note with no matching sender gets a null name and
                // family, which give an empty sender cell after Trim.
                int i = grid1.Rows.Add((r["name"] + " " + r["family"]).Trim(), r["subject"], r["date"], r["alertDate"], r["status"]);
                grid1.Rows[i].Tag = r["pk"];
                // A null or 0 read value counts as unread, so the row is bold; 1 leaves it in the
                // normal font.
                if (r["read"] == DBNull.Value || Convert.ToInt64(r["read"]) == 0)
                    grid1.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(grid1.Font, System.Drawing.FontStyle.Bold);
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing when no row is selected or the row has no pk in its Tag.
            if (grid1.CurrentRow == null || grid1.CurrentRow.Tag == null)
                return;
            long pk = Convert.ToInt64(grid1.CurrentRow.Tag);
            // The note is marked read before the editor opens, so it stays read even if the dialog
            // is closed without changes.
            ParamSql.Execute("update notebook set [read] = 1 where pk = @p0", pk);
            (new CRM.CarTableNewEdit(pk)).ShowDialog();
            // Reloading redraws the row in the normal font and picks up any edits.
            GetInfoLoad();
        }
    }
}
