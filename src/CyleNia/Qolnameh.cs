/*
 * Holds one contract on the form at a time, tracked by pk: 0 while a new contract is being typed,
 * or the row's key once one is opened from the list. Double-clicking a list row loads every column
 * into the boxes. Save inserts or updates depending on pk. Both Save and Delete reload the list
 * and clear the form back to a blank contract with the next code. The list and the next code come
 * only from rows of the current fpCode, and every value goes to Public.ParamSql as a positional @p
 * parameter.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia
{
    /// <summary>
    /// The car sale contract (CarQolnameh): the seller, the buyer, the car, the price and the
    /// terms. The list holds the contracts of the fiscal period; a new one gets the next code.
    /// </summary>
    public partial class Qolnameh : Form
    {
        /// <summary>
        /// Zero means the form holds a new contract, so Save inserts and Delete does nothing. Any
        /// other value is the CarQolnameh key that Save updates and Delete removes.
        /// </summary>
        private long pk = 0;

        public Qolnameh()
        {
            InitializeComponent();
        }

        private void Qolnameh_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            // Clearing before the list is filled sets pk to 0 and shows the next code, so the
            // screen opens ready for a new contract.
            this.FormClear();
            this.List_Refresh();
        }

        private void AddField(TextBox box, string caption, int x, int y)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x + 170, y + 3);
            box.Location = new System.Drawing.Point(x, y);
            box.Size = new System.Drawing.Size(165, 24);
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(box);
        }

        private void List_Refresh()
        {
            // The grid is bound directly to the returned DataTable, so each row's DataBoundItem is
            // a DataRowView. grid1_CellDoubleClick relies on this to read the pk column. Rows come
            // ordered by code and only for the current fpCode.
            this.grid1.DataSource = Public.ParamSql.Select("select pk, code, date, fName, kName, car from CarQolnameh where fpCode = @p0 order by code", Public.PublicVars.fpCode);
        }

        private void FormClear()
        {
            // Resets to a new contract: pk goes back to 0, every box is emptied, the date and time
            // are set to now, and labelCode shows the next free code.
            this.pk = 0;
            this.txt_name.Text = string.Empty;
            this.txt_fName.Text = string.Empty;
            this.txt_fFatherName.Text = string.Empty;
            this.txt_fSHSH.Text = string.Empty;
            this.txt_fSadereh.Text = string.Empty;
            this.txt_fBirthDate.Text = string.Empty;
            this.txt_fAddress.Text = string.Empty;
            this.txt_fCardNo.Text = string.Empty;
            this.txt_kName.Text = string.Empty;
            this.txt_kFatherName.Text = string.Empty;
            this.txt_kSHSH.Text = string.Empty;
            this.txt_kSadereh.Text = string.Empty;
            this.txt_kBirthDate.Text = string.Empty;
            this.txt_kAddress.Text = string.Empty;
            this.txt_kCardNo.Text = string.Empty;
            this.txt_car.Text = string.Empty;
            this.txt_cartype.Text = string.Empty;
            this.txt_carcolor.Text = string.Empty;
            this.txt_carmodel.Text = string.Empty;
            this.txt_shahrbani.Text = string.Empty;
            this.txt_shasiNo.Text = string.Empty;
            this.txt_motorNo.Text = string.Empty;
            this.txt_totalPrice.Text = string.Empty;
            this.txt_priceBeyaneh.Text = string.Empty;
            this.txt_priceMandeh.Text = string.Empty;
            this.txt_des1.Text = string.Empty;
            this.txt_des2.Text = string.Empty;
            this.txt_des3.Text = string.Empty;
            this.txt_des4.Text = string.Empty;
            this.txt_des5.Text = string.Empty;
            this.txt_noskheh.Text = string.Empty;
            this.txt_daftarkhaneh.Text = string.Empty;
            this.txt_city.Text = string.Empty;
            this.txt_desTime.Text = string.Empty;
            this.txt_desDay.Text = string.Empty;
            this.txt_date.Text = string.Empty;
            this.txt_time.Text = string.Empty;
            this.txt_description.Text = string.Empty;
            // The date and time boxes emptied above are refilled with the current date and the
            // current time as HH:mm, for example 14:05.
            this.txt_date.Text = Public.Class1.GetCurrentDate();
            this.txt_time.Text = DateTime.Now.ToString("HH:mm");
            // The next code is this fiscal period's highest code plus one. With codes 1 to 41
            // saved it shows 42; with none saved, max returns null or DBNull and the code starts
            // at 1.
            object max = Public.ParamSql.Scalar("select max(code) from CarQolnameh where fpCode = @p0", Public.PublicVars.fpCode);
            this.labelCode.Text = ((max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1).ToString();
        }

        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            // The contract is read again from the table by its pk, so the form shows every column
            // and not only the six the list carries.
            DataTable dt = Public.ParamSql.Select("select * from CarQolnameh where pk = @p0", Convert.ToInt64(((DataRowView)this.grid1.Rows[e.RowIndex].DataBoundItem)["pk"]));
            // If no row is found, the form keeps what it already had.
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            // Setting pk here makes the next Save update this row and lets Delete remove it.
            this.pk = Convert.ToInt64(row["pk"]);
            // The stored code replaces the next-code preview set by FormClear.
            this.labelCode.Text = row["code"].ToString();
            this.txt_name.Text = row["name"].ToString();
            this.txt_fName.Text = row["fName"].ToString();
            this.txt_fFatherName.Text = row["fFatherName"].ToString();
            this.txt_fSHSH.Text = row["fSHSH"].ToString();
            this.txt_fSadereh.Text = row["fSadereh"].ToString();
            this.txt_fBirthDate.Text = row["fBirthDate"].ToString();
            this.txt_fAddress.Text = row["fAddress"].ToString();
            this.txt_fCardNo.Text = row["fCardNo"].ToString();
            this.txt_kName.Text = row["kName"].ToString();
            this.txt_kFatherName.Text = row["kFatherName"].ToString();
            this.txt_kSHSH.Text = row["kSHSH"].ToString();
            this.txt_kSadereh.Text = row["kSadereh"].ToString();
            this.txt_kBirthDate.Text = row["kBirthDate"].ToString();
            this.txt_kAddress.Text = row["kAddress"].ToString();
            this.txt_kCardNo.Text = row["kCardNo"].ToString();
            this.txt_car.Text = row["car"].ToString();
            this.txt_cartype.Text = row["cartype"].ToString();
            this.txt_carcolor.Text = row["carcolor"].ToString();
            this.txt_carmodel.Text = row["carmodel"].ToString();
            this.txt_shahrbani.Text = row["shahrbani"].ToString();
            this.txt_shasiNo.Text = row["shasiNo"].ToString();
            this.txt_motorNo.Text = row["motorNo"].ToString();
            this.txt_totalPrice.Text = row["totalPrice"].ToString();
            this.txt_priceBeyaneh.Text = row["priceBeyaneh"].ToString();
            this.txt_priceMandeh.Text = row["priceMandeh"].ToString();
            this.txt_des1.Text = row["des1"].ToString();
            this.txt_des2.Text = row["des2"].ToString();
            this.txt_des3.Text = row["des3"].ToString();
            this.txt_des4.Text = row["des4"].ToString();
            this.txt_des5.Text = row["des5"].ToString();
            this.txt_noskheh.Text = row["noskheh"].ToString();
            this.txt_daftarkhaneh.Text = row["daftarkhaneh"].ToString();
            this.txt_city.Text = row["city"].ToString();
            this.txt_desTime.Text = row["desTime"].ToString();
            this.txt_desDay.Text = row["desDay"].ToString();
            this.txt_date.Text = row["date"].ToString();
            this.txt_time.Text = row["time"].ToString();
            this.txt_description.Text = row["description"].ToString();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            this.FormClear();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only the seller's and the buyer's names are required. Every other box may be empty
            // and is saved as typed, prices included.
            if (this.txt_fName.Text.Trim() == string.Empty || this.txt_kName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("نام فروشنده و خریدار را وارد کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // An insert binds forty parameters, @p0 to @p39: the thirty-eight boxes in order, then
            // the code shown in labelCode, then fpCode. An update sets the same thirty-eight
            // columns and uses @p38 for pk, so code and fpCode stay as stored.
            if (this.pk == 0)
                Public.ParamSql.Execute("insert into CarQolnameh (name, fName, fFatherName, fSHSH, fSadereh, fBirthDate, fAddress, fCardNo, kName, kFatherName, kSHSH, kSadereh, kBirthDate, kAddress, kCardNo, car, cartype, carcolor, carmodel, shahrbani, shasiNo, motorNo, totalPrice, priceBeyaneh, priceMandeh, des1, des2, des3, des4, des5, noskheh, daftarkhaneh, city, desTime, desDay, date, time, description, code, fpCode) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39)", this.txt_name.Text, this.txt_fName.Text, this.txt_fFatherName.Text, this.txt_fSHSH.Text, this.txt_fSadereh.Text, this.txt_fBirthDate.Text, this.txt_fAddress.Text, this.txt_fCardNo.Text, this.txt_kName.Text, this.txt_kFatherName.Text, this.txt_kSHSH.Text, this.txt_kSadereh.Text, this.txt_kBirthDate.Text, this.txt_kAddress.Text, this.txt_kCardNo.Text, this.txt_car.Text, this.txt_cartype.Text, this.txt_carcolor.Text, this.txt_carmodel.Text, this.txt_shahrbani.Text, this.txt_shasiNo.Text, this.txt_motorNo.Text, this.txt_totalPrice.Text, this.txt_priceBeyaneh.Text, this.txt_priceMandeh.Text, this.txt_des1.Text, this.txt_des2.Text, this.txt_des3.Text, this.txt_des4.Text, this.txt_des5.Text, this.txt_noskheh.Text, this.txt_daftarkhaneh.Text, this.txt_city.Text, this.txt_desTime.Text, this.txt_desDay.Text, this.txt_date.Text, this.txt_time.Text, this.txt_description.Text, Convert.ToInt64(this.labelCode.Text), Public.PublicVars.fpCode);
            else
                Public.ParamSql.Execute("update CarQolnameh set name = @p0, fName = @p1, fFatherName = @p2, fSHSH = @p3, fSadereh = @p4, fBirthDate = @p5, fAddress = @p6, fCardNo = @p7, kName = @p8, kFatherName = @p9, kSHSH = @p10, kSadereh = @p11, kBirthDate = @p12, kAddress = @p13, kCardNo = @p14, car = @p15, cartype = @p16, carcolor = @p17, carmodel = @p18, shahrbani = @p19, shasiNo = @p20, motorNo = @p21, totalPrice = @p22, priceBeyaneh = @p23, priceMandeh = @p24, des1 = @p25, des2 = @p26, des3 = @p27, des4 = @p28, des5 = @p29, noskheh = @p30, daftarkhaneh = @p31, city = @p32, desTime = @p33, desDay = @p34, date = @p35, time = @p36, description = @p37 where pk = @p38", this.txt_name.Text, this.txt_fName.Text, this.txt_fFatherName.Text, this.txt_fSHSH.Text, this.txt_fSadereh.Text, this.txt_fBirthDate.Text, this.txt_fAddress.Text, this.txt_fCardNo.Text, this.txt_kName.Text, this.txt_kFatherName.Text, this.txt_kSHSH.Text, this.txt_kSadereh.Text, this.txt_kBirthDate.Text, this.txt_kAddress.Text, this.txt_kCardNo.Text, this.txt_car.Text, this.txt_cartype.Text, this.txt_carcolor.Text, this.txt_carmodel.Text, this.txt_shahrbani.Text, this.txt_shasiNo.Text, this.txt_motorNo.Text, this.txt_totalPrice.Text, this.txt_priceBeyaneh.Text, this.txt_priceMandeh.Text, this.txt_des1.Text, this.txt_des2.Text, this.txt_des3.Text, this.txt_des4.Text, this.txt_des5.Text, this.txt_noskheh.Text, this.txt_daftarkhaneh.Text, this.txt_city.Text, this.txt_desTime.Text, this.txt_desDay.Text, this.txt_date.Text, this.txt_time.Text, this.txt_description.Text, this.pk);
            // After saving, the list is reloaded and the form is cleared. The saved contract then
            // shows only in the list, and the code shown moves on to the next one.
            Public.Class1.SuccessMessage();
            this.List_Refresh();
            this.FormClear();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while the form holds an unsaved contract.
            if (this.pk == 0)
                return;
            // Any answer other than Yes leaves the contract in place.
            if (MessageBox.Show("آیا مایل به حذف هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The row is removed by its key alone. The list is then reloaded and the form returns
            // to a new contract.
            Public.ParamSql.Execute("delete from CarQolnameh where pk = @p0", this.pk);
            this.List_Refresh();
            this.FormClear();
        }

        private void Qolnameh_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the screen without saving.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
