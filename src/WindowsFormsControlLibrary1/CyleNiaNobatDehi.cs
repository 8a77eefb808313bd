/*
 * Shows and saves one car-service appointment row in cyleniaNobatdehi. The host calls the Set
 * methods to give the day, hour, brand, status, the row's pk and whether to close its form, then
 * calls GetInfo: with status "edit" and a pk above zero it loads that row, otherwise it fills the
 * customer fields from the contacts row. Choosing a brand reloads the model list, so a model can
 * only be selected after its brand. The save button checks the date, hour and name, then either
 * updates the edited row or inserts a new one through the MainDB object. All queries go through
 * Select and Execute, which bind values by position to @p0, @p1 and so on.
 */
namespace WindowsFormsControlLibrary1
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Public;

    /// <summary>
    /// A car-service appointment (a cyleniaNobatdehi row): the customer, the car (brand, model,
    /// year, plate), the day and hour of the appointment and the request. The form that hosts it
    /// hands in the day, hour, brand, status ("new" or "edit"), the row's pk and the customer;
    /// the save button inserts a new row or updates the one being edited, and closes the form
    /// when the host asked for that.
    /// </summary>
    public class CyleNiaNobatDehi : UserControl
    {
        /// <summary>
        /// Only "edit" together with a pk above zero makes GetInfo and Save work on an existing
        /// row; any other pairing loads from the contact and inserts.
        /// </summary>
        private string status = "new";
        private long pk = 0;
        /// <summary>
        /// Written to the row's contactPK column; GetInfo and SetValues replace it only with values
        /// above zero.
        /// </summary>
        private long contactPK = 0;
        /// <summary>
        /// Brand to preselect; used by Brand_Refresh and as the fallback in SetValues when no car
        /// brand is given.
        /// </summary>
        private long brandPK = 0;
        private string source = string.Empty;
        /// <summary>
        /// When true, a successful save closes the form that hosts this control.
        /// </summary>
        private bool closeForm = false;

        private Calendar calendar1;
        private Time time1;
        private TextBox haName;
        private TextBox haFamily;
        private TextBox hoName;
        private TextBox mobile;
        private TextBox nationalCode;
        private TextBox eqtesadiCode;
        private ComboBox brand;
        private ComboBox model;
        private TextBox year;
        private TextBox pelakIran1;
        private TextBox pelakIran2;
        private TextBox pelakIran3;
        private TextBox pelakIran4;
        private TextBox pelakSayer;
        private TextBox request;
        private Button saveBtn;
        private FlowLayoutPanel flow1;

        public CyleNiaNobatDehi()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.flow1 = new FlowLayoutPanel();
            this.calendar1 = new Calendar();
            this.time1 = new Time();
            this.haName = new TextBox();
            this.haFamily = new TextBox();
            this.hoName = new TextBox();
            this.mobile = new TextBox();
            this.nationalCode = new TextBox();
            this.eqtesadiCode = new TextBox();
            this.brand = new ComboBox();
            this.model = new ComboBox();
            this.year = new TextBox();
            this.pelakIran1 = new TextBox();
            this.pelakIran2 = new TextBox();
            this.pelakIran3 = new TextBox();
            this.pelakIran4 = new TextBox();
            this.pelakSayer = new TextBox();
            this.request = new TextBox();
            this.saveBtn = new Button();
            this.flow1.Dock = DockStyle.Fill;
            this.flow1.RightToLeft = RightToLeft.Yes;
            this.brand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.model.DropDownStyle = ComboBoxStyle.DropDownList;
            this.brand.SelectedIndexChanged += new EventHandler(this.brand_SelectedIndexChanged);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Text = "ثبت نوبت";
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            this.Add("تاریخ", this.calendar1);
            this.Add("ساعت", this.time1);
            this.Add("نام", this.haName);
            this.Add("نام خانوادگی", this.haFamily);
            this.Add("نام شرکت", this.hoName);
            this.Add("موبایل", this.mobile);
            this.Add("کد ملی", this.nationalCode);
            this.Add("کد اقتصادی", this.eqtesadiCode);
            this.Add("برند", this.brand);
            this.Add("مدل", this.model);
            this.Add("سال", this.year);
            this.Add("پلاک", this.pelakIran1);
            this.Add("", this.pelakIran2);
            this.Add("", this.pelakIran3);
            this.Add("", this.pelakIran4);
            this.Add("پلاک سایر", this.pelakSayer);
            this.Add("درخواست", this.request);
            this.flow1.Controls.Add(this.saveBtn);
            this.Controls.Add(this.flow1);
            this.Name = "CyleNiaNobatDehi";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(630, 280);
            this.Load += new EventHandler(this.CyleNiaNobatDehi_Load);
        }

        /// <summary>
        /// Builds the flowing, right-to-left layout of caption and control pairs in the order they
        /// are added. An empty caption adds no label, so the three extra plate boxes follow
        /// straight after the first one.
        /// </summary>
        private void Add(string caption, Control control)
        {
            if (caption != string.Empty)
            {
                this.flow1.Controls.Add(new Label { Text = caption, AutoSize = true });
            }
            // The calendar and the time control are given fixed names; every other control keeps
            // the Name it already has.
            control.Name = control == this.calendar1 ? "calendar1" : control == this.time1 ? "time1" : control.Name;
            this.flow1.Controls.Add(control);
        }

        private void CyleNiaNobatDehi_Load(object sender, EventArgs e)
        {
            // GetInfo may already have filled and selected the brand list before the control
            // loads; refreshing again would clear that selection and, with it, the model list.
            if (this.brand.Items.Count == 0)
            {
                this.Brand_Refresh();
            }
        }

        public void SetDate(string date) { this.calendar1.SetDate(date); }

        public void SetTime(string time) { this.time1.SetTime(time); }

        public void SetBrandPK(long brandPK) { this.brandPK = brandPK; }

        public void SetStatus(string status) { this.status = status; }

        public void SetPK(long pk) { this.pk = pk; }

        public void SetSource(string source) { this.source = source; }

        public void SetCloseFormState(bool closeForm) { this.closeForm = closeForm; }

        /// <summary>
        /// Fills the fields from the appointment being edited, else from the customer's contact
        /// card when one is given.
        /// </summary>
        public void GetInfo(long contactPK)
        {
            // Stored first; in edit mode it is replaced by the contactPK read from the row.
            this.contactPK = contactPK;
            // The brand list has to be filled before SetValues, which selects the brand and model
            // from it by pk.
            this.Brand_Refresh();
            if (this.status == "edit" && this.pk > 0)
            {
                DataTable dt = Select("select * from cyleniaNobatdehi where pk = @p0 and fpCode = @p1", this.pk, PublicVars.fpCode);
                // If no row matches the pk in this fiscal period, the fields are left as they
                // were.
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    this.contactPK = Convert.ToInt64(row["contactPK"]);
                    this.brandPK = Convert.ToInt64(row["brandPK"]);
                    // The row's brand is passed as both carBrand and brandPK, so that brand is the
                    // one selected, and its model is then selected from the list the brand choice
                    // has just loaded.
                    this.SetValues(row["haname"].ToString(), row["haFamily"].ToString(), row["hoName"].ToString(), row["mobile"].ToString(), row["nationalCode"].ToString(),
                        row["eqtesadiCode"].ToString(), this.brandPK, Convert.ToInt64(row["modelPK"]), row["year"].ToString(), row["pelakIran1"].ToString(),
                        row["pelakIran2"].ToString(), row["pelakIran3"].ToString(), row["pelakIran4"].ToString(), row["pelakSayer"].ToString(), this.contactPK, this.brandPK);
                    this.calendar1.SetDate(row["nobatDate"].ToString());
                    this.time1.SetTime(row["nobatTime"].ToString());
                    this.request.Text = row["request"].ToString();
                }
            }
            else if (contactPK > 0)
            {
                DataTable dt = Select("select * from contacts where pk = @p0", contactPK);
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    // Only customer fields come from the contact; the car fields are empty and the
                    // model is 0, so those fields stay unchanged, and with carBrand 0 the brand
                    // given through SetBrandPK is selected.
                    this.SetValues(row["haname"].ToString(), row["haFamily"].ToString(), row["hoName"].ToString(), row["HAMobile"].ToString(), row["haNationalCode"].ToString(),
                        row["hoEqtesadiCode"].ToString(), 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, contactPK, this.brandPK);
                }
            }
        }

        /// <summary>
        /// Puts the given customer and car into the fields; empty values leave a field as it was.
        /// </summary>
        public void SetValues(string haName, string haFamily, string hoName, string mobile, string nationalCode, string eqtesadiCode, long carBrand, long carModel,
            string year, string pelakIran1, string pelakIran2, string pelakIran3, string pelakIran4, string pelakSayer, long contactPK, long brandPK)
        {
            SetText(this.haName, haName);
            SetText(this.haFamily, haFamily);
            SetText(this.hoName, hoName);
            SetText(this.mobile, mobile);
            SetText(this.nationalCode, nationalCode);
            SetText(this.eqtesadiCode, eqtesadiCode);
            SetText(this.year, year);
            SetText(this.pelakIran1, pelakIran1);
            SetText(this.pelakIran2, pelakIran2);
            SetText(this.pelakIran3, pelakIran3);
            SetText(this.pelakIran4, pelakIran4);
            SetText(this.pelakSayer, pelakSayer);
            if (contactPK > 0)
            {
                this.contactPK = contactPK;
            }
            // A car brand from the data wins over the host's brand; for example carBrand 0 with
            // brandPK 7 selects brand 7, while carBrand 3 with brandPK 7 selects 3.
            long b = carBrand > 0 ? carBrand : brandPK;
            if (b > 0)
            {
                this.brandPK = b;
                // Selecting the brand raises brand_SelectedIndexChanged, which reloads the models;
                // that is why the model is selected after it.
                SelectByTag(this.brand, b);
            }
            if (carModel > 0)
            {
                SelectByTag(this.model, carModel);
            }
        }

        private static void SetText(TextBox box, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                box.Text = value;
            }
        }

        /// <summary>
        /// Walks every item without stopping, so if several items share the pk, the last one stays
        /// selected; when none matches, the selection is not changed.
        /// </summary>
        private static void SelectByTag(ComboBox combo, long pk)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (((Item)combo.Items[i]).PK == pk)
                {
                    combo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Lists the brands of the current fiscal period in order of description, each stored as an
        /// Item carrying its pk.
        /// </summary>
        private void Brand_Refresh()
        {
            this.brand.Items.Clear();
            foreach (DataRow row in Select("select pk, description from carBrand where fpCode = @p0 order by description", PublicVars.fpCode).Rows)
            {
                this.brand.Items.Add(new Item(Convert.ToInt64(row["pk"]), row["description"].ToString()));
            }
            if (this.brandPK > 0)
            {
                SelectByTag(this.brand, this.brandPK);
            }
        }

        private void brand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first, so with no brand selected the model list stays empty.
            this.model.Items.Clear();
            if (this.brand.SelectedItem == null)
            {
                return;
            }
            foreach (DataRow row in Select("select pk, description from carModel where brandPK = @p0 and fpCode = @p1 order by description", ((Item)this.brand.SelectedItem).PK, PublicVars.fpCode).Rows)
            {
                this.model.Items.Add(new Item(Convert.ToInt64(row["pk"]), row["description"].ToString()));
            }
        }

        /// <summary>
        /// Needs a date and an hour, and at least one of first name, family name or company name;
        /// on either failure a message is shown and nothing is saved.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (this.calendar1.GetDate().Trim() == string.Empty || this.time1.GetTime().Trim() == string.Empty)
            {
                MessageBox.Show("لطفا تاریخ و ساعت نوبت را مشخص نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (this.haName.Text.Trim() == string.Empty && this.haFamily.Text.Trim() == string.Empty && this.hoName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("لطفا نام مشتری را وارد نمایید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.haFamily.Focus();
                return;
            }
            // Save runs before the success message and the closing of the form; if it throws,
            // neither of them happens.
            this.Save();
            Class1.SuccessMessage();
            if (this.closeForm && this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        /// <summary>Inserts the appointment, or updates the one being edited.</summary>
        private void Save()
        {
            // With nothing selected, 0 is stored as the brand or model pk.
            long brand = this.brand.SelectedItem == null ? 0 : ((Item)this.brand.SelectedItem).PK;
            long model = this.model.SelectedItem == null ? 0 : ((Item)this.model.SelectedItem).PK;
            if (this.status == "edit" && this.pk > 0)
            {
                // The update is limited to this pk in the current fiscal period, and the current
                // user is recorded as the editor.
                Execute("update cyleniaNobatdehi set haname = @p0, haFamily = @p1, hoName = @p2, mobile = @p3, nationalCode = @p4, eqtesadiCode = @p5, brandPK = @p6, modelPK = @p7," +
                    " year = @p8, pelakIran1 = @p9, pelakIran2 = @p10, pelakIran3 = @p11, pelakIran4 = @p12, pelakSayer = @p13, request = @p14, nobatDate = @p15, nobatTime = @p16," +
                    " editUserPK = @p17, contactPK = @p18 where pk = @p19 and fpCode = @p20",
                    this.haName.Text.Trim(), this.haFamily.Text.Trim(), this.hoName.Text.Trim(), this.mobile.Text.Trim(), this.nationalCode.Text.Trim(), this.eqtesadiCode.Text.Trim(),
                    brand, model, this.year.Text.Trim(), this.pelakIran1.Text.Trim(), this.pelakIran2.Text.Trim(), this.pelakIran3.Text.Trim(), this.pelakIran4.Text.Trim(),
                    this.pelakSayer.Text.Trim(), this.request.Text.Trim(), this.calendar1.GetDate(), this.time1.GetTime(), Convert.ToInt64(PublicVars.userPK), this.contactPK, this.pk, PublicVars.fpCode);
                // Returning here keeps an edited appointment from also being inserted as a new
                // row.
                return;
            }
            // The object is reset first, then each column is set, and it is inserted last; the new
            // row also records the current date and the creating user.
            Public.DBManagement.MainDB.CyleNiaNobatDehi.Reset();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_fpcode = PublicVars.fpCode;
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_haname = this.haName.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_haFamily = this.haFamily.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_hoName = this.hoName.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_mobile = this.mobile.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_nationalCode = this.nationalCode.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_eqtesadiCode = this.eqtesadiCode.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_brandPK = brand;
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_modelPK = model;
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_year = this.year.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_pelakIran1 = this.pelakIran1.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_pelakIran2 = this.pelakIran2.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_pelakIran3 = this.pelakIran3.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_pelakIran4 = this.pelakIran4.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_pelakSayer = this.pelakSayer.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_request = this.request.Text.Trim();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_nobatDate = this.calendar1.GetDate();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_nobatTime = this.time1.GetTime();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_date = Class1.GetCurrentDate();
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_createUserPK = Convert.ToInt64(PublicVars.userPK);
            Public.DBManagement.MainDB.CyleNiaNobatDehi.CyleNiaNobatDehi_contactPK = this.contactPK;
            Public.DBManagement.MainDB.CyleNiaNobatDehi.Insert(PublicVars.publicConString);
        }

        private static DataTable Select(string query, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlDataAdapter da = new SqlDataAdapter(query, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                }
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Binds values by position in the same way as Select, then opens the connection and runs
        /// the statement; the connection is closed when the using blocks end.
        /// </summary>
        private static void Execute(string statement, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand cmd = new SqlCommand(statement, con))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Pairs a database pk with its description; the ComboBox displays ToString, so the text is
        /// shown while the code reads PK.
        /// </summary>
        private class Item
        {
            public readonly long PK;
            private readonly string text;

            public Item(long pk, string text)
            {
                this.PK = pk;
                this.text = text;
            }

            public override string ToString()
            {
                return this.text;
            }
        }
    }
}
