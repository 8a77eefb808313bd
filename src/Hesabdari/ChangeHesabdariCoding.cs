/*
 * Picks a source and a target account path of six levels through CodesSelect, then rewrites the
 * matching shbody lines of the current fiscal period. Each pick is stored as a six-item array in
 * fromPath or toPath, and the transfer button does nothing until both are set and the user
 * confirms. The update always writes all six levels of the target, while the source filters only
 * on its non-zero levels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Hesabdari
{
    // Moves the voucher lines of one account to another: the lines of the fiscal period posted to the first
    // account (on the levels it names) get the levels of the second. Each account is picked in CodesSelect,
    // which fills the fields below.
    public class ChangeHesabdariCoding : Form
    {
        /// <summary>
        /// Zero means no level was chosen; Pick resets all six before each dialog so a cancelled
        /// pick cannot reuse values from the previous one.
        /// </summary>
        public static long kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK;

        /// <summary>
        /// Null until a pick returns a kol, and set back to null by a cancelled pick.
        /// </summary>
        private long[] fromPath;
        private long[] toPath;
        private Label fromLbl;
        private Label toLbl;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;

        public ChangeHesabdariCoding()
        {
            InitializeComponent();
        }

        private static long[] Pick(Label label)
        {
            kolPK = moeenPK = tafsili1PK = tafsili2PK = tafsili3PK = tafsili4PK = 0;
            CodesSelect codesSelect = new CodesSelect("ChangeHesabdariCoding");
            codesSelect.ShowDialog();
            codesSelect.Dispose();
            // A kol of 0 after the dialog counts as cancel: the label keeps its old text and null
            // is returned.
            if (kolPK == 0)
                return null;
            // Only the kol is shown by its description; the lower levels appear as raw pks
            // separated by " - ".
            label.Text = Class1.GetKolDescription(kolPK, PublicVars.fpCode) + " - " + moeenPK + " - " + tafsili1PK + " - " + tafsili2PK + " - " + tafsili3PK + " - " + tafsili4PK;
            return new[] { kolPK, moeenPK, tafsili1PK, tafsili2PK, tafsili3PK, tafsili4PK };
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            fromPath = Pick(fromLbl);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            toPath = Pick(toLbl);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (fromPath == null || toPath == null)
            {
                MessageBox.Show("کاربر گرامی ، لطفا حساب مبدا و مقصد را انتخاب نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("آیا مطمئن هستید که می خواهید گردش حساب مبدا به حساب مقصد منتقل شود؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Parameters are numbered by the running count of values, so the SET part uses @p0
                // to @p5, fpCode takes @p6 and the source levels follow from @p7.
                string[] levels = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
                List<object> values = new List<object>();
                List<string> set = new List<string>();
                for (int i = 0; i < levels.Length; i++)
                {
                    set.Add(levels[i] + " = @p" + values.Count);
                    values.Add(toPath[i]);
                }
                string where = "fpCode = @p" + values.Count;
                values.Add(PublicVars.fpCode);
                for (int i = 0; i < levels.Length; i++)
                {
                    // Zero source levels are left out of the filter. Picking only a kol and moeen,
                    // e.g. {5, 9, 0, 0, 0, 0}, moves every line under that moeen whatever its
                    // tafsili levels, and those lines take the target's tafsili values, zeros
                    // included.
                    if (fromPath[i] != 0)
                    {
                        where += " and " + levels[i] + " = @p" + values.Count;
                        values.Add(fromPath[i]);
                    }
                }
                ParamSql.Execute("update shbody set " + string.Join(", ", set) + " where " + where, values.ToArray());
                MessageBox.Show("انتقال انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // Any failure of the update is shown as its message, and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }

        private void ChangeHesabdariCoding_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void InitializeComponent()
        {
            this.fromLbl = new Label();
            this.toLbl = new Label();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.buttonX1.Location = new Point(8, 8);
            this.buttonX1.Size = new Size(100, 24);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Text = "حساب مبدا";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            this.fromLbl.Location = new Point(116, 10);
            this.fromLbl.Size = new Size(300, 22);
            this.fromLbl.Name = "fromLbl";
            this.buttonX2.Location = new Point(8, 40);
            this.buttonX2.Size = new Size(100, 24);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Text = "حساب مقصد";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            this.toLbl.Location = new Point(116, 42);
            this.toLbl.Size = new Size(300, 22);
            this.toLbl.Name = "toLbl";
            this.buttonX3.Location = new Point(8, 76);
            this.buttonX3.Size = new Size(100, 24);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Text = "انتقال";
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            this.ClientSize = new Size(424, 110);
            this.Controls.AddRange(new Control[] { this.buttonX1, this.fromLbl, this.buttonX2, this.toLbl, this.buttonX3 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeHesabdariCoding";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تغییر کدینگ حسابداری اسناد";
            this.KeyDown += new KeyEventHandler(this.ChangeHesabdariCoding_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
