/*
 * Lists the reception's unit and technician assignments for the current fpCode with a tick column,
 * and on the button removes each ticked assignment and records it as finished. Load fills the grid
 * through GetInfo, and the click handler works on the same bound DataTable before calling GetInfo
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// Frees a reception from the cartable: lists the units and technicians it is given to, and
    /// takes the ticked ones off it, recording each as finished (CyleNiaCartableFinished).
    /// </summary>
    public partial class FreeUpCarTable : Form
    {
        private long receptionPK;

        public FreeUpCarTable(long receptionPK)
        {
            this.receptionPK = receptionPK;
            InitializeComponent();
        }

        private void FreeUpCarTable_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.GetInfo();
        }

        private void GetInfo()
        {
            DataTable dt = Public.ParamSql.Select("select CarReceptionVahed.pk, CarReceptionVahed.vahedPK, CarReceptionVahed.userPK, userGroups.name as vahed, users.name as userName, CarReceptionVahed.waiting from CarReceptionVahed left join userGroups on userGroups.pk = CarReceptionVahed.vahedPK left join users on users.pk = CarReceptionVahed.userPK where CarReceptionVahed.fpCode = @p0 and CarReceptionVahed.receptionPK = @p1",
                Public.PublicVars.fpCode, this.receptionPK);
            // tik is not a database column. Setting it false on every row gives the checkbox
            // column a real bool instead of DBNull.
            dt.Columns.Add("tik", typeof(bool));
            foreach (DataRow row in dt.Rows)
                row["tik"] = false;
            this.grid1.DataSource = dt;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still being edited, so a tick clicked just before the
            // button is read from the table.
            this.grid1.EndEdit();
            foreach (DataRow row in ((DataTable)this.grid1.DataSource).Rows)
            {
                if (!Convert.ToBoolean(row["tik"]))
                    continue;
                Public.ParamSql.Execute("delete from CarReceptionVahed where pk = @p0", Convert.ToInt64(row["pk"]));
                // Reset clears the shared record before each row, so no field from the previous
                // row carries into this insert.
                Public.DBManagement.MainDB.CyleNiaCartableFinished.Reset();
                Public.DBManagement.MainDB.CyleNiaCartableFinished.CyleNiaCartableFinished_fpCode = Public.PublicVars.fpCode;
                Public.DBManagement.MainDB.CyleNiaCartableFinished.CyleNiaCartableFinished_receptionPK = this.receptionPK;
                Public.DBManagement.MainDB.CyleNiaCartableFinished.CyleNiaCartableFinished_userPK = Convert.ToInt64(row["userPK"]);
                Public.DBManagement.MainDB.CyleNiaCartableFinished.CyleNiaCartableFinished_vahedPK = Convert.ToInt64(row["vahedPK"]);
                Public.DBManagement.MainDB.CyleNiaCartableFinished.Insert(Public.PublicVars.publicConString);
            }
            // Reloading binds a fresh table, which drops the deleted rows and clears every tick.
            this.GetInfo();
        }

        private void FreeUpCarTable_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches this handler even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
