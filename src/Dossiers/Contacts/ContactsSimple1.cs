/*
 * Builds a form in code with three parts. There is a table of captioned inputs (eight contact
 * fields, two group lists and six accounting codes), a row of new, save and delete buttons, and a
 * grid of the contacts of one type in the current fiscal period. Selecting a grid row copies it
 * into the inputs through ShowContact and keeps its pk in currentPK, while New clears them. Save
 * creates the contact first when currentPK is 0, then writes every input with one update. Save and
 * Delete both reload the grid through list1_Refresh. The second group list is reloaded whenever
 * the first list's choice changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Dossiers.Contacts
{
    /// <summary>
    /// The persons screen: the contacts of one type ("customer", "shenasaee") of the current fiscal
    /// period in a list, and a contact's name, phones, address, e-mail, groups (contactsGroups1 and
    /// contactsGroups2) and accounting codes (kol, moeen, tafsili1..4, each the pk of its code)
    /// added, changed or deleted.
    /// </summary>
    public class ContactsSimple1 : Form
    {
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave;

        /// <summary>The contact to show on opening (set by the caller before Show).</summary>
        public static long contactPK;
        /// <summary>
        /// This is the contact shown on opening when type is "shenasaee", used in place of
        /// contactPK.
        /// </summary>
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

        private static readonly string[] fields = { "HAName", "HAFamily", "hoName", "HAMobile", "HAHomeTel", "haNationalCode", "HAHomeAddress", "HAEmail" };
        private static readonly string[] fieldTitles = { "نام", "نام خانوادگی", "نام شرکت", "موبایل", "تلفن منزل", "کد ملی", "آدرس منزل", "ایمیل" };
        private static readonly string[] codes = { "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
        private static readonly string[] codeTitles = { "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" };

        private readonly string type;
        private readonly TextBox[] fieldBoxes = new TextBox[fields.Length];
        private readonly TextBox[] codeBoxes = new TextBox[codes.Length];
        private DataGridView grid1;
        private ComboBox group1Cmb, group2Cmb;
        private DataTable groups1, groups2;
        /// <summary>
        /// 0 means no contact is shown, and Save then creates a new one.
        /// </summary>
        private long currentPK;

        public ContactsSimple1(string type)
        {
            this.type = type;
            this.Text = type == "shenasaee" ? "شناسایی" : "اشخاص";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(800, 560);

            // Two boxes a row, each caption at its box's right and the first box of a row at the right
            // (the panel is laid out left to right, as Mono lays out every table).
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Top;
            panel.AutoSize = true;
            panel.ColumnCount = 4;
            panel.RightToLeft = RightToLeft.No;
            // The width of 50 applies only to the Percent columns, so the two box columns share
            // the spare width equally and the caption columns fit their labels.
            foreach (SizeType size in new[] { SizeType.Percent, SizeType.AutoSize, SizeType.Percent, SizeType.AutoSize })
                panel.ColumnStyles.Add(new ColumnStyle(size, 50));
            System.Collections.Generic.List<Control> boxes = new System.Collections.Generic.List<Control>();
            System.Collections.Generic.List<string> titles = new System.Collections.Generic.List<string>();
            for (int i = 0; i < fields.Length; i++)
            {
                fieldBoxes[i] = new TextBox();
                fieldBoxes[i].Name = fields[i];
                boxes.Add(fieldBoxes[i]);
                titles.Add(fieldTitles[i]);
            }
            group1Cmb = new ComboBox();
            group1Cmb.Name = "group1Cmb";
            group1Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            // This also fires when ShowContact sets the index, which reloads groups2 for the new
            // first group.
            group1Cmb.SelectedIndexChanged += delegate { Group2_Refresh(); };
            group2Cmb = new ComboBox();
            group2Cmb.Name = "group2Cmb";
            group2Cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            boxes.Add(group1Cmb);
            titles.Add("گروه 1");
            boxes.Add(group2Cmb);
            titles.Add("گروه 2");
            for (int i = 0; i < codes.Length; i++)
            {
                codeBoxes[i] = new TextBox();
                boxes.Add(codeBoxes[i]);
                titles.Add(codeTitles[i]);
            }
            // There are sixteen controls, an even count, so i + 1 is always valid. An odd count
            // would throw. Each pair fills a row as box i+1, its caption, box i, its caption,
            // which puts box i at the right of the left-to-right panel.
            for (int i = 0; i < boxes.Count; i += 2)
            {
                AddBox(panel, titles[i + 1], boxes[i + 1]);
                AddBox(panel, titles[i], boxes[i]);
            }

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
            // The guard skips the times when the grid has no current row. Bound rows are
            // DataRowView because the source is a DataTable.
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

        private static void AddBox(TableLayoutPanel panel, string title, Control box)
        {
            Label label = new Label();
            label.Text = title;
            label.AutoSize = true;
            // Anchoring the label left and its box right puts them on both sides of the same cell
            // border.
            label.Anchor = AnchorStyles.Left;
            box.Width = 200;
            box.Anchor = AnchorStyles.Right;
            box.RightToLeft = RightToLeft.Yes;
            panel.Controls.Add(box);
            panel.Controls.Add(label);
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
            // Each item's position in group1Cmb equals its row index in groups1, which GroupPK and
            // IndexOf rely on.
            groups1 = ParamSql.Select("select pk, name from contactsGroups1 where fpCode = @p0 order by name", PublicVars.fpCode);
            foreach (DataRow r in groups1.Rows)
                group1Cmb.Items.Add(r["name"].ToString());
            list1_Refresh(type == "shenasaee" ? shenasaeePK : contactPK);
        }

        /// <summary>Fills the list and selects the contact pk (none when 0).</summary>
        private void list1_Refresh(long pk)
        {
            // The data source is replaced on every call, so the headers and hidden columns must be
            // set again each time. The selected column names must include every entry of fields
            // and codes.
            grid1.DataSource = ParamSql.Select("select pk, code, HAName, HAFamily, hoName, HAMobile, HAHomeTel, haNationalCode, HAHomeAddress, HAEmail, group1PK, group2PK, kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 from contacts where type = @p0 and fpCode = @p1 order by HAFamily, HAName", type, PublicVars.fpCode);
            foreach (string hidden in new[] { "pk", "HAEmail", "group1PK", "group2PK" })
                grid1.Columns[hidden].Visible = false;
            grid1.Columns["code"].HeaderText = "کد";
            for (int i = 0; i < fields.Length; i++)
                grid1.Columns[fields[i]].HeaderText = fieldTitles[i];
            for (int i = 0; i < codes.Length; i++)
                grid1.Columns[codes[i]].HeaderText = codeTitles[i];
            // Clearing the selection and the inputs first leaves a blank new contact when pk is 0
            // or no longer in the list.
            grid1.ClearSelection();
            ShowContact(null);
            foreach (DataGridViewRow row in grid1.Rows)
            {
                if (Convert.ToInt64(row.Cells["pk"].Value) == pk)
                {
                    // Setting CurrentCell may already show the row through SelectionChanged. The
                    // explicit call makes sure the row is shown either way.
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
            // The first group is set before the second because changing its index reloads groups2
            // for that group. For example, a contact with group1PK 5 first loads the second-level
            // groups of 5, and only then is its group2PK looked up among them. A pk that is not
            // found gives -1 and leaves the list empty.
            group1Cmb.SelectedIndex = row == null ? -1 : IndexOf(groups1, row["group1PK"]);
            group2Cmb.SelectedIndex = row == null ? -1 : IndexOf(groups2, row["group2PK"]);
        }

        private static int IndexOf(DataTable groups, object pk)
        {
            // groups is null until the first reload, and a null table gives -1. Comparing as text
            // means a DBNull pk, which reads as "", matches no group.
            for (int i = 0; groups != null && i < groups.Rows.Count; i++)
                if (groups.Rows[i]["pk"].ToString() == pk.ToString())
                    return i;
            return -1;
        }

        /// <summary>The second level's groups of the first level's group chosen.</summary>
        private void Group2_Refresh()
        {
            group2Cmb.Items.Clear();
            // With no first group chosen, GroupPK gives 0, and the second-level groups whose
            // group1PK is 0 are loaded.
            groups2 = ParamSql.Select("select pk, name from contactsGroups2 where group1PK = @p0 and fpCode = @p1 order by name", GroupPK(groups1, group1Cmb), PublicVars.fpCode);
            foreach (DataRow r in groups2.Rows)
                group2Cmb.Items.Add(r["name"].ToString());
        }

        private static long GroupPK(DataTable groups, ComboBox list)
        {
            return list.SelectedIndex < 0 ? 0 : Convert.ToInt64(groups.Rows[list.SelectedIndex]["pk"]);
        }

        private void Save()
        {
            try
            {
                // The array has 17 slots. Slots 0–7 hold the fields, 8–13 the codes, 14 the pk for
                // the where clause, and 15–16 the two groups.
                object[] values = new object[fields.Length + codes.Length + 3];
                for (int i = 0; i < fields.Length; i++)
                    values[i] = fieldBoxes[i].Text.Trim();
                for (int i = 0; i < codes.Length; i++)
                    values[fields.Length + i] = codeBoxes[i].Text.Trim() == "" ? 0 : Convert.ToInt64(codeBoxes[i].Text.Trim());
                string sets = "";
                for (int i = 0; i < fields.Length + codes.Length; i++)
                    sets += (i > 0 ? ", " : "") + (i < fields.Length ? fields[i] : codes[i - fields.Length]) + " = @p" + i;
                int n = fields.Length + codes.Length;
                values[n + 1] = GroupPK(groups1, group1Cmb);
                values[n + 2] = GroupPK(groups2, group2Cmb);
                // The group assignments go in front so the code assignments stay at the end, where
                // the new-contact cut can remove them.
                sets = "group1PK = @p" + (n + 1) + ", group2PK = @p" + (n + 2) + ", " + sets;
                long pk = currentPK;
                if (pk == 0)
                {
                    // A new contact gets its account under the period's default contact codes, unless its codes are typed.
                    Class1.CreateContact(0, 0, new Class1().maxNumber("code", "contacts", PublicVars.fpCode, PublicVars.publicConString), (string)values[0], (string)values[1],
                        (string)values[2], (string)values[4], (string)values[6], (string)values[5], "", (string)values[3], "", "", 0, "", "", 0, "", type, "", "", PublicVars.fpCode);
                    // The new row's pk is read back as the largest pk in the period.
                    pk = Convert.ToInt64(ParamSql.Scalar("select max(pk) from contacts where fpCode = @p0", PublicVars.fpCode));
                    if (Array.TrueForAll(codeBoxes, b => b.Text.Trim() == "" || b.Text.Trim() == "0"))
                        sets = sets.Substring(0, sets.IndexOf(", " + codes[0] + " = "));
                }
                // Slot 14 holds the pk that the where clause matches.
                values[n] = pk;
                ParamSql.Execute("update contacts set " + sets + " where pk = @p" + n, values);
                // The grid is reloaded with the saved contact selected and shown again.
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
            // With no contact shown, nothing is deleted.
            if (currentPK == 0)
                return;
            ParamSql.Execute("delete from contacts where pk = @p0 and fpCode = @p1", currentPK, PublicVars.fpCode);
            // Passing 0 reloads the list with no contact selected and clears the inputs.
            list1_Refresh(0);
        }
    }
}
