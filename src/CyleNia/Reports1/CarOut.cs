/*
 * Lists the current shop's receptions that have no CarOut row yet and, on the button, records an
 * exit for the selected one. The grid and button are built in code. The list loads on the form's
 * Load event and again after each insert, so a car that was let out drops off the list. The hidden
 * pk column carries the chosen row into the inserted receptionPK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The exit of cars from the workshop: the receptions with no exit yet; the one chosen is let
    /// out now, by the current user (a CarOut row).
    /// </summary>
    public class CarOut : Form
    {
        private DataGridView grid1;

        public CarOut()
        {
            this.Text = "برگه خروج خودرو";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(700, 460);
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Button outBtn = new Button();
            outBtn.Text = "ثبت خروج";
            outBtn.Dock = DockStyle.Bottom;
            outBtn.Click += new EventHandler(outBtn_Click);
            // The grid is added before the button, so the button docks to the bottom first and the
            // filled grid takes the rest.
            this.Controls.Add(grid1);
            this.Controls.Add(outBtn);
            this.Load += delegate { LoadReceptions(); };
        }

        private void LoadReceptions()
        {
            // @p0 is bound once and used twice, so both the receptions and the exclusion subquery
            // are limited to the current shop; a reception with any CarOut row there is left out.
            grid1.DataSource = ParamSql.Select("select pk, pCode as 'شماره پذیرش', pDate as 'تاریخ پذیرش', name as 'نام', mobile as 'موبایل', shasiNo as 'شماره شاسی' from carreception" +
                " where fpCode = @p0 and pk not in (select receptionPK from CarOut where fpCode = @p0) order by pCode", PublicVars.fpCode);
            // pk stays in the data for the insert but is hidden from the user.
            grid1.Columns["pk"].Visible = false;
        }

        private void outBtn_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the click then does nothing.
            if (grid1.CurrentRow == null)
                return;
            // outTime is the current date and time joined by a space.
            ParamSql.Execute("insert into CarOut(fpCode,outTime,receptionPK,userPKCreate) values(@p0,@p1,@p2,@p3)",
                PublicVars.fpCode, Class1.GetCurrentDate() + " " + Class1.GetCurrentTime(), grid1.CurrentRow.Cells["pk"].Value, Convert.ToInt64(PublicVars.userPK));
            LoadReceptions();
            Class1.SuccessMessage();
        }
    }
}
