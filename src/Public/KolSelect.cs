/*
 * Lists the accounts of one level for the current fiscal period and keeps only those the access
 * check allows. The protected constructor fixes level and parentPK, and grid1_Refresh runs on
 * load. The search box then hides rows without reloading. Enter or a double click on a visible row
 * calls Chosen and then closes the form. Derived classes choose the level through the protected
 * constructor and override Chosen to write to their own targets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Picker for the accounts of one level (kol here; moeen and the detail levels in the classes built
    /// on it, under the account of the level above given by parentPK) in the current fiscal period, with
    /// a search box. The chosen key and code are written to static fields of the calling screen named
    /// by wichForm.
    /// </summary>
    public partial class KolSelect : Form
    {
        /// <summary>
        /// Both arrays are indexed by level and must keep the same length and order. level picks
        /// the table and title, and level - 1 names the parent table.
        /// </summary>
        private static readonly string[] tables = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
        private static readonly string[] titles = { "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" };
        protected readonly string wichForm = string.Empty;
        private readonly string accessUsersValue = string.Empty;
        private readonly int level;
        /// <summary>
        /// Key of the account one level up; for kol it is 0, bound but unused by the query.
        /// </summary>
        private readonly long parentPK;

        public KolSelect(string wichForm, string accessUsersValue) : this(wichForm, accessUsersValue, 0, 0)
        {
        }

        public KolSelect(string wichForm) : this(wichForm, string.Empty)
        {
        }

        protected KolSelect(string wichForm, string accessUsersValue, int level, long parentPK)
        {
            this.accessUsersValue = accessUsersValue;
            this.wichForm = wichForm;
            this.level = level;
            this.parentPK = parentPK;
            InitializeComponent();
            // Uses the runtime type name, so a derived picker gets its own Name.
            Name = GetType().Name;
            // level must be 0 to 5, or titles[level] throws here.
            Text = "انتخاب حساب " + titles[level];
            name.HeaderText = "نام حساب " + titles[level];
        }

        private void grid1_Refresh()
        {
            grid1.Rows.Clear();
            // For level 2 and above, the table is tables[level] and the parent is tables[level -
            // 1]. E.g. level 2 reads tafsili1 through tafsili1Related where
            // tafsili1Related.moeenPK = @parentPK, ordered by name then code; kol and moeen order
            // by code only.
            string query = level == 0 ? "select pk, code, name from kol where fpCode = @fpCode order by code"
                : level == 1 ? "select pk, code, name from moeen where kolPK = @parentPK and fpCode = @fpCode order by code"
                : string.Format("select {0}.pk, {0}.code, {0}.name from {0}Related inner join {0} on {0}Related.{0}PK = {0}.pk where {0}Related.{1}PK = @parentPK and {0}.fpCode = @fpCode order by {0}.name, {0}.code", tables[level], tables[level - 1]);
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@parentPK", parentPK);
                cmd.Parameters.AddWithValue("@fpCode", PublicVars.fpCode);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            Class1 cls = new Class1();
            // Only two slots are filled: the parent at level - 1 and the current row at level.
            // E.g. level 1 with parentPK 12 passes 12, rowPK, 0, 0, 0, 0.
            long[] keys = new long[tables.Length];
            if (level > 0)
            {
                keys[level - 1] = parentPK;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                long rowPK = Convert.ToInt64(dt.Rows[i]["pk"]);
                keys[level] = rowPK;
                // A row for which the check returns anything other than "allow" never enters the
                // grid, so search and return see only allowed accounts.
                if (cls.DetermineAccessCustomersHesabdari(keys[0], keys[1], keys[2], keys[3], keys[4], keys[5], accessUsersValue) == "allow")
                {
                    grid1.Rows.Add(dt.Rows[i]["code"].ToString(), dt.Rows[i]["name"].ToString(), rowPK.ToString());
                }
            }
        }

        /// <summary>Writes the chosen account to the calling screen.</summary>
        protected virtual void Chosen(long pk, long code)
        {
            // wichForm is compared with each name in turn. A value matching none writes nothing,
            // yet returnForm still closes the form.
            if (wichForm == "SanadHesabdari")
            {
                Hesabdari.SanadHesabdari.kolPK = pk;
                Hesabdari.SanadHesabdari.kolCode = code;
            }
            if (wichForm == "CodesSelect")
            {
                CodesSelect.kolPK = pk;
                CodesSelect.kolCode = code;
            }
            if (wichForm == "HesabdariCodes")
            {
                WindowsFormsControlLibrary1.HesabdariCodes.SetKolCode(code);
            }
        }

        void returnForm(long pk, long code)
        {
            // Chosen runs before Close, so the caller's fields are set by the time the dialog is
            // gone.
            Chosen(pk, code);
            this.Close();
        }

        private void ReturnCurrentRow()
        {
            // The search box may have hidden the current row; choosing it is then ignored.
            if (grid1.CurrentCell == null || !grid1.Rows[grid1.CurrentCell.RowIndex].Visible)
            {
                return;
            }
            // The code cell goes through Convert.ToInt64, so a non-numeric code throws here.
            returnForm(Convert.ToInt64(grid1["pk", grid1.CurrentCell.RowIndex].Value), Convert.ToInt64(grid1["code", grid1.CurrentCell.RowIndex].Value));
        }

        private void KolSelect_Load(object sender, EventArgs e)
        {
            this.Text += "-" + PublicVars.fpName + "-" + PublicVars.userName;
            grid1_Refresh();
            textBox1.Focus();
            textBox1.Select();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The filter and each name both fold one form of the letter ye into the other, so text
            // typed with either form matches. Codes are matched as typed, and an empty filter
            // shows every row.
            string filter = textBox1.Text.Trim().Replace("ی", "ي");
            for (int i = 0; i < grid1.Rows.Count; i++)
            {
                grid1.Rows[i].Visible = filter == string.Empty
                    || grid1["name", i].Value.ToString().Replace("ی", "ي").Contains(filter)
                    || grid1["code", i].Value.ToString().Contains(filter);
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter, Down or Page Down moves focus into the list.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                grid1.Focus();
            }
        }

        private void grid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marked handled so the grid does not also step to the next row on Enter.
                e.Handled = true;
                ReturnCurrentRow();
            }
            // Up on the first row returns focus to the search box.
            if (e.KeyCode == Keys.Up && grid1.CurrentCell != null && grid1.CurrentCell.RowIndex == 0)
            {
                textBox1.Focus();
            }
        }

        private void grid1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReturnCurrentRow();
        }

        private void KolSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Reached from any focused control, since the designer sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
