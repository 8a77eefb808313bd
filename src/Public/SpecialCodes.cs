/*
 * Lists, edits and deletes the specialCodes rows of the current fiscal period for one source,
 * chosen by the radio buttons. GetInfo reloads the grid and is called after every change and on
 * load. Add clears the static PKs, opens the picker and inserts a row only if a kol was set.
 * Delete uses the pk held in the selected row's Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// The account codes that Reports.Sarmayeh adds to its rows, kept in specialCodes for the
    /// fiscal period under the source 'sarmayehavaledore' (opening balance) or 'sarmayehtotal'.
    /// Add picks a code in CodesSelect, which hands it back through the static PKs; Delete drops
    /// the current row.
    /// </summary>
    public partial class SpecialCodes : Form
    {
        /// <summary>
        /// Shared with the picker through static state, so one set exists for all instances; 0
        /// means nothing picked.
        /// </summary>
        public static long kolPK;
        public static long moeenPK;
        public static long tafsili1PK;
        public static long tafsili2PK;
        public static long tafsili3PK;
        public static long tafsili4PK;

        public SpecialCodes()
        {
            InitializeComponent();
        }

        private string Source()
        {
            // Only radioButton1 raises CheckedChanged, which fires whether it is checked or
            // unchecked, so either switch reloads the grid.
            return radioButton1.Checked ? "sarmayehavaledore" : "sarmayehtotal";
        }

        private void GetInfo()
        {
            grid1.Rows.Clear();
            // Left joins keep a row whose moeen or tafsili pk is 0 or missing, showing blank
            // names.
            DataTable dt = ParamSql.Select("select specialCodes.pk, kol.name as kolName, moeen.name as moeenName, tafsili1.name as t1Name, tafsili2.name as t2Name, tafsili3.name as t3Name, tafsili4.name as t4Name" +
                " from specialCodes left join kol on kol.pk = specialCodes.kolPK left join moeen on moeen.pk = specialCodes.moeenPK left join tafsili1 on tafsili1.pk = specialCodes.tafsili1PK" +
                " left join tafsili2 on tafsili2.pk = specialCodes.tafsili2PK left join tafsili3 on tafsili3.pk = specialCodes.tafsili3PK left join tafsili4 on tafsili4.pk = specialCodes.tafsili4PK" +
                " where specialCodes.fpcode = @p0 and specialCodes.source = @p1 order by specialCodes.pk", PublicVars.fpCode, Source());
            foreach (DataRow row in dt.Rows)
            {
                int i = grid1.Rows.Add();
                // The pk is stored here for buttonDelete_Click.
                grid1.Rows[i].Tag = Convert.ToInt64(row["pk"]);
                grid1["kol", i].Value = row["kolName"].ToString();
                grid1["moeen", i].Value = row["moeenName"].ToString();
                // Empty levels leave spaces; for example "X" with three empty names gives "X   ",
                // which trims to "X".
                grid1["tafsili", i].Value = (row["t1Name"] + " " + row["t2Name"] + " " + row["t3Name"] + " " + row["t4Name"]).Trim();
            }
        }

        /// <summary>Stores the code CodesSelect handed back, if one was picked, and clears it.</summary>
        private void AddPicked()
        {
            // Still 0 after the dialog means no code was picked, because buttonAdd_Click cleared
            // it first.
            if (kolPK == 0)
                return;
            ParamSql.Execute("insert into specialCodes(source,fpcode,kolPK,moeenPK,tafsili1PK,tafsili2PK,tafsili3PK,tafsili4PK) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                Source(), PublicVars.fpCode, kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK);
            // Cleared so the same pick is never inserted twice.
            kolPK = moeenPK = tafsili1PK = tafsili2PK = tafsili3PK = tafsili4PK = 0;
            GetInfo();
        }

        /// <summary>Opens CodesSelect (SpecialCodes.PickCode.cs).</summary>
        partial void PickCode();

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Cleared first so a pick left over from an earlier call is not taken as a new one.
            kolPK = moeenPK = tafsili1PK = tafsili2PK = tafsili3PK = tafsili4PK = 0;
            PickCode();
            AddPicked();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow == null)
                return;
            ParamSql.Execute("delete from specialCodes where pk = @p0", (long)grid1.CurrentRow.Tag);
            GetInfo();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            GetInfo();
        }

        private void SpecialCodes_Load(object sender, EventArgs e)
        {
            Text = Text + "-" + PublicVars.fpName + "-" + PublicVars.userName;
            GetInfo();
        }

        private void SpecialCodes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
