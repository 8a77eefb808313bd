/*
 * Loads the current user's Appointment rows between date1 and date2 into a DataTable bound to an
 * editable grid. On save, each row's DataRowState becomes an insert, update or delete, and the
 * table is then reloaded. The two date buttons open Public.DateTimeCP under source1 or source2,
 * read the chosen date back through ReadDate and reload at once, so unsaved edits are dropped when
 * a date changes. The grid has no data until GetInfoLoad is called, and until a date is picked the
 * range runs from 1300/01/01 to 1450/01/01.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.CRM1.Appointment
{
    /// <summary>
    /// The current user's meetings (Appointment) between two dates, written in the grid and saved
    /// with Save. Each date is picked with Public.DateTimeCP under the source the host sets
    /// (SetCalendarSource1/2: appointment1/2 for CRM.Appointment.Appointment1,
    /// UsersCartableAppointmentDate1/2 for the desk) and read back from where that source writes it.
    /// </summary>
    public class AppointmentMain1 : UserControl
    {
        private string source1 = "appointment1";
        private string source2 = "appointment2";
        private string date1 = "1300/01/01";
        private string date2 = "1450/01/01";
        private DataGridView grid1;
        private Button date1Btn, date2Btn, saveBtn, deleteBtn;
        private DataTable data;
        private static readonly string[] columns = { "date", "startTime", "endTime", "subject", "place", "address", "hamahang", "contacts", "description" };
        private static readonly string[] headers = { "تاریخ", "از ساعت", "تا ساعت", "موضوع", "مکان", "آدرس", "هماهنگ کننده", "حاضرین", "شرح" };

        public AppointmentMain1()
        {
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            // Columns are bound by DataPropertyName, so the pk column the query returns is never
            // shown.
            grid1.AutoGenerateColumns = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            for (int i = 0; i < columns.Length; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = columns[i];
                col.DataPropertyName = columns[i];
                col.HeaderText = headers[i];
                grid1.Columns.Add(col);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 36;
            date1Btn = NewButton(buttons, "از تاریخ", date1Btn_Click);
            date2Btn = NewButton(buttons, "تا تاریخ", date2Btn_Click);
            saveBtn = NewButton(buttons, "ثبت", saveBtn_Click);
            deleteBtn = NewButton(buttons, "حذف", deleteBtn_Click);
            this.Controls.Add(grid1);
            // The button strip is added after the grid, so it docks first at the top and the grid
            // fills the rest.
            this.Controls.Add(buttons);
            this.RightToLeft = RightToLeft.Yes;
        }

        private static Button NewButton(Control parent, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Width = 110;
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        public void SetCalendarSource1(string source) { source1 = source; }

        public void SetCalendarSource2(string source) { source2 = source; }

        /// <summary>The pk of the meeting in the current row, 0 when none is saved there.</summary>
        public long GetCurrentPK()
        {
            if (grid1.CurrentRow == null || grid1.CurrentRow.DataBoundItem == null)
                return 0;
            object pk = ((DataRowView)grid1.CurrentRow.DataBoundItem)["pk"];
            return pk == DBNull.Value ? 0 : Convert.ToInt64(pk);
        }

        public void GetInfoLoad()
        {
            date1Btn.Text = "از تاریخ " + date1;
            date2Btn.Text = "تا تاریخ " + date2;
            // The select list is "pk," followed by the names in columns. Rebinding replaces the
            // whole table, which discards any unsaved rows.
            data = ParamSql.Select("select pk," + string.Join(",", columns) + " from Appointment where userPK = @p0 and date >= @p1 and date <= @p2 order by date, startTime",
                PublicVars.userPK.ToString(), date1, date2);
            // Every column except pk defaults to an empty string, so cells left blank in a new row
            // are saved as "". pk stays DBNull, which GetCurrentPK reads as 0.
            foreach (DataColumn c in data.Columns)
            {
                if (c.ColumnName != "pk")
                    c.DefaultValue = string.Empty;
            }
            grid1.DataSource = data;
        }

        private string ReadDate(string source, string current)
        {
            string date = null;
            switch (source.ToLower())
            {
                case "appointment1": date = CRM.Appointment.Appointment1.date1; break;
                case "appointment2": date = CRM.Appointment.Appointment1.date2; break;
                case "userscartableappointmentdate1": date = CRM.CRMCarTable.UsersCarTable.UsersCartableAppointmentDate1; break;
                case "userscartableappointmentdate2": date = CRM.CRMCarTable.UsersCarTable.UsersCartableAppointmentDate2; break;
            }
            // An unknown source, or a field that is null or empty, keeps the current date.
            // Matching ignores case, so "UsersCartableAppointmentDate1" reads the desk's first
            // date.
            return string.IsNullOrEmpty(date) ? current : date;
        }

        private void date1Btn_Click(object sender, EventArgs e)
        {
            (new Public.DateTimeCP(source1, date1, "00:00:00")).ShowDialog();
            // Only the date is read back; the time given to the dialog ("00:00:00" here,
            // "23:59:59" for date2) is not used.
            date1 = ReadDate(source1, date1);
            GetInfoLoad();
        }

        private void date2Btn_Click(object sender, EventArgs e)
        {
            (new Public.DateTimeCP(source2, date2, "23:59:59")).ShowDialog();
            date2 = ReadDate(source2, date2);
            GetInfoLoad();
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            // Removing a bound row deletes its DataRow. A saved row becomes Deleted and is removed
            // from the database on Save, while a row added since the last load simply disappears.
            // The blank new row is skipped because it cannot be removed.
            foreach (DataGridViewRow row in grid1.SelectedRows)
            {
                if (!row.IsNewRow)
                    grid1.Rows.Remove(row);
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            grid1.EndEdit();
            foreach (DataRow row in data.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values can't be read, so its pk comes from the
                    // Original version.
                    ParamSql.Execute("delete from Appointment where pk = @p0", row["pk", DataRowVersion.Original]);
                    continue;
                }
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                    continue;
                // values holds the nine columns at indexes 0..8. Index 9 holds the user pk for an
                // insert or the row pk for an update, matching @p9 in each statement.
                object[] values = new object[columns.Length + 1];
                for (int i = 0; i < columns.Length; i++)
                    values[i] = row[columns[i]];
                if (row.RowState == DataRowState.Added)
                {
                    values[columns.Length] = PublicVars.userPK.ToString();
                    ParamSql.Execute("insert into Appointment (" + string.Join(",", columns) + ", userPK, status) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, 0)", values);
                }
                else
                {
                    values[columns.Length] = row["pk"];
                    ParamSql.Execute("update Appointment set date = @p0, startTime = @p1, endTime = @p2, subject = @p3, place = @p4, address = @p5, hamahang = @p6, contacts = @p7, description = @p8 where pk = @p9", values);
                }
            }
            // The reload picks up the pks of inserted rows and resets every row state, so a second
            // Save does not repeat the same statements.
            GetInfoLoad();
            Class1.SuccessMessage();
        }
    }
}
