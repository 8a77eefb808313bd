/*
 * Edits the per-field rules that UsersValidity stores for contacts in the current fiscal period.
 * On load it shows every field in the fixed list along with its stored rule, or not required and
 * length 0 when none is stored. Saving deletes all of this form's rules for the period and writes
 * back only the rows that differ from that default.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// The checks on a person's (contact's) fields for the current fiscal period (UsersValidity):
    /// whether each field must be filled and the length it must have (0: any). Contacts'
    /// CheckDataValidity reads these rows.
    /// </summary>
    public class FieldsValidate : UserControl
    {
        /// <summary>
        /// The value stored in UsersValidity.form, so the rules of other forms are never read or
        /// deleted here.
        /// </summary>
        private const string form = "contacts";

        /// <summary>
        /// Column 0 is the field name stored in the table, and column 1 is the caption shown in the
        /// grid.
        /// </summary>
        private static readonly string[,] fields =
        {
            { "haName", "نام" }, { "haFamily", "نام خانوادگی" }, { "hoName", "نام شرکت" }, { "hahometel", "تلفن منزل" },
            { "hamobile", "موبایل" }, { "haworktel", "تلفن محل کار" }, { "hahomeaddress", "آدرس منزل" },
            { "homainofficeaddress", "آدرس دفتر مرکزی" }, { "hanationalcode", "کد ملی" }, { "shenasehmelli", "شناسه ملی" },
            { "hoeqtesadicode", "کد اقتصادی" }, { "haemail", "ایمیل" }, { "hahomepostalcode", "کد پستی منزل" },
            { "haworkpostalcode", "کد پستی محل کار" }, { "description", "توضیحات" }, { "hesabno", "شماره حساب" }
        };

        private DataGridView grid1;
        private DataGridViewTextBoxColumn fieldName;
        private DataGridViewTextBoxColumn title;
        private DataGridViewCheckBoxColumn required;
        private DataGridViewTextBoxColumn lenght;
        private Button button1;

        public FieldsValidate()
        {
            InitializeComponent();
        }

        private void FieldsValidate_Load(object sender, EventArgs e)
        {
            // With no connection string, as in the designer, the grid is left empty.
            if (Public.PublicVars.publicConString == null || Public.PublicVars.publicConString == string.Empty)
                return;
            DataTable dt = Public.ParamSql.Select("select fieldName, required, lenght from UsersValidity where form = @p0 and fpCode = @p1", form, Public.PublicVars.fpCode);
            grid1.Rows.Clear();
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                bool isRequired = false;
                long length = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // Names are compared case-insensitively; if several rows match a field, the
                    // last one read wins.
                    if (row["fieldName"].ToString().ToLower() == fields[i, 0].ToLower())
                    {
                        isRequired = row["required"].ToString() == "1";
                        length = Convert.ToInt64(row["lenght"]);
                    }
                }
                grid1.Rows.Add(fields[i, 0], fields[i, 1], isRequired, length);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so a checkbox just ticked is counted.
            grid1.EndEdit();
            Public.ParamSql.Execute("delete from UsersValidity where form = @p0 and fpCode = @p1", form, Public.PublicVars.fpCode);
            foreach (DataGridViewRow row in grid1.Rows)
            {
                bool isRequired = Convert.ToBoolean(row.Cells["required"].Value);
                long length;
                // Text that is not a number gives 0, meaning any length.
                long.TryParse(Convert.ToString(row.Cells["lenght"].Value), out length);
                // A field that is not required and has length 0 matches the default the load
                // shows, so no row is written for it.
                if (!isRequired && length == 0)
                    continue;
                Public.ParamSql.Execute("insert into UsersValidity (form, fieldName, required, lenght, fpCode) values (@p0, @p1, @p2, @p3, @p4)",
                    form, row.Cells["fieldName"].Value.ToString(), isRequired ? "1" : "0", length, Public.PublicVars.fpCode);
            }
            Public.Class1.SuccessMessage();
        }

        private void InitializeComponent()
        {
            this.grid1 = new DataGridView();
            this.fieldName = new DataGridViewTextBoxColumn();
            this.title = new DataGridViewTextBoxColumn();
            this.required = new DataGridViewCheckBoxColumn();
            this.lenght = new DataGridViewTextBoxColumn();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            this.fieldName.Name = "fieldName";
            this.fieldName.Visible = false;
            this.title.Name = "title";
            this.title.HeaderText = "فیلد";
            this.title.ReadOnly = true;
            this.title.Width = 250;
            this.required.Name = "required";
            this.required.HeaderText = "اجباری";
            this.lenght.Name = "lenght";
            this.lenght.HeaderText = "طول (صفر: آزاد)";
            this.lenght.Width = 150;
            this.grid1.AllowUserToAddRows = false;
            this.grid1.AllowUserToDeleteRows = false;
            this.grid1.Columns.AddRange(new DataGridViewColumn[] { this.fieldName, this.title, this.required, this.lenght });
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.RightToLeft = RightToLeft.Yes;
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Name = "button1";
            this.button1.Size = new Size(150, 40);
            this.button1.Text = "ثبت";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.button1);
            this.Name = "FieldsValidate";
            this.Size = new Size(800, 500);
            this.Load += new EventHandler(this.FieldsValidate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
