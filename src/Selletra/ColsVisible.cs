/*
 * Lets a user choose which invoice-line columns are shown. Load reads the user's kfcolsVisible row
 * for this invoice type and fiscal period and lists each non-key column as a tick. Saving deletes
 * that row and inserts a fresh one holding 1 or 0 per tick, in list order.
 */
namespace Selletra
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// Which line columns of the invoice screen the user sees, per invoice type, user and fiscal
    /// period (kfcolsVisible, read by MainFormFactor when it opens). Every setting column of the
    /// table is one tick; saving replaces the user's row.
    /// </summary>
    public class ColsVisible : Form
    {
        /// <summary>
        /// These are matched in lower case, so the key columns are skipped whatever their case in
        /// the table.
        /// </summary>
        private static readonly string[] keys = { "pk", "factortype", "userpk", "fpcode" };
        private string factorType;
        private CheckedListBox list1;
        private Button saveButton;

        public ColsVisible(string factorType)
        {
            this.factorType = factorType;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.list1 = new CheckedListBox();
            this.list1.Dock = DockStyle.Fill;
            this.list1.CheckOnClick = true;
            this.saveButton = new Button();
            this.saveButton.Dock = DockStyle.Bottom;
            this.saveButton.Text = "ذخیره";
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.Controls.Add(this.list1);
            this.Controls.Add(this.saveButton);
            this.ClientSize = new System.Drawing.Size(300, 480);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.Close(); };
            this.Load += new EventHandler(this.ColsVisible_Load);
            this.Name = "ColsVisible";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ستون های فاکتور";
        }

        private void ColsVisible_Load(object sender, EventArgs e)
        {
            DataTable dt = Class1.Select("select * from kfcolsVisible where factorType = @p0 and userPK = @p1 and fpCode = @p2", this.factorType, PublicVars.userPK, PublicVars.fpCode);
            foreach (DataColumn col in dt.Columns)
            {
                if (Array.IndexOf(keys, col.ColumnName.ToLower()) >= 0)
                    continue;
                // With no saved row every column shows, as MainFormFactor does.
                bool visible = dt.Rows.Count == 0 || (dt.Rows[0][col] != DBNull.Value && Convert.ToDouble(dt.Rows[0][col]) == 1);
                // A stored null, or any value other than 1, shows unticked. The item text is the
                // column name itself, which saving reuses as the insert column.
                this.list1.Items.Add(col.ColumnName, visible);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Class1.Execute("delete from kfcolsVisible where factorType = @p0 and userPK = @p1 and fpCode = @p2", this.factorType, PublicVars.userPK, PublicVars.fpCode);
            string cols = "factorType, userPK, fpCode";
            string vals = "@p0, @p1, @p2";
            object[] values = new object[this.list1.Items.Count + 3];
            values[0] = this.factorType;
            values[1] = PublicVars.userPK;
            values[2] = PublicVars.fpCode;
            for (int i = 0; i < this.list1.Items.Count; i++)
            {
                cols += ", [" + this.list1.Items[i] + "]";
                // Parameters @p0 to @p2 carry the key values and the ticks follow from @p3. With
                // five ticks, the insert uses @p3 to @p7 and an eight-element values array.
                vals += ", @p" + (i + 3);
                values[i + 3] = this.list1.GetItemChecked(i) ? 1 : 0;
            }
            Class1.Execute("insert into kfcolsVisible (" + cols + ") values (" + vals + ")", values);
            this.Close();
        }
    }
}
