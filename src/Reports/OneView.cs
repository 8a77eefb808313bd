/*
 * Shows one product from the current fpCode's product list: a combo box to pick it, a label with
 * its code, prices, reorder point and stock, and a read-only grid of the invoice lines that
 * contain it. The constructor only builds and docks the controls, and the Load handler fills the
 * combo and then calls ShowProduct, which runs again on each selection change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;

namespace Reports
{
    /// <summary>
    /// One view of a product (productPK; 0: chosen here): its code, prices and reorder point, its
    /// stock by the stock card, and the invoice rows it stands in.
    /// </summary>
    public class OneView : Form
    {
        private ComboBox comboBox1;
        private Label label1;
        private DataGridView grid1;

        public OneView(long productPK)
        {
            this.Text = "نمای کلی کالا";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(760, 500);
            comboBox1 = new ComboBox();
            comboBox1.Dock = DockStyle.Top;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            label1 = new Label();
            label1.Dock = DockStyle.Top;
            label1.Height = 40;
            grid1 = new DataGridView();
            grid1.Dock = DockStyle.Fill;
            grid1.ReadOnly = true;
            grid1.AllowUserToAddRows = false;
            grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Controls are added in this order because docking is laid out from the last-added
            // control first, so comboBox1 takes the top edge, label1 sits below it and grid1 fills
            // the rest.
            this.Controls.Add(grid1);
            this.Controls.Add(label1);
            this.Controls.Add(comboBox1);
            this.Load += delegate
            {
                comboBox1.DataSource = ParamSql.Select("select pk, name from products where fpCode = @p0 order by name", PublicVars.fpCode);
                comboBox1.DisplayMember = "name";
                comboBox1.ValueMember = "pk";
                // A productPK of 0 leaves the selection that binding made.
                if (productPK != 0)
                    comboBox1.SelectedValue = productPK;
                // The handler is attached only after the data source and the starting selection
                // are set, so those assignments do not each trigger ShowProduct, and the call
                // below shows the starting product once.
                comboBox1.SelectedIndexChanged += delegate { ShowProduct(); };
                ShowProduct();
            };
        }

        private void ShowProduct()
        {
            if (comboBox1.SelectedValue == null)
                return;
            long pk = Convert.ToInt64(comboBox1.SelectedValue);
            DataTable p = ParamSql.Select("select code, buyPrice, salePrice, ns from products where pk = @p0", pk);
            if (p.Rows.Count == 0)
                return;
            // Fixed from and to dates are passed, so the stock figure does not follow any period
            // chosen elsewhere.
            double mojoodi = Cardex.Cardex.CardexQuickNoDepo(pk, "1300/01/01", "1450/01/01", PublicVars.fpCode);
            label1.Text = "کد : " + p.Rows[0]["code"] + "   قیمت خرید : " + Class1.money(p.Rows[0]["buyPrice"].ToString())
                + "   قیمت فروش : " + Class1.money(p.Rows[0]["salePrice"].ToString()) + "   نقطه سفارش : " + p.Rows[0]["ns"] + "   موجودی : " + mojoodi;
            grid1.DataSource = ParamSql.Select("select factorHeader.factorType as 'نوع', factorHeader.code as 'شماره', factorHeader.date as 'تاریخ', factorBody.quantity as 'تعداد', factorBody.uniqPrice as 'فی', factorBody.totalPrice3 as 'مبلغ'" +
                " from factorBody inner join factorHeader on factorBody.headerCode = factorHeader.pk where factorBody.productPK = @p0 and factorHeader.fpCode = @p1 order by factorHeader.date desc", pk, PublicVars.fpCode);
        }
    }
}
