/*
 * Builds its whole layout in code. Each field is a caption and a control in a small panel of their
 * own inside one right-to-left flow panel, and every box or list bound to a carreception column is
 * kept in fields under that column's name. Load fills the lists from their lookup tables, ties the
 * model list to the brand and starts a blank reception; Activated then loads a reception another
 * screen placed in receptionPK. Save reads each field through Value, adds the plate, customer,
 * date and time, and either inserts a new numbered row or updates the loaded one by pk and fpCode.
 */
namespace CyleNia
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// The car reception (a carreception row): the customer, chosen in the customer list
    /// (Public.CustomerSelect), the car (brand, the brand's model, type, colour, plate, chassis
    /// and engine numbers, mileage), the owner's complaint and the expert's view.
    /// A new reception takes the next reception number of the fiscal period; a reception chosen
    /// elsewhere (receptionPK, receptionCode set before the screen is shown) opens for editing.
    /// </summary>
    public class Reception : Form
    {
        /// <summary>Set by another screen to open that reception; read once when the screen shows.</summary>
        public static long receptionPK = 0;
        /// <summary>
        /// Cleared together with receptionPK when the chosen reception opens; the number shown
        /// comes from the row itself.
        /// </summary>
        public static long receptionCode = 0;
        /// <summary>Set by Public.CustomerSelect to the customer chosen there.</summary>
        public static long customerPK = 0;
        /// <summary>Set by Public.DoSave when the user chooses to save.</summary>
        public static bool doSave = false;

        /// <summary>
        /// Zero while the form holds a new reception, so Save inserts and then sets this to the new
        /// row's key. A second Save then updates that row.
        /// </summary>
        private long pk = 0;
        /// <summary>
        /// The chosen customer's key, saved as customerPK. It is 0 when no customer is chosen or
        /// the stored value is null.
        /// </summary>
        private long customer = 0;
        /// <summary>
        /// Maps each carreception column name to its box or list. NewReception, GetInfo and Save
        /// all walk this map, so a field added with AddText or AddList is cleared, loaded and saved
        /// with no other change, provided carreception has that column.
        /// </summary>
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private FlowLayoutPanel flow1;
        private ToolStrip toolStrip1;
        private ToolStripButton saveBtn;
        private ToolStripButton newBtn;
        private Button customerBtn;
        private TextBox pcode;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private WindowsFormsControlLibrary1.Time time1;

        public Reception()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Controls enter flow1 in the order of the Add calls, and because flow1 runs right to
        /// left, that order is the reading order on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.flow1 = new FlowLayoutPanel();
            this.toolStrip1 = new ToolStrip();
            this.saveBtn = new ToolStripButton();
            this.newBtn = new ToolStripButton();
            this.pcode = new TextBox();
            this.customerBtn = new Button();
            this.calendar1 = new WindowsFormsControlLibrary1.Calendar();
            this.time1 = new WindowsFormsControlLibrary1.Time();
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Text = "ثبت (F2)";
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            this.newBtn.Name = "newBtn";
            this.newBtn.Text = "جدید";
            this.newBtn.Click += new EventHandler(this.newBtn_Click);
            this.toolStrip1.Items.Add(this.saveBtn);
            this.toolStrip1.Items.Add(this.newBtn);
            this.flow1.Dock = DockStyle.Fill;
            this.flow1.AutoScroll = true;
            this.flow1.FlowDirection = FlowDirection.RightToLeft;
            this.pcode.Name = "pcode";
            this.pcode.ReadOnly = true;
            this.Add("شماره پذیرش", this.pcode);
            this.Add("تاریخ", this.calendar1);
            this.Add("ساعت", this.time1);
            this.AddText("name", "نام مشتری");
            this.customerBtn.Name = "customerBtn";
            this.customerBtn.Text = "انتخاب مشتری";
            this.customerBtn.AutoSize = true;
            this.customerBtn.Click += new EventHandler(this.customerBtn_Click);
            this.Add(string.Empty, this.customerBtn);
            this.AddText("tel", "تلفن");
            this.AddText("mobile", "موبایل");
            this.AddText("address", "آدرس");
            this.AddList("brandPK", "برند", "carBrand");
            this.AddList("modelPk", "مدل", "carModel");
            this.AddList("typePK", "نوع", "carType");
            this.AddList("colorPK", "رنگ", "carColor");
            this.AddText("year", "سال ساخت");
            this.AddText("pelakIran1", "پلاک");
            this.AddText("pelakIran2", "");
            this.AddText("pelakIran3", "");
            this.AddText("pelakIran4", "ایران");
            this.AddText("pelakSayer", "پلاک سایر");
            this.AddText("shasiNo", "شماره شاسی");
            this.AddText("motorNo", "شماره موتور");
            this.AddText("karkardNow", "کارکرد (کیلومتر)");
            this.AddText("malekProb", "اظهارات مالک");
            this.AddText("karshenasProb", "نظر کارشناس");
            this.AddText("description", "توضیحات");
            this.Controls.Add(this.flow1);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(900, 500);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.Reception_KeyDown);
            this.Load += new EventHandler(this.Reception_Load);
            this.Activated += new EventHandler(this.Reception_Activated);
            this.Name = "Reception";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پذیرش خودرو";
        }

        /// <summary>
        /// The box with its caption at its right: the two run right to left in a panel of their
        /// own, so a row that wraps never parts them. The date's and time's boxes lie under their
        /// headings, their captions as far down.
        /// </summary>
        private void Add(string caption, Control control)
        {
            FlowLayoutPanel pair = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            // An empty caption, as used for the customer button, adds the control alone, without a
            // label.
            if (caption != string.Empty)
            {
                pair.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, control is WindowsFormsControlLibrary1.Calendar || control is WindowsFormsControlLibrary1.Time ? 24 : 6, 3, 0) });
            }
            pair.Controls.Add(control);
            this.flow1.Controls.Add(pair);
        }

        private void AddText(string column, string caption)
        {
            TextBox box = new TextBox { Name = column };
            this.fields[column] = box;
            this.Add(caption, box);
        }

        private void AddList(string column, string caption, string table)
        {
            // The list keeps its lookup table's name in Tag, and Reception_Load reads it from
            // there to fill the list.
            ComboBox box = new ComboBox { Name = column, DropDownStyle = ComboBoxStyle.DropDownList, Tag = table };
            this.fields[column] = box;
            this.Add(caption, box);
        }

        private void Reception_Load(object sender, EventArgs e)
        {
            foreach (Control control in this.fields.Values)
            {
                ComboBox box = control as ComboBox;
                if (box != null)
                {
                    box.DisplayMember = "description";
                    box.ValueMember = "pk";
                    box.DataSource = ParamSql.Select("select pk, description from " + box.Tag + " where fpCode = @p0 order by description", PublicVars.fpCode);
                    // An index of -1 leaves nothing chosen, so Value returns 0 for this list until
                    // the user picks an item.
                    box.SelectedIndex = -1;
                }
            }
            ((ComboBox)this.fields["brandPK"]).SelectedIndexChanged += (s, a) => this.ModelsOfBrand();
            // The brand handler is attached only after the lists are filled, and the model list is
            // then filled once by hand. With no brand chosen, Value gives 0.
            this.ModelsOfBrand();
            // NewReception runs last, once the lists are filled. A reception placed in receptionPK
            // replaces this blank form later, in Reception_Activated.
            this.NewReception();
        }

        /// <summary>The model list holds the chosen brand's models.</summary>
        private void ModelsOfBrand()
        {
            ComboBox models = (ComboBox)this.fields["modelPk"];
            models.DataSource = ParamSql.Select("select pk, description from carModel where fpCode = @p0 and brandPK = @p1 order by description", PublicVars.fpCode, this.Value("brandPK"));
            // Every reload leaves no model chosen, so changing the brand clears the model.
            models.SelectedIndex = -1;
        }

        /// <summary>The customer is chosen in the customer list; its name becomes the reception's.</summary>
        private void customerBtn_Click(object sender, EventArgs e)
        {
            // The static is reset before the list opens, so closing the list without a choice
            // cannot pick up a value left over from an earlier use.
            customerPK = 0;
            new CustomerSelect("Reception", new string[] { "customer" }).ShowDialog();
            // Only a positive key counts as a choice. The customer's name fills the name box, and
            // the static is cleared again for the next use.
            if (customerPK > 0)
            {
                this.customer = customerPK;
                this.fields["name"].Text = new Class1().GetCustomerName(customerPK, PublicVars.publicConString);
                customerPK = 0;
            }
        }

        /// <summary>Opens the reception another screen chose, once.</summary>
        private void Reception_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form regains focus. The key is copied and cleared
            // before loading, so the reception loads only once and later focus changes keep the
            // user's edits.
            if (receptionPK > 0)
            {
                long chosen = receptionPK;
                receptionPK = 0;
                receptionCode = 0;
                this.GetInfo(chosen);
            }
        }

        private void Reception_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F2 and Escape reach the form even while
            // a box has focus.
            if (e.KeyCode == Keys.F2)
            {
                this.saveBtn_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            this.NewReception();
        }

        private void NewReception()
        {
            this.pk = 0;
            this.customer = 0;
            // Lists lose their choice but keep their items, and boxes lose their text. Clearing a
            // chosen brand fires ModelsOfBrand again.
            foreach (Control control in this.fields.Values)
            {
                if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndex = -1;
                }
                else
                {
                    control.Text = string.Empty;
                }
            }
            // The number shown is only a preview. Save calls NextCode again when it inserts, so
            // the stored number can differ if another reception was saved in between.
            this.pcode.Text = NextCode().ToString();
            this.calendar1.SetDate(Class1.GetCurrentDate());
            this.time1.SetTime(Class1.GetCurrentTime());
        }

        private static long NextCode()
        {
            DataTable dt = ParamSql.Select("select max(pcode) as m from carreception where fpCode = @p0", PublicVars.fpCode);
            // With no receptions in the fiscal period, max returns DBNull and numbering starts at
            // 1. When the highest pcode is 41, it returns 42.
            return dt.Rows.Count == 0 || dt.Rows[0]["m"] == DBNull.Value ? 1 : Convert.ToInt64(dt.Rows[0]["m"]) + 1;
        }

        private void GetInfo(long receptionPK)
        {
            DataTable dt = ParamSql.Select("select * from carreception where pk = @p0 and fpCode = @p1", receptionPK, PublicVars.fpCode);
            // A key outside the current fpCode finds nothing, and the form keeps the blank
            // reception.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dt.Rows[0];
            this.pk = receptionPK;
            this.customer = row["customerPK"] == DBNull.Value ? 0 : Convert.ToInt64(row["customerPK"]);
            this.pcode.Text = row["pcode"].ToString();
            this.calendar1.SetDate(row["pdate"].ToString());
            this.time1.SetTime(row["pTime"].ToString());
            foreach (KeyValuePair<string, Control> field in this.fields)
            {
                // Setting brandPK fires ModelsOfBrand, which reloads the models and clears the
                // choice. modelPk therefore keeps its stored value only when it is set after
                // brandPK. A null list column selects the value 0.
                if (field.Value is ComboBox)
                {
                    ((ComboBox)field.Value).SelectedValue = row[field.Key] == DBNull.Value ? 0L : Convert.ToInt64(row[field.Key]);
                }
                else
                {
                    field.Value.Text = row[field.Key].ToString();
                }
            }
        }

        /// <summary>
        /// Returns a list's chosen pk as a long, or 0 when nothing is chosen, and a box's text with
        /// surrounding spaces trimmed.
        /// </summary>
        private object Value(string column)
        {
            ComboBox box = this.fields[column] as ComboBox;
            if (box != null)
            {
                return box.SelectedValue == null ? 0L : Convert.ToInt64(box.SelectedValue);
            }
            return this.fields[column].Text.Trim();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (this.Value("name").ToString() == string.Empty)
            {
                MessageBox.Show("لطفا نام مشتری را وارد نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.fields["name"].Focus();
                return;
            }
            if (this.calendar1.GetDate() == string.Empty)
            {
                MessageBox.Show("تاریخ پذیرش صحیح نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            long karkard;
            // An empty mileage is saved as 0. Text such as 12a fails to parse, shows the message
            // and returns focus to the box.
            if (!long.TryParse(this.Value("karkardNow").ToString() == string.Empty ? "0" : this.Value("karkardNow").ToString(), out karkard))
            {
                MessageBox.Show("کارکرد باید عدد باشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.fields["karkardNow"].Focus();
                return;
            }
            List<string> columns = new List<string>();
            List<object> values = new List<object>();
            foreach (string column in this.fields.Keys)
            {
                columns.Add(column);
                // karkardNow goes in as the parsed number; every other field goes in as Value
                // returns it.
                values.Add(column == "karkardNow" ? (object)karkard : this.Value(column));
            }
            // The plate as one text, the way the lists show it: two digits, letter, three digits - region.
            columns.Add("pelakIran");
            // With 12, B, 345 and 67 this gives "12 B 345 - 67". With all four empty only spaces
            // and the dash remain, and the trim leaves empty text.
            values.Add((this.Value("pelakIran1") + " " + this.Value("pelakIran2") + " " + this.Value("pelakIran3") + " - " + this.Value("pelakIran4")).Trim(' ', '-'));
            columns.Add("customerPK");
            values.Add(this.customer);
            columns.Add("pdate");
            values.Add(this.calendar1.GetDate());
            columns.Add("pTime");
            values.Add(this.time1.GetTime());
            if (this.pk == 0)
            {
                // The number is taken again at save time rather than from the preview in pcode.
                long code = NextCode();
                columns.Add("pcode");
                values.Add(code);
                columns.Add("fpCode");
                values.Add(PublicVars.fpCode);
                columns.Add("userPK");
                values.Add(Convert.ToInt64(PublicVars.userPK));
                columns.Add("createdDate");
                values.Add(Class1.GetCurrentDate());
                columns.Add("created");
                values.Add(1L);
                List<string> names = new List<string>();
                // Parameter names follow the order of the values. The 20 fields, the 4 columns
                // added above and these 5 give @p0 to @p28.
                for (int i = 0; i < values.Count; i++)
                {
                    names.Add("@p" + i);
                }
                ParamSql.Execute("insert into carreception(" + string.Join(",", columns) + ") values(" + string.Join(",", names) + ")", values.ToArray());
                // The new row is found again by its number and fpCode, so pk gets its key and the
                // next Save updates it instead of inserting a second row.
                DataTable dt = ParamSql.Select("select pk from carreception where pcode = @p0 and fpCode = @p1", code, PublicVars.fpCode);
                this.pk = Convert.ToInt64(dt.Rows[0]["pk"]);
                this.pcode.Text = code.ToString();
            }
            else
            {
                columns.Add("edited");
                values.Add(1L);
                columns.Add("editedDate");
                values.Add(Class1.GetCurrentDate());
                List<string> sets = new List<string>();
                // Each column takes the parameter of its own position, and pk and fpCode take the
                // next two. The 26 columns use @p0 to @p25, so the where clause reads @p26 and
                // @p27.
                for (int i = 0; i < columns.Count; i++)
                {
                    sets.Add(columns[i] + " = @p" + i);
                }
                values.Add(this.pk);
                values.Add(PublicVars.fpCode);
                ParamSql.Execute("update carreception set " + string.Join(",", sets) + " where pk = @p" + columns.Count + " and fpCode = @p" + (columns.Count + 1), values.ToArray());
            }
            // The message follows both paths, and the saved reception stays loaded on the form.
            Class1.SuccessMessage();
        }
    }
}
