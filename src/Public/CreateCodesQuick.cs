/*
 * Adds one account at the first level of a six-level path still set to 0. The constructor stores
 * the path and proposes a code with NextCode, which the user may overwrite. Saving checks the path
 * and the inputs, hands path, code, name and source to Class1.CreateMaliCodes2 and closes the
 * form. Escape closes it without saving.
 */
using System;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Adds one account under the path given (an income or expense kind under its default codes):
    /// at the first level of the path that is still 0, with the next free code among its
    /// siblings and the name typed (Class1.CreateMaliCodes2).
    /// </summary>
    public class CreateCodesQuick : Form
    {
        /// <summary>
        /// Level order matches the path positions; the names serve as table names and as prefixes
        /// of the link-table key columns.
        /// </summary>
        private static readonly string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
        private readonly string source;
        private readonly long[] path;
        private TextBox codeTxt;
        private TextBox nameTxt;
        private Button buttonSave;

        public CreateCodesQuick(string source, long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4)
        {
            this.source = source;
            path = new[] { kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 };
            InitializeComponent();
            codeTxt.Text = NextCode().ToString();
        }

        /// <summary>
        /// One more than the largest code under the parent at the first empty level.
        /// </summary>
        private long NextCode()
        {
            // Path {3, 12, 0, 0, 0, 0} gives level 2, a tafsili1 under moeen 12. For level 0 or -1
            // (no zero at all), no query runs and the code is 1.
            int level = Array.IndexOf(path, 0L);
            object max = null;
            // moeen rows point at their kol directly through kolPK.
            if (level == 1)
                max = ParamSql.Scalar("select max(code) from moeen where kolPK = @p0 and fpCode = @p1", path[0], PublicVars.fpCode);
            else if (level > 1)
            {
                string table = levels[level];
                // Deeper levels reach their parent through a link table; for tafsili1 this joins
                // tafsili1Related on tafsili1PK and filters on its moeenPK.
                max = ParamSql.Scalar("select max(" + table + ".code) from " + table + " inner join " + table + "Related on " + table + "Related." + table + "PK = " + table + ".pk" +
                    " where " + table + "Related." + levels[level - 1] + "PK = @p0 and " + table + ".fpCode = @p1", path[level - 1], PublicVars.fpCode);
            }
            // null means no query ran, and DBNull means no siblings yet; both give 1.
            return max == null || max == DBNull.Value ? 1 : Convert.ToInt64(max) + 1;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            long code;
            // A zero kol means the default codes are not yet defined, so there is no parent to
            // place the account under.
            if (path[0] == 0)
            {
                MessageBox.Show("لطفا ابتدا کدهای پیش فرض را تعریف نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (nameTxt.Text.Trim() == string.Empty || !long.TryParse(codeTxt.Text.Trim(), out code))
            {
                MessageBox.Show("لطفا کد و نام را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Class1.CreateMaliCodes2(path[0], path[1], path[2], path[3], path[4], path[5], code, nameTxt.Text.Trim(), source, 0, PublicVars.fpCode);
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            codeTxt = new TextBox { Name = "codeTxt", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 24) };
            nameTxt = new TextBox { Name = "nameTxt", Location = new System.Drawing.Point(12, 44), Size = new System.Drawing.Size(200, 24) };
            buttonSave = new Button { Name = "buttonSave", Text = "ثبت", Location = new System.Drawing.Point(12, 78), Size = new System.Drawing.Size(100, 28) };
            buttonSave.Click += buttonSave_Click;
            Controls.Add(new Label { Text = "کد", Location = new System.Drawing.Point(220, 15), Size = new System.Drawing.Size(60, 23) });
            Controls.Add(codeTxt);
            Controls.Add(new Label { Text = "نام", Location = new System.Drawing.Point(220, 47), Size = new System.Drawing.Size(60, 23) });
            Controls.Add(nameTxt);
            Controls.Add(buttonSave);
            AcceptButton = buttonSave;
            ClientSize = new System.Drawing.Size(290, 116);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تعریف سریع حساب";
            ResumeLayout(false);
        }
    }
}
