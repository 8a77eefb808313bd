using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Dossiers.Contacts
{
    /// <summary>
    /// The persons screen: the contacts of one type ("customer", "shenasaee") of the current fiscal
    /// period in a list, and a contact's name, phones, address and accounting codes (kol, moeen,
    /// tafsili1..4, each the pk of its code) added, changed or deleted.
    /// </summary>
    public class ContactsSimple1 : Form
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        /// <summary>The contact to show on opening (set by the caller before Show).</summary>
        public static long contactPK;
        public static long shenasaeePK;
        /// <summary>The accounting codes picked in CodesSelect / Tafsili3Select for this screen.</summary>
        public static long kolPK;
        public static long kolCode;
        public static long moeenPK;
        public static long moeenCode;
        public static long tafsili1PK;
        public static long tafsili1Code;
        public static long tafsili2PK;
        public static long tafsili2Code;
        public static long tafsili3PK;
        public static long tafsili3Code;
        public static long tafsili4PK;
        public static long tafsili4Code;

        private static readonly string[] fields = { "HAName", "HAFamily", "hoName", "HAMobile", "HAHomeTel", "haNationalCode", "HAHomeAddress" };
        private static readonly string[] fieldTitles = { "نام", "نام خانوادگی", "نام شرکت", "موبایل", "تلفن منزل", "کد ملی", "آدرس منزل" };
        private static readonly string[] codes = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
        private static readonly string[] codeTitles = { "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" };

        private readonly string type;
        private readonly TextBox[] fieldBoxes = new TextBox[fields.Length];
        private readonly TextBox[] codeBoxes = new TextBox[codes.Length];
        private DataGridView grid1;
        private long currentPK;

        public ContactsSimple1(string type)
        {
            this.type = type;
            this.Text = type == "shenasaee" ? "شناسایی" : "اشخاص";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(800, 560);

            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Top;
            panel.AutoSize = true;
            panel.ColumnCount = 4;
            for (int i = 0; i < fields.Length; i++)
                fieldBoxes[i] = AddBox(panel, fieldTitles[i]);
            for (int i = 0; i < codes.Length; i++)
                codeBoxes[i] = AddBox(panel, codeTitles[i]);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 36;
            AddButton(buttons, "جدید", delegate { ShowContact(null); });
            AddButton(buttons, "ثبت", delegate { Save(); });
            AddButton(buttons, "حذف", delegate { Delete(); });

            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid1.SelectionChanged += delegate
            {
                if (grid1.CurrentRow != null)
                    ShowContact(((DataRowView)grid1.CurrentRow.DataBoundItem).Row);
            };

            this.Controls.Add(grid1);
            this.Controls.Add(buttons);
            this.Controls.Add(panel);
            this.Load += new EventHandler(ContactsSimple1_Load);
        }

        private static TextBox AddBox(TableLayoutPanel panel, string title)
        {
            Label label = new Label();
            label.Text = title;
            label.AutoSize = true;
            TextBox box = new TextBox();
            box.Width = 200;
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            return box;
        }

        private static void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button b = new Button();
            b.Text = text;
            b.Click += click;
            panel.Controls.Add(b);
        }

        private void ContactsSimple1_Load(object sender, EventArgs e)
        {
            list1_Refresh(type == "shenasaee" ? shenasaeePK : contactPK);
        }

        /// <summary>Fills the list and selects the contact pk (none when 0).</summary>
        private void list1_Refresh(long pk)
        {
            grid1.DataSource = ParamSql.Select("select pk, code, HAName, HAFamily, hoName, HAMobile, HAHomeTel, haNationalCode, HAHomeAddress, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 from contacts where type = @p0 and fpCode = @p1 order by HAFamily, HAName", type, PublicVars.fpCode);
            grid1.Columns["pk"].Visible = false;
            grid1.Columns["code"].HeaderText = "کد";
            for (int i = 0; i < fields.Length; i++)
                grid1.Columns[fields[i]].HeaderText = fieldTitles[i];
            for (int i = 0; i < codes.Length; i++)
                grid1.Columns[codes[i]].HeaderText = codeTitles[i];
            grid1.ClearSelection();
            ShowContact(null);
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (Convert.ToInt64(row.Cells["pk"].Value) == pk)
                {
                    grid1.CurrentCell = row.Cells["code"];
                    row.Selected = true;
                    ShowContact(((DataRowView)row.DataBoundItem).Row);
                }
            }
        }

        private void ShowContact(DataRow row)
        {
            currentPK = row == null ? 0 : Convert.ToInt64(row["pk"]);
            for (int i = 0; i < fields.Length; i++)
                fieldBoxes[i].Text = row == null ? "" : row[fields[i]].ToString();
            for (int i = 0; i < codes.Length; i++)
                codeBoxes[i].Text = row == null ? "0" : row[codes[i]].ToString();
        }

        private void Save()
        {
            try
            {
                object[] values = new object[fields.Length + codes.Length + 3];
                for (int i = 0; i < fields.Length; i++)
                    values[i] = fieldBoxes[i].Text.Trim();
                for (int i = 0; i < codes.Length; i++)
                    values[fields.Length + i] = codeBoxes[i].Text.Trim() == "" ? 0 : Convert.ToInt64(codeBoxes[i].Text.Trim());
                string sets = "";
                for (int i = 0; i < fields.Length + codes.Length; i++)
                    sets += (i > 0 ? ", " : "") + (i < fields.Length ? fields[i] : codes[i - fields.Length]) + " = @p" + i;
                int n = fields.Length + codes.Length;
                long pk = currentPK;
                if (pk == 0)
                {
                    // A new contact gets its account under the period's default contact codes, unless its codes are typed.
                    Class1.CreateContact(0, 0, new Class1().maxNumber("code", "contacts", PublicVars.fpCode, PublicVars.publicConString), (string)values[0], (string)values[1],
                        (string)values[2], (string)values[4], (string)values[6], (string)values[5], "", (string)values[3], "", "", 0, "", "", 0, "", type, "", "", PublicVars.fpCode);
                    pk = Convert.ToInt64(ParamSql.Scalar("select max(pk) from contacts where fpCode = @p0", PublicVars.fpCode));
                    if (Array.TrueForAll(codeBoxes, b => b.Text.Trim() == "" || b.Text.Trim() == "0"))
                        sets = sets.Substring(0, sets.IndexOf(", " + codes[0] + " = "));
                }
                values[n] = pk;
                ParamSql.Execute("update contacts set " + sets + " where pk = @p" + n, values);
                list1_Refresh(pk);
                Class1.SuccessMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Delete()
        {
            if (currentPK == 0)
                return;
            ParamSql.Execute("delete from contacts where pk = @p0 and fpCode = @p1", currentPK, PublicVars.fpCode);
            list1_Refresh(0);
        }
    }
}
