/*
 * Loads and shows the stored order figures for the product selected in grid1, under the current
 * PublicVars.fpCode and the revision picked in radDropDownList1. GetInfoOrders reads the matching
 * CylaNoProductsOrders row, copies its columns into text boxes, then fills the derived boxes from
 * Class1 calculations that take the product pk, the row's length and width, and the revision code
 * from rad1Code. When no row matches, the same boxes are set to "0" instead. rtlOrder resets the
 * caret in a group of those boxes and repaints, ClearTab zeroes a separate block of boxes, and the
 * grid's key and mouse handlers reload through getInfo.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Public;

namespace Customization.CylaNo
{
	public partial class Products : Form
	{
		/// <summary>
		/// Preconditions: grid1.CurrentRow must be set and radDropDownList1.SelectedIndex must be a
		/// valid index into rad1Code, since both are read without checks. Only the first returned
		/// row is used, so if several rows share the same fpCode, revision and product, the others
		/// are ignored.
		/// </summary>
		void GetInfoOrders()
		{
			DataTable dt = new DataTable();
			long productPK;
			// When the pk cell is null or not a whole number, TryParse leaves productPK at 0, so
			// the query looks for productPK = 0.
			long.TryParse(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value?.ToString(), out productPK);
			// All three filter values are numbers turned into text and joined straight into the
			// SQL string.
			dt = DBManagement.MainAction.PublicSelect("select * from CylaNoProductsOrders where fpCode = " + PublicVars.fpCode.ToString() +
				" and revisionCode = " + rad1Code[radDropDownList1.SelectedIndex].ToString() + " and productPK = " + productPK.ToString());
			if (dt.Rows.Count > 0)
			{
				// OrderClear runs before any box is filled, so whatever it sets is overwritten by
				// the assignments that follow.
				OrderClear();
				// These form fields are only set when a row is found. The else branch leaves them
				// as they were, so they can still hold an earlier product's revision.
				// Convert.ToInt64 throws if the column is DBNull.
				revisionCode = Convert.ToInt64(dt.Rows[0]["revisionCode"]);
				revisionDate = dt.Rows[0]["revisionDate"].ToString();
				// Stored inputs are copied as text. A DBNull column turns into an empty string
				// here rather than "0".
				nTextBox81.Text = dt.Rows[0]["euro"].ToString();
				nTextBox26.Text = dt.Rows[0]["length"].ToString();
				nTextBox28.Text = dt.Rows[0]["area"].ToString();
				// The stored area shown here stays only when length or width is not positive.
				// Otherwise the check below replaces it with a calculated value.
				nTextBox29.Text = dt.Rows[0]["circumambient"].ToString();
				// The stored circumambient value never stays on screen, because it is always
				// overwritten by the calculation further down.
				nTextBox25.Text = dt.Rows[0]["width"].ToString();
				nTextBox27.Text = dt.Rows[0]["surfaceFactor"].ToString();
				nTextBox33.Text = dt.Rows[0]["wastageFactor"].ToString();
				nTextBox77.Text = dt.Rows[0]["acfdae"].ToString();
				nTextBox37.Text = dt.Rows[0]["fabricPriceEuro"].ToString();
				nTextBox38.Text = dt.Rows[0]["fabricationM2"].ToString();
				nTextBox78.Text = dt.Rows[0]["additionalCosts"].ToString();
				nTextBox44.Text = dt.Rows[0]["ironWeightKilooSQ"].ToString();
				nTextBox46.Text = dt.Rows[0]["ironRaw"].ToString();
				nTextBox47.Text = dt.Rows[0]["manufacturingWages"].ToString();
				nTextBox48.Text = dt.Rows[0]["supervision"].ToString();
				nTextBox49.Text = dt.Rows[0]["paint"].ToString();
				nTextBox53.Text = dt.Rows[0]["AccessoriesWeightKilooSQ"].ToString();
				nTextBox57.Text = dt.Rows[0]["EngineeringEuro"].ToString();
				nTextBox59.Text = dt.Rows[0]["Surveying"].ToString();
				nTextBox60.Text = dt.Rows[0]["EngineeringInsurance"].ToString();
				nTextBox61.Text = dt.Rows[0]["else1"].ToString();
				nTextBox62.Text = dt.Rows[0]["PerliminaryDesign"].ToString();
				nTextBox63.Text = dt.Rows[0]["people"].ToString();
				nTextBox64.Text = dt.Rows[0]["day"].ToString();
				nTextBox65.Text = dt.Rows[0]["PersonalCommuting"].ToString();
				nTextBox66.Text = dt.Rows[0]["HotelAndFood"].ToString();
				nTextBox67.Text = dt.Rows[0]["transportation"].ToString();
				nTextBox68.Text = dt.Rows[0]["Crane"].ToString();
				nTextBox69.Text = dt.Rows[0]["wage"].ToString();
				nTextBox79.Text = dt.Rows[0]["zaribBenefit"].ToString();
				nTextBox80.Text = dt.Rows[0]["zaribTotalTDiscount"].ToString();
				if (Convert.ToDouble(dt.Rows[0]["length"]) > 0 && Convert.ToDouble(dt.Rows[0]["width"]) > 0)
				{
					nTextBox28.Text = Class1.OrdersAreaCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				}
				// Each calculation takes length and width from the database row, not from the text
				// boxes, and the product pk is read again from the grid cell. Values typed into
				// the boxes therefore have no effect on these results until the row is saved and
				// reloaded. Unlike the earlier TryParse, Convert.ToInt64 on the cell throws if its
				// text is not a number.
				nTextBox29.Text = Class1.OrdersCircumambientCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox31.Text = Class1.OrdersCoveredFloorAreM2_2Calc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox32.Text = Class1.OrdersSurfaceSURM2Calc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox34.Text = Class1.OrdersM2Calc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox35.Text = Class1.OrdersACFDAECalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox36.Text = Class1.OrdersSalesPriceMaterialCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox30.Text = Class1.OrdersCoveredFloorAreM2Calc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				// This call, and the ones filling nTextBox45 and nTextBox70, take only the product
				// pk and revision code, so their results do not depend on the row's length or
				// width.
				nTextBox39.Text = Class1.OrdersFabricPriceTomanCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox40.Text = Class1.OrdersBuyingFabricCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox41.Text = Class1.OrdersFabricationCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox42.Text = Class1.OrdersFabricPlusFabricationTomanCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox43.Text = Class1.OrdersFabricPlusFabricationTomanM2Calc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox45.Text = Class1.OrdersIronCunstructionCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox50.Text = Class1.OrdersIronWeightKilooCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox51.Text = Class1.OrdersPriceIronTomanCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox52.Text = Class1.OrdersPriceIronTomanSQCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox54.Text = Class1.OrdersAccessoriesKilooSQCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox55.Text = Class1.OrdersPriceAccessoriesTomanCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex])).ToString();
				nTextBox56.Text = Class1.OrdersPriceAccessoriesTomanSQCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex])).ToString();
				nTextBox58.Text = Class1.OrdersEngineeringTomanCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox70.Text = Class1.OrdersTotalInstallationCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox71.Text = Class1.OrdersPerSQCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox72.Text = Class1.OrdersTotalTCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox73.Text = Class1.OrdersPerSQDiscountCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				// Only the last three results are rounded, to a whole number. Math.Round by
				// default rounds halves to the even neighbour, so 1234.5 shows as 1234 and 1235.5
				// as 1236. All other calculated boxes show full precision.
				nTextBox74.Text = Math.Round(Class1.OrdersTotalTDiscountCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex]))).ToString();
				nTextBox75.Text = Math.Round(Class1.OrdersPerSQWithInstallationCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex])))).ToString();
				nTextBox76.Text = Math.Round(Class1.OrdersTotalTWithInstallationCalc(Convert.ToInt64(grid1.Rows[grid1.CurrentRow.Index].Cells["pk"].Value), Convert.ToDouble(dt.Rows[0]["length"]), Convert.ToDouble(dt.Rows[0]["width"]), (Convert.ToInt64(rad1Code[radDropDownList1.SelectedIndex])))).ToString();
			}
			else
			{
				// The boxes zeroed here, nTextBox25 through nTextBox81, are the same set the
				// found-row branch fills. A product with no saved order therefore shows zeros
				// everywhere rather than the previous product's figures. OrderClear is not called
				// on this path.
				nTextBox25.Text = "0";
				nTextBox26.Text = "0";
				nTextBox27.Text = "0";
				nTextBox28.Text = "0";
				nTextBox29.Text = "0";
				nTextBox30.Text = "0";
				nTextBox31.Text = "0";
				nTextBox32.Text = "0";
				nTextBox33.Text = "0";
				nTextBox34.Text = "0";
				nTextBox35.Text = "0";
				nTextBox36.Text = "0";
				nTextBox37.Text = "0";
				nTextBox38.Text = "0";
				nTextBox39.Text = "0";
				nTextBox40.Text = "0";
				nTextBox41.Text = "0";
				nTextBox42.Text = "0";
				nTextBox43.Text = "0";
				nTextBox44.Text = "0";
				nTextBox45.Text = "0";
				nTextBox46.Text = "0";
				nTextBox47.Text = "0";
				nTextBox48.Text = "0";
				nTextBox49.Text = "0";
				nTextBox50.Text = "0";
				nTextBox51.Text = "0";
				nTextBox52.Text = "0";
				nTextBox53.Text = "0";
				nTextBox54.Text = "0";
				nTextBox55.Text = "0";
				nTextBox56.Text = "0";
				nTextBox57.Text = "0";
				nTextBox58.Text = "0";
				nTextBox59.Text = "0";
				nTextBox60.Text = "0";
				nTextBox61.Text = "0";
				nTextBox62.Text = "0";
				nTextBox63.Text = "0";
				nTextBox64.Text = "0";
				nTextBox65.Text = "0";
				nTextBox66.Text = "0";
				nTextBox67.Text = "0";
				nTextBox68.Text = "0";
				nTextBox69.Text = "0";
				nTextBox70.Text = "0";
				nTextBox71.Text = "0";
				nTextBox72.Text = "0";
				nTextBox73.Text = "0";
				nTextBox74.Text = "0";
				nTextBox75.Text = "0";
				nTextBox76.Text = "0";
				nTextBox77.Text = "0";
				nTextBox78.Text = "0";
				nTextBox79.Text = "0";
				nTextBox80.Text = "0";
				nTextBox81.Text = "0";

			}
		}
		/// <summary>
		/// Select(0, 0) puts the caret at the start of each box with nothing selected. Only boxes
		/// 40 to 62 and 71 to 74 are reset this way, and boxes 63 to 70, 75 and 76 are left
		/// unchanged. Refresh then repaints the whole form at once, so the new caret positions show
		/// before control returns.
		/// </summary>
		void rtlOrder()
		{
			nTextBox40.Select(0, 0);
			nTextBox41.Select(0, 0);
			nTextBox42.Select(0, 0);
			nTextBox43.Select(0, 0);
			nTextBox44.Select(0, 0);
			nTextBox45.Select(0, 0);
			nTextBox46.Select(0, 0);
			nTextBox47.Select(0, 0);
			nTextBox48.Select(0, 0);
			nTextBox49.Select(0, 0);
			nTextBox50.Select(0, 0);
			nTextBox51.Select(0, 0);
			nTextBox52.Select(0, 0);
			nTextBox53.Select(0, 0);
			nTextBox54.Select(0, 0);
			nTextBox55.Select(0, 0);
			nTextBox56.Select(0, 0);
			nTextBox57.Select(0, 0);
			nTextBox58.Select(0, 0);
			nTextBox59.Select(0, 0);
			nTextBox60.Select(0, 0);
			nTextBox61.Select(0, 0);
			nTextBox62.Select(0, 0);
			nTextBox71.Select(0, 0);
			nTextBox72.Select(0, 0);
			nTextBox73.Select(0, 0);
			nTextBox74.Select(0, 0);
			this.Refresh();
		}
		/// <summary>
		/// Sets every box from nTextBox148 to nTextBox168, 21 in all, to "0". It leaves the order
		/// boxes that GetInfoOrders fills untouched.
		/// </summary>
		void ClearTab()
		{
			nTextBox148.Text = "0";
			nTextBox149.Text = "0";
			nTextBox150.Text = "0";
			nTextBox151.Text = "0";
			nTextBox152.Text = "0";
			nTextBox153.Text = "0";
			nTextBox154.Text = "0";
			nTextBox155.Text = "0";
			nTextBox156.Text = "0";
			nTextBox157.Text = "0";
			nTextBox158.Text = "0";
			nTextBox159.Text = "0";
			nTextBox161.Text = "0";
			nTextBox168.Text = "0";
			nTextBox167.Text = "0";
			nTextBox166.Text = "0";
			nTextBox165.Text = "0";
			nTextBox164.Text = "0";
			nTextBox163.Text = "0";
			nTextBox162.Text = "0";
			nTextBox160.Text = "0";
		}

		/// <summary>
		/// Every key release in the grid reloads the details through getInfo, including keys that
		/// do not move the current row.
		/// </summary>
		void grid1_KeyUp(object sender, KeyEventArgs e)
		{
			getInfo();
		}
		/// <summary>
		/// A mouse click reloads the same way, so clicking the already selected row runs getInfo
		/// again.
		/// </summary>
		void grid1_MouseClick(object sender, MouseEventArgs e)
		{
			getInfo();
		}
	}
}
