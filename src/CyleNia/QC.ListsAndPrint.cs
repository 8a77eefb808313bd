/*
 * Fills the quality-control form's two grids, clears its fields and previews a saved record,
 * reading all data through Public.ParamSql.Select and filtering every query by
 * Public.PublicVars.fpCode. On load the window title gets the fpName and userName appended and
 * FormClearAll resets the form. Grid2_Refresh lists the receptions that are still open.
 * Grid1_Refresh reads the chosen reception's key from nTextBox1.Tag. FormClearBody clears only the
 * record fields, while FormClearAll also drops the reception, its units and qcPK1. PrintQC1 loads
 * one CarQC row by key and shows it in a Stimulsoft viewer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CyleNia
{
    /// <summary>
    /// The quality-control screen's start, its lists and its clearing and print: the receptions
    /// still in the shop (grid2), the units a reception was given to and whether each finished
    /// (grid1), and the QC record printed in its layout.
    /// </summary>
    public partial class QC : Form
    {
        /// <summary>
        /// Left by the pickers (UsersList "QC" and the lists) for QC_Activated, which applies and
        /// clears them.
        /// </summary>
        public static long userPK = 0;
        public static long receptionPK = 0;
        public static long receptionCode = 0;
        public static long qcPK = 0;

        /// <summary>
        /// Key of the loaded QC record; FormClearAll sets it back to 0.
        /// </summary>
        private long qcPK1 = 0;
        private string status = "new";

        public QC()
        {
            InitializeComponent();
        }

        private void QC_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            FormClearAll();
        }

        /// <summary>
        /// The receptions not yet delivered, newest first, with their car and customer.
        /// </summary>
        private void Grid2_Refresh()
        {
            // Cleared first so that repeated refreshes do not add duplicate rows.
            grid2.Rows.Clear();
            // A reception counts as open when tahvilDate is null or an empty string. The left
            // joins keep receptions that have no model or customer, leaving those cells blank.
            // Rows come newest date first, then highest code.
            DataTable dt = Public.ParamSql.Select("select carreception.pk, carreception.pCode, carreception.pdate, carModel.description as model, carreception.shasiNo, contacts.haname, contacts.haFamily, contacts.hoName, contacts.haNationalCode, contacts.eqtesadiCode from carreception left join carModel on carModel.pk = carreception.modelPk left join contacts on contacts.pk = carreception.customerPK where carreception.fpCode = @p0 and (carreception.tahvilDate is null or carreception.tahvilDate = '') order by carreception.pdate desc, carreception.pCode desc",
                Public.PublicVars.fpCode);
            foreach (DataRow row in dt.Rows)
            {
                // The raw pk object fills the first cell. The name joins three fields with spaces
                // and trims the result, so "A" + " " + "B" + " " + "" becomes "A B".
                grid2.Rows.Add(row["pk"], row["pCode"].ToString(), row["pdate"].ToString(), row["model"].ToString(), row["shasiNo"].ToString(),
                    (row["haname"] + " " + row["haFamily"] + " " + row["hoName"]).Trim(), row["haNationalCode"].ToString(), row["eqtesadiCode"].ToString());
            }
        }

        /// <summary>
        /// The units the reception in nTextBox1.Tag is given to, with their technician; a unit
        /// whose work is finished (CyleNiaCartableFinished) is marked in maroon.
        /// </summary>
        private void Grid1_Refresh()
        {
            grid1.Rows.Clear();
            // Tag must hold a value convertible to a long, so a reception has to be chosen before
            // this runs.
            long reception = Convert.ToInt64(nTextBox1.Tag);
            // finished is a correlated count of CyleNiaCartableFinished rows for the same
            // reception and unit, so any count above zero means the unit finished.
            DataTable dt = Public.ParamSql.Select("select CarReceptionVahed.vahedPK, userGroups.name as vahed, users.name as userName, (select count(pk) from CyleNiaCartableFinished where CyleNiaCartableFinished.receptionPK = CarReceptionVahed.receptionPK and CyleNiaCartableFinished.vahedPK = CarReceptionVahed.vahedPK) as finished from CarReceptionVahed left join userGroups on userGroups.pk = CarReceptionVahed.vahedPK left join users on users.pk = CarReceptionVahed.userPK where CarReceptionVahed.fpCode = @p0 and CarReceptionVahed.receptionPK = @p1",
                Public.PublicVars.fpCode, reception);
            // Picks units that finished work on this reception without being assigned to it in
            // CarReceptionVahed, so they still show up. @p1 is used in both the outer filter and
            // the subquery.
            DataTable finishedOnly = Public.ParamSql.Select("select userGroups.name as vahed, users.name as userName from CyleNiaCartableFinished left join userGroups on userGroups.pk = CyleNiaCartableFinished.vahedPK left join users on users.pk = CyleNiaCartableFinished.userPK where CyleNiaCartableFinished.fpCode = @p0 and CyleNiaCartableFinished.receptionPK = @p1 and CyleNiaCartableFinished.vahedPK not in (select vahedPK from CarReceptionVahed where receptionPK = @p1)",
                Public.PublicVars.fpCode, reception);
            foreach (DataRow row in dt.Rows)
            {
                // Rows.Add returns the new row's index, which MarkFinished uses. The status cell
                // starts empty.
                int i = grid1.Rows.Add(row["vahed"].ToString(), row["userName"].ToString(), string.Empty);
                if (Convert.ToInt64(row["finished"]) > 0)
                    MarkFinished(i);
            }
            // Every row taken from finishedOnly is marked finished without checking a count.
            foreach (DataRow row in finishedOnly.Rows)
                MarkFinished(grid1.Rows.Add(row["vahed"].ToString(), row["userName"].ToString(), string.Empty));
        }

        /// <summary>
        /// Writes a fixed status text into the "finished" column of the row at this index and
        /// paints the cell maroon with white text.
        /// </summary>
        private void MarkFinished(int row)
        {
            grid1["finished", row].Value = "پایان کار";
            grid1["finished", row].Style.BackColor = Color.Maroon;
            grid1["finished", row].Style.ForeColor = Color.White;
        }

        /// <summary>
        /// Clears the QC record's own fields, keeping the reception.
        /// </summary>
        private void FormClearBody()
        {
            // Only the record's own inputs are reset here. textBox1 to textBox5 and nTextBox1 hold
            // the reception and are left alone.
            foreach (TextBox box in new[] { textBox6, textBox7, textBox8, textBox9, textBox10, textBox11, textBox12, textBox13 })
                box.Text = string.Empty;
            textBox7.Tag = null;
            foreach (MaskedTextBox box in new[] { maskedTextBox1, maskedTextBox2, maskedTextBox3, maskedTextBox4, maskedTextBox5, maskedTextBox6, maskedTextBox7, maskedTextBox8, maskedTextBox9, maskedTextBox10 })
                box.Text = string.Empty;
            foreach (CheckBox box in new[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox11, checkBox12, checkBox13, checkBox14, checkBox15 })
                box.Checked = false;
            foreach (WindowsFormsControlLibrary1.Calendar calendar in new[] { calendar1, calendar2, calendar3, calendar4, calendar5 })
                calendar.ClearDate();
            foreach (Label label in new[] { label19, label25, label54 })
            {
                label.Text = string.Empty;
                label.Tag = null;
            }
            // These numeric boxes go back to "0" rather than to an empty string.
            nTextBox2.Text = "0";
            nTextBox5.Text = "0";
        }

        /// <summary>
        /// Clears the whole form: the QC record, the reception and its units.
        /// </summary>
        private void FormClearAll()
        {
            FormClearBody();
            nTextBox1.Text = string.Empty;
            // The tag is set to an empty string, so Grid1_Refresh cannot run until a reception key
            // is stored here again.
            nTextBox1.Tag = string.Empty;
            foreach (TextBox box in new[] { textBox1, textBox2, textBox3, textBox4, textBox5 })
                box.Text = string.Empty;
            // Emptied directly instead of calling Grid1_Refresh, because no reception is set.
            grid1.Rows.Clear();
            qcPK1 = 0;
        }

        /// <summary>
        /// Previews the QC record in its layout (print\cylenia\QC1.mrt), with its reception, car
        /// and customer.
        /// </summary>
        private void PrintQC1(long pk)
        {
            try
            {
                // The inner join drops a CarQC row whose reception is missing, so that case also
                // ends in the not-registered message below.
                DataTable dt = Public.ParamSql.Select("select CarQC.*, carreception.pCode, carreception.pdate, carreception.shasiNo, carreception.motorNo, carModel.description as modelName, contacts.haname, contacts.haFamily, contacts.hoName from CarQC inner join carreception on carreception.pk = CarQC.receptionPK left join carModel on carModel.pk = carreception.modelPk left join contacts on contacts.pk = carreception.customerPK where CarQC.pk = @p0 and CarQC.fpCode = @p1",
                    pk, Public.PublicVars.fpCode);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("کاربر گرامی ، فرم کنترل کیفیت ثبت نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                StiReport report = new StiReport();
                // Data is registered before the layout is loaded and compiled.
                report.RegData(dt);
                Stimulsoft.Report.Viewer.StiViewerControl viewer = new Stimulsoft.Report.Viewer.StiViewerControl();
                viewer.Report = report;
                report.Load(Application.StartupPath + @"\print\cylenia\QC1.mrt");
                report.Compile();
                // The date variable is assigned after Compile, so it is set on the compiled
                // report.
                report["date"] = Public.Class1.GetCurrentDate();
                viewer.Report.Show(this);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing layout file or a query error, only shows its
                // message and is not rethrown.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
