/*
 * Lists the service lines (factorBody rows whose recordType is 'khadamat') credited to one user
 * between two dates in the current fiscal period. The constructor stores the user and the dates.
 * Load styles the grid, adds the period and user to the title and calls GetInfo. The button runs
 * the same query again with the same stored arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CyleNia.Reports1
{
    /// <summary>
    /// The service lines one technician did between two dates: invoice, reception, service and amount.
    /// </summary>
    public partial class UsersReport3 : Form
    {
        /// <summary>
        /// These are set before InitializeComponent and never change, so every refresh repeats the
        /// same query.
        /// </summary>
        private long userPK;
        private string date1;
        private string date2;

        public UsersReport3(long userPK, string date1, string date2)
        {
            this.userPK = userPK;
            this.date1 = date1;
            this.date2 = date2;
            InitializeComponent();
        }

        private void UsersReport3_Load(object sender, EventArgs e)
        {
            Public.Class1 function = new Public.Class1();
            function.GridTemplate(this.grid1, "public");
            this.Text = this.Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
            this.GetInfo();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.GetInfo();
        }

        private void GetInfo()
        {
            // The inner joins drop lines whose invoice header or product is missing. The left join
            // keeps invoices that have no reception and leaves their pCode empty. Both date bounds
            // are inclusive and are compared as stored. The aliases match the grid's
            // DataPropertyName values, and because AutoGenerateColumns is off, only those six
            // columns show.
            DataTable dt = Public.ParamSql.Select("select factorHeader.Code, factorHeader.date, carreception.pCode, products.name as khedmat, factorBody.quantity, factorBody.totalPrice2 from factorBody inner join factorHeader on factorHeader.pk = factorBody.headerCode inner join products on products.pk = factorBody.productPK left join carreception on carreception.pk = factorHeader.carReceptionPK where factorHeader.fpCode = @p0 and factorBody.recordType = 'khadamat' and factorBody.CyleNiaUserPK = @p1 and factorHeader.date >= @p2 and factorHeader.date <= @p3 order by factorHeader.date, factorHeader.Code", Public.PublicVars.fpCode, this.userPK, this.date1, this.date2);
            this.grid1.DataSource = dt;
        }

        private void UsersReport3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
