/*
 * Lets the user pick which of a fixed list of invoice grid columns are visible for one invoice
 * type. The choice is stored as one kfcolsVisible row per invoice type, user and fiscal period.
 * The constructor loads the saved row into a checked list whose item order matches cols. Saving
 * deletes the existing row for that key, inserts a fresh one built from the checkboxes, and closes
 * the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Customization.CylaNo
{
    /// <summary>
    /// The invoice grid's optional columns that the user sees for one invoice type
    /// (kfcolsVisible, per user and fiscal period); the invoice screen reads them back when it
    /// loads. A checked column is stored as 1, an unchecked one as 0.
    /// </summary>
    public class ColsVisible : Form
    {
        private static readonly string[] cols = { "unit", "bigUnitQuantity", "littleUnitQuantity", "takhfifPrice", "totalPrice2", "af", "totalPrice3", "description", "afPrice", "serial", "hazineh", "totalPrice25", "uniqPriceArzi", "arzPrice", "btUniqPrice", "totalQuantity", "productCode", "mostarName", "a", "b" };
        private string factorType;
        private CheckedListBox checkedListBox1;
        private Button buttonSave;

        public ColsVisible(string factorType)
        {
            this.factorType = factorType;
            InitializeComponent();
            LoadInfo();
        }

        private void InitializeComponent()
        {
            checkedListBox1 = new CheckedListBox { Left = 10, Top = 10, Width = 260, Height = 360, CheckOnClick = true };
            buttonSave = new Button { Left = 10, Top = 380, Width = 260, Text = "ذخیره" };
            buttonSave.Click += buttonSave_Click;
            Controls.AddRange(new Control[] { checkedListBox1, buttonSave });
            ClientSize = new System.Drawing.Size(280, 415);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ستونهای قابل نمایش";
        }

        private void LoadInfo()
        {
            DataTable dt = Zarayeb.Select("select * from kfcolsVisible where factorType = @factorType and userPK = @userPK and fpCode = @fpCode",
                new SqlParameter("@factorType", factorType), new SqlParameter("@userPK", Convert.ToInt64(Public.PublicVars.userPK)), new SqlParameter("@fpCode", Public.PublicVars.fpCode));
            foreach (string col in cols)
            {
                // With no saved row, every column starts checked. Otherwise only a stored 1 checks
                // it, and only the first row is read.
                bool visible = dt.Rows.Count < 1 || Convert.ToInt16(dt.Rows[0][col]) == 1;
                checkedListBox1.Items.Add(col, visible);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Deleting before inserting leaves at most one row for this key after a save.
            Zarayeb.Execute("delete from kfcolsVisible where factorType = @factorType and userPK = @userPK and fpCode = @fpCode",
                new SqlParameter("@factorType", factorType), new SqlParameter("@userPK", Convert.ToInt64(Public.PublicVars.userPK)), new SqlParameter("@fpCode", Public.PublicVars.fpCode));
            string names = "factorType, userPK, fpCode";
            string values = "@factorType, @userPK, @fpCode";
            SqlParameter[] parameters = new SqlParameter[cols.Length + 3];
            parameters[0] = new SqlParameter("@factorType", factorType);
            parameters[1] = new SqlParameter("@userPK", Convert.ToInt64(Public.PublicVars.userPK));
            parameters[2] = new SqlParameter("@fpCode", Public.PublicVars.fpCode);
            for (int i = 0; i < cols.Length; i++)
            {
                names += ", [" + cols[i] + "]";
                values += ", @c" + i;
                // Item i is cols[i] because LoadInfo added them in that order, so @c0 goes into
                // [unit] and @c19 into [b]. Slots 0 to 2 hold the key, so 20 columns take 23
                // parameters.
                parameters[i + 3] = new SqlParameter("@c" + i, checkedListBox1.GetItemChecked(i) ? 1 : 0);
            }
            Zarayeb.Execute("insert into kfcolsVisible (" + names + ") values (" + values + ")", parameters);
            Close();
        }
    }
}
