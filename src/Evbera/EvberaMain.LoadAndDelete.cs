/*
 * Loads a stored sales factor of source 'evbera' into the form, deletes one together with its
 * linked records, and prints the one on screen. It also holds small keyboard, focus and
 * discount-total handlers. Getinfo fills the customer box, the date, the surcharge boxes and grid2
 * from factorHeader, factorBody and the receipt tables, and it sets status to "edit" and sets
 * dailyCode. The delete handler depends on that status and on headerPK, which EvberaMain_Activated
 * sets from dPK after a load. grid2 cells keep the raw number in Tag and a money-formatted text in
 * Value, and the print and total helpers read both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
namespace Evbera {
	public partial class EvberaMain : Form {
		/// <summary>
		/// Pressing Enter in the customer box moves focus to the date, and Enter there moves it on
		/// to grid2, so a factor header can be keyed in without the mouse.
		/// </summary>
		private void comboBox1_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				calendar2.Focus();
			}
		}
		private void calendar2_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return) {
				grid2.Focus();
			}
		}
		/// <summary>
		/// Opens the factor search modally for source "evbera"; control comes back here only after
		/// the dialog closes.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e) {
			Public.FactorSearch fs = new Public.FactorSearch("evbera");
			fs.ShowDialog();
		}
		/// <summary>
		/// Loads the factorHeader row with this pk in the current fpCode and spreads it over the
		/// form. When no such row exists, it returns before touching any control or the status, so
		/// the form keeps what it already showed.
		/// </summary>
		void Getinfo(long pk) {
			DataTable dt = new DataTable();
			dt = Public.DBManagement.MainAction.PublicSelect("select * from factorHeader where pk = " + pk + " and fpCode = " + Public.PublicVars.fpCode);
			if (dt.Rows.Count < 1) {
				return;
			}
			// Marks the form as holding a saved factor; the delete handler refuses to run unless
			// status is "edit".
			status = "edit";
			DataTable dt2 = new DataTable();
			dt2 = Public.DBManagement.MainAction.PublicSelect("select HAName,HAFamily,HOName,Code from contacts where pk = " + dt.Rows[0]["customerPK"] + " and fpCode = " + Public.PublicVars.fpCode);
			if (dt2.Rows.Count > 0) {
				// The shown name is family, given name and hoName joined by single spaces and
				// trimmed, so an empty family with given name "Ali" gives " Ali " and then "Ali".
				// An empty middle part still leaves two spaces inside. If no contact row matches,
				// the box keeps its previous text.
				comboBox1.Text = (dt2.Rows[0]["haFamily"] + " " + dt2.Rows[0]["haName"] + " " + dt2.Rows[0]["hoName"]).Trim();
			}
			// Only the first ten characters of the stored date's text are passed to the calendar;
			// a shorter text makes Substring throw.
			calendar2.SetDate(dt.Rows[0]["date"].ToString().Substring(0, 10));
			nTextBox2.Text = dt.Rows[0]["takhfifPriceAll"].ToString();
			nTextBox3.Text = dt.Rows[0]["servicePrice"].ToString();
			nTextBox4.Text = dt.Rows[0]["hamlPrice"].ToString();
			nTextBox5.Text = dt.Rows[0]["afPrice"].ToString();
			dailyCode = Convert.ToInt64(dt.Rows[0]["dailyCode"]);
			DataTable Products = new DataTable();
			// Body lines are joined to products for their names and ordered by pk, so the grid
			// lists them in stored order.
			Products = Public.DBManagement.MainAction.PublicSelect("select factorBody.*, products.name,products.pk as productPK from factorBody inner join products on products.pk = factorBody.productPK where factorBody.headerCode = " + dt.Rows[0]["pk"] + " and factorBody.fpCode = " + Public.PublicVars.fpCode + " order by pk");
			// When the factor has no body lines, grid2 is not cleared and keeps its earlier rows.
			if (Products.Rows.Count < 1) {
			} else {
				grid2.Rows.Clear();
				// Rows.Add with a count creates that many empty rows at once; the loop then fills
				// row i from body line i.
				grid2.Rows.Add(Products.Rows.Count);
				for (int i = 0; i < Products.Rows.Count; i++) {
					grid2["name2", i].Value = Products.Rows[i]["name"].ToString();
					grid2["pk2", i].Value = Products.Rows[i]["productPK"].ToString();
					// Tag keeps the raw quantity text for arithmetic and Value keeps the
					// money-formatted text for display; the print and total code reads quantity
					// from Tag.
					grid2["quantity2", i].Tag = Products.Rows[i]["quantity"].ToString();
					grid2["quantity2", i].Value = Public.Class1.money(Products.Rows[i]["quantity"].ToString());
					// takhfifType 0 means no per-line discount, so both discount cells are zeroed
					// in Tag and Value. A type other than 0, 1 or 2 matches no branch and leaves
					// the discount and unit price cells empty.
					if (Products.Rows[i]["takhfifType"].ToString() == "0") {
						grid2["takhfifPercent2", i].Value = 0;
						grid2["takhfifPrice2", i].Value = 0;
						grid2["takhfifPercent2", i].Tag = 0;
						grid2["takhfifPrice2", i].Tag = 0;
						grid2["uniqPrice2", i].Tag = Products.Rows[i]["uniqPrice"].ToString();
						grid2["uniqPrice2", i].Value = Public.Class1.money(Products.Rows[i]["uniqPrice"].ToString());
					}
					// Type 1 stores an amount, so takhfifPrice goes into the takhfifPrice2 cell.
					// Unlike type 0, the unit price Tag here is a double, not a string.
					if (Products.Rows[i]["takhfifType"].ToString() == "1") {
						grid2["takhfifPrice2", i].Tag = Products.Rows[i]["takhfifPrice"].ToString();
						grid2["takhfifPrice2", i].Value = Products.Rows[i]["takhfifPrice"].ToString();
						grid2["uniqPrice2", i].Tag = Convert.ToDouble(Products.Rows[i]["uniqPrice"]);
						grid2["uniqPrice2", i].Value = Public.Class1.money(grid2["uniqPrice2", i].Tag.ToString());
					}
					// Type 2 stores a percentage in the same takhfifPrice column, so the value
					// goes into takhfifPercent2 instead.
					if (Products.Rows[i]["takhfifType"].ToString() == "2") {
						grid2["takhfifPercent2", i].Tag = Products.Rows[i]["takhfifPrice"].ToString();
						grid2["takhfifPercent2", i].Value = Products.Rows[i]["takhfifPrice"].ToString();
						grid2["uniqPrice2", i].Tag = Convert.ToDouble(Products.Rows[i]["uniqPrice"]);
						grid2["uniqPrice2", i].Value = Public.Class1.money(grid2["uniqPrice2", i].Tag.ToString());
					}
					// Makes column 1 of row i the current cell before OtherCalculate runs; this
					// happens once for each loaded line.
					grid2.CurrentCell = grid2[1, i];
					OtherCalculate();
				}
			}
			DataTable dt3 = new DataTable();
			// The receipt is found by source 'evbera' and this factor's pk; only its first row is
			// read below.
			dt3 = Public.DBManagement.MainAction.PublicSelect("select * from daryaft where relatedFactorSource = 'evbera' and relatedFactorPK = " + pk + " and fpCode = " + Public.PublicVars.fpCode);
			// A bank with no stored row was paid nothing, not the total the recalculation above put in the card box.
			foreach (DataRow bank in bankPrices.Rows)
				bank["price"] = 0;
			if (dt3.Rows.Count > 0) {
				// The cash amount of the receipt goes straight into the cash text box.
				naqdPriceTXT.Text = dt3.Rows[0]["naqd"].ToString();
				for (int i = 0; i < radDropDownList5.Items.Count; i++) {
					// The cash box is matched by comparing each item's Tag with evberaPK as
					// strings; with no match the selection stays as it was.
					if (radDropDownList5.Items[i].Tag.ToString() == dt3.Rows[0]["evberaPK"].ToString()) {
						radDropDownList5.SelectedIndex = i;
						break;
					}
				}
				DataTable dt4 = new DataTable();
				// Bank amounts of that receipt are each copied into the bankPrices row whose
				// bankPK matches as text. A stored bank missing from bankPrices is ignored, and
				// when two stored rows share a bankPK the later one wins.
				dt4 = Public.DBManagement.MainAction.PublicSelect("select * from DaryaftBank where daryaftPK = " + dt3.Rows[0]["pk"]);
				if (dt4.Rows.Count > 0) {
					for (int i = 0; i < dt4.Rows.Count; i++) {
						for (int j = 0; j < bankPrices.Rows.Count; j++) {
							if (bankPrices.Rows[j]["bankPK"].ToString() == dt4.Rows[i]["bankPK"].ToString())
								bankPrices.Rows[j]["price"] = dt4.Rows[i]["price"];
						}
					}
				}
			}
			// The card box shows the chosen bank's amount.
			radDropDownList1_SelectedIndexChanged(this, null);
		}
		/// <summary>
		/// Empties the Text and Tag of each listed button, so none shows a label or carries a
		/// value.
		/// </summary>
		private void clearBtns() {
			buttonX1.Tag = string.Empty; buttonX1.Text = string.Empty;
			buttonX2.Tag = string.Empty; buttonX2.Text = string.Empty;
			buttonX3.Tag = string.Empty; buttonX3.Text = string.Empty;
			buttonX4.Tag = string.Empty; buttonX4.Text = string.Empty;
			buttonX5.Tag = string.Empty; buttonX5.Text = string.Empty;
			buttonX6.Tag = string.Empty; buttonX6.Text = string.Empty;
			buttonX7.Tag = string.Empty; buttonX7.Text = string.Empty;
			buttonX8.Tag = string.Empty; buttonX8.Text = string.Empty;
			buttonX9.Tag = string.Empty; buttonX9.Text = string.Empty;
			buttonX10.Tag = string.Empty; buttonX10.Text = string.Empty;
			buttonX11.Tag = string.Empty; buttonX11.Text = string.Empty;
			buttonX12.Tag = string.Empty; buttonX12.Text = string.Empty;
			buttonX13.Tag = string.Empty; buttonX13.Text = string.Empty;
			buttonX14.Tag = string.Empty; buttonX14.Text = string.Empty;
			buttonX15.Tag = string.Empty; buttonX15.Text = string.Empty;
			buttonX16.Tag = string.Empty; buttonX16.Text = string.Empty;
			buttonX17.Tag = string.Empty; buttonX17.Text = string.Empty;
			buttonX18.Tag = string.Empty; buttonX18.Text = string.Empty;
			buttonX19.Tag = string.Empty; buttonX19.Text = string.Empty;
			buttonX20.Tag = string.Empty; buttonX20.Text = string.Empty;
			buttonX21.Tag = string.Empty; buttonX21.Text = string.Empty;
			buttonX22.Tag = string.Empty; buttonX22.Text = string.Empty;
			buttonX23.Tag = string.Empty; buttonX23.Text = string.Empty;
			buttonX24.Tag = string.Empty; buttonX24.Text = string.Empty;
			buttonX25.Tag = string.Empty; buttonX25.Text = string.Empty;
			buttonX26.Tag = string.Empty; buttonX26.Text = string.Empty;
			buttonX27.Tag = string.Empty; buttonX27.Text = string.Empty;
			buttonX28.Tag = string.Empty; buttonX28.Text = string.Empty;
			buttonX29.Tag = string.Empty; buttonX29.Text = string.Empty;
			buttonX30.Tag = string.Empty; buttonX30.Text = string.Empty;
			buttonX31.Tag = string.Empty; buttonX31.Text = string.Empty;
			buttonX32.Tag = string.Empty; buttonX32.Text = string.Empty;
			buttonX33.Tag = string.Empty; buttonX33.Text = string.Empty;
			buttonX34.Tag = string.Empty; buttonX34.Text = string.Empty;
			buttonX35.Tag = string.Empty; buttonX35.Text = string.Empty;
			buttonX36.Tag = string.Empty; buttonX36.Text = string.Empty;
			buttonX37.Tag = string.Empty; buttonX37.Text = string.Empty;
			buttonX38.Tag = string.Empty; buttonX38.Text = string.Empty;
			buttonX39.Tag = string.Empty; buttonX39.Text = string.Empty;
			buttonX40.Tag = string.Empty; buttonX40.Text = string.Empty;
			buttonX41.Tag = string.Empty; buttonX41.Text = string.Empty;
			buttonX42.Tag = string.Empty; buttonX42.Text = string.Empty;
			buttonX43.Tag = string.Empty; buttonX43.Text = string.Empty;
			buttonX44.Tag = string.Empty; buttonX44.Text = string.Empty;
			buttonX45.Tag = string.Empty; buttonX45.Text = string.Empty;
			buttonX47.Tag = string.Empty; buttonX47.Text = string.Empty;
			buttonX48.Tag = string.Empty; buttonX48.Text = string.Empty;
			buttonX49.Tag = string.Empty; buttonX49.Text = string.Empty;
		}
		/// <summary>
		/// Runs on every activation but loads only when dPK is positive. dPK is copied into
		/// headerPK for the delete handler and then reset to zero, so coming back to the form later
		/// does not reload it and overwrite edits. headerPK is set even when Getinfo found no row.
		/// </summary>
		private void EvberaMain_Activated(object sender, EventArgs e) {
			if (dPK > 0) {
				Getinfo(dPK);
				headerPK = dPK;
				dPK = 0;
			}
		}
		/// <summary>
		/// Deletion needs the evberaDeleteFactor access, a loaded factor (status "edit") and a Yes
		/// to the confirmation; otherwise only a message is shown.
		/// </summary>
		private void toolStripButton8_Click(object sender, EventArgs e) {
			if (Public.Class1.HasAccess("evberaDeleteFactor") == true) {
				if (status == "edit") {
					DialogResult r;
					r = MessageBox.Show("آیا مطمئن هستید که می خواهید این فاکتور را حذف کنید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					if (r == System.Windows.Forms.DialogResult.Yes) {
						DataTable dt = new DataTable();
						// The header's accounting documents are removed first, for types 4, 8, 12,
						// 16 and 20, each keyed by headerPK and fpCode.
						Public.SodooreAsnad.Delete(headerPK, 4, Public.PublicVars.fpCode);
						Public.SodooreAsnad.Delete(headerPK, 8, Public.PublicVars.fpCode);
						Public.SodooreAsnad.Delete(headerPK, 12, Public.PublicVars.fpCode);
						Public.SodooreAsnad.Delete(headerPK, 16, Public.PublicVars.fpCode);
						Public.SodooreAsnad.Delete(headerPK, 20, Public.PublicVars.fpCode);
						// The header's code is read before the header row is deleted, because the
						// history description below needs it. A missing header row makes Rows[0]
						// throw.
						dt = Public.DBManagement.MainAction.PublicSelect("select code from factorHeader where pk = " + headerPK + " and fpCode = " + Public.PublicVars.fpCode);
						long cod = Convert.ToInt64(dt.Rows[0]["code"]);
						dt = Public.DBManagement.MainAction.PublicSelect("select pk from factorbody where headerCode = " + headerPK + " and fpCode = " + Public.PublicVars.fpCode);
						for (int i = 0; i < dt.Rows.Count; i++) {
							// Each body line first loses its type-44 "foroosh" document and then
							// its factorbody row.
							Public.SodooreAsnad.Delete(Convert.ToInt64(dt.Rows[i]["pk"]), 44, Public.PublicVars.fpCode, "foroosh");
							Public.DBManagement.MainAction.PublicIUD("delete from factorbody where pk = " + dt.Rows[i]["pk"] + " and fpCode  = " + Public.PublicVars.fpCode);
						}
						// The history entry is filled and inserted while the header still exists;
						// it names the factor code and the customer box's selected item.
						Public.DBManagement.MainDB.UsersHistory.Reset();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_date = Public.Class1.GetCurrentDate();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_description = "حذف فاکتور فروش صندوق شماره " + cod + " مربوط به " + comboBox1.SelectedItem;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_time = Public.Class1.GetCurrentTime();
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userName = Public.PublicVars.userName;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(Public.PublicVars.userPK);
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_fpCode = Public.PublicVars.fpCode;
						Public.DBManagement.MainDB.UsersHistory.UsersHistory_source = "evbera";
						Public.DBManagement.MainDB.UsersHistory.Insert(Public.PublicVars.publicConString);
						// The header row goes only after all its body lines and documents are
						// gone.
						Public.DBManagement.MainAction.PublicIUD("delete from factorheader where pk = " + headerPK + " and fpCode  = " + Public.PublicVars.fpCode);
						//delete sanad daryaft
						DataTable dt44 = new DataTable();
						// This lookup runs after the header is deleted and asks a second question;
						// answering No keeps the receipt document. Only the first matching receipt
						// is offered for deletion.
						dt44 = Public.DBManagement.MainAction.PublicSelect("select * from daryaft where relatedFactorSource = 'evbera' and relatedFactorPK = " + headerPK);
						if (dt44.Rows.Count > 0) {
							DialogResult r2;
							r2 = MessageBox.Show("آیا سند دریافت این فاکتور حذف شود ؟ ", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							if (r2 == System.Windows.Forms.DialogResult.Yes) {
								Public.Class1.DeleteDaryaftSanad(Convert.ToInt64(dt44.Rows[0]["pk"]));
							}
						}
						// The form is reset through clearData before the success message appears.
						clearData();
						Public.Class1.SuccessMessage();
					}
				} else {
					MessageBox.Show("فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				}
			} else {
				MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		private void tabControlPanel2_Click(object sender, EventArgs e) {
		}
		/// <summary>
		/// Applies the watermark text and then the watermark picture stored for this form and the
		/// given print name to sti, keeping each returned report in st. A print name other than
		/// "form1" or "form2" leaves st unchanged.
		/// </summary>
		void SetWM(Stimulsoft.Report.StiReport sti, string wichPrint) {
			DataTable dt = new DataTable();
			if (wichPrint == "form1") {
				st = Public.Class1.SetWMText(this.Name, "form1", sti);
				st = Public.Class1.SetWMPic(this.Name, "form1", sti);
			}
			if (wichPrint == "form2") {
				st = Public.Class1.SetWMText(this.Name, "form2", sti);
				st = Public.Class1.SetWMPic(this.Name, "form2", sti);
			}
		}
		/// <summary>
		/// Prints the factor shown in grid2. grid2 must have rows, and grid1 must too; otherwise
		/// nothing prints and no message appears. Any exception inside, such as a missing settings
		/// row or no selected customer, is shown as its message text.
		/// </summary>
		private void چاپToolStripMenuItem_Click(object sender, EventArgs e) {
			Public.Class1 c1 = new Public.Class1();
			try {
				if (grid2.Rows.Count > 0) {
					DataTable dtSetting = new DataTable();
					dtSetting = Public.DBManagement.MainAction.PublicSelect("select * from settingSelleTra where fpCode = " + Public.PublicVars.fpCode);
					if (grid1.Rows.Count > 0) {
						DataTable dtPrint = new DataTable();
						dtPrint.Columns.Add("name", typeof(string));
						dtPrint.Columns.Add("quantity", typeof(double));
						dtPrint.Columns.Add("uniqPrice", typeof(double));
						dtPrint.Columns.Add("totalPricewithTakhfif", typeof(double));
						dtPrint.Columns.Add("takhfifPercent", typeof(double));
						dtPrint.Columns.Add("uniqPricewithTakhfif", typeof(double));
						// Each grid2 line becomes one row of the print table.
						for (int i = 0; i < grid2.Rows.Count; i++) {
							DataRow dr1 = dtPrint.NewRow();
							dr1["name"] = grid2["name2", i].Value.ToString();
							dr1["quantity"] = grid2["quantity2", i].Tag.ToString();
							// The unit price after discount is the line total divided by the
							// quantity, both taken from Tag; for example, 90000 / 3 = 30000. The
							// division is done in double, so a zero quantity yields Infinity or
							// NaN instead of an exception.
							dr1["uniqPricewithTakhfif"] = (Convert.ToDouble(grid2["totalPrice2", i].Tag) / Convert.ToDouble(grid2["quantity2", i].Tag));
							dr1["totalPricewithTakhfif"] = Convert.ToDouble(grid2["totalPrice2", i].Tag);
							// takhfifPercent is rebuilt for each line as the amount discount
							// expressed as a percent of uniqPriceWOutTakhfif, plus any percent
							// discount; for example, 5000 * 100 / 50000 = 10, plus 0.
							takhfifPercent = 0;
							if (Convert.ToDouble(grid2["takhfifPrice2", i].Value) > 0) {
								takhfifPercent += Convert.ToDouble(grid2["takhfifPrice2", i].Value) * 100 / Convert.ToDouble(grid2["uniqPriceWOutTakhfif", i].Tag);
							}
							if (Convert.ToDouble(grid2["takhfifPercent2", i].Value) > 0) {
								takhfifPercent += Convert.ToDouble(grid2["takhfifPercent2", i].Value);
							}
							// The column named takhfifPercent receives the line's discount as an
							// amount, totalPrice1_2 Tag minus totalPrice2 Tag; for example, 100000
							// - 90000 = 10000.
							dr1["takhfifPercent"] = Convert.ToDouble(grid2["totalPrice1_2", i].Tag) - Convert.ToDouble(grid2["totalPrice2", i].Tag);
							// A double Tag is rounded to the nearest whole number, while a string
							// Tag must hold an integer text.
							dr1["uniqPrice"] = Convert.ToInt64(grid2["uniqPrice2", i].Tag);
							dtPrint.Rows.Add(dr1);
						}
						DataTable dtCompanyName = new DataTable();
						dtCompanyName = Public.DBManagement.MainAction.PublicSelect("select * from us where fpCode = " + Public.PublicVars.fpCode);
						// The data is registered, the template is loaded from the print\evbera
						// folder, the watermark is applied and the report is compiled, all before
						// fonts and variables are set on it.
						st.RegData(dtPrint);
						vi.Report = st;
						st.Load(Application.StartupPath + @"\print\evbera\evbera1.mrt");
						SetWM(st, "form1");
						st.Compile();
						// The "EvberaMain"/"form1" key must match the one the font settings dialog
						// saves under.
						Public.Class1.SetPrintFont("EvberaMain", "form1", st, true);
						if (dtCompanyName.Rows.Count > 0) {
							st["companyName"] = dtCompanyName.Rows[0]["name"].ToString();
						}
						st["kharidar"] = c1.GetCustomerName(Convert.ToInt64(combo1PK[comboBox1.SelectedIndex]), Public.PublicVars.publicConString);
						st["factorNo"] = nTextBox1.SimpleText;
						st["code"] = dailyCode;
						st["totalPriceWithTakhfif"] = Convert.ToDouble(nTextBox1.SimpleText);
						st["dailyCode"] = dailyCode;
						st["date"] = calendar2.GetDate();
						// Hour and minute are not zero-padded, so 9:05 prints as "9:5".
						st["time"] = DateTime.Now.Hour + ":" + DateTime.Now.Minute;
						// forooshandeh receives the user's pk, not a name.
						st["forooshandeh"] = Public.PublicVars.userPK;
						st["takhfifTotalFactor"] = Convert.ToDouble(nTextBox2.SimpleText);
						st["service"] = Convert.ToDouble(nTextBox3.SimpleText);
						st["haml"] = Convert.ToDouble(nTextBox4.SimpleText);
						st["af"] = Convert.ToDouble(nTextBox5.SimpleText);
						st["finalPrice"] = Convert.ToDouble(nTextBox6.SimpleText);
						// The three footer texts come from the first settingSelleTra row of this
						// fpCode.
						st["str1"] = dtSetting.Rows[0]["printpanevis1"];
						st["str2"] = dtSetting.Rows[0]["printpanevis2"];
						st["str3"] = dtSetting.Rows[0]["printpanevis3"];
						vi.Report.Show(this);
					}
				} else {
					MessageBox.Show("هیچ فاکتوری انتخاب نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Starts from zero and adds totalPrice1_2 Value times quantity Tag for every grid2 row;
		/// for example, 20000 × 3 + 15000 × 2 = 90000.
		/// </summary>
		private void GetTotalPriceWOutTakhfif() {
			totalPriceWOutTakhfif = 0;
			for (int i = 0; i < grid2.Rows.Count; i++) {
				totalPriceWOutTakhfif += Convert.ToDouble(grid2["totalPrice1_2", i].Value) * Convert.ToDouble(grid2["quantity2", i].Tag);
			}
		}
		/// <summary>
		/// Totals the discount in money across grid2. An amount discount counts per unit times
		/// quantity, and a percentage counts as that percent of totalPrice1_2 times quantity; for
		/// example, 10 percent of 50000 × 2 = 10000. A row with both cells positive adds both.
		/// </summary>
		private void GetTakhfifdarProducts() {
			takhfifdarProducts = 0;
			for (int i = 0; i < grid2.Rows.Count; i++) {
				if (Convert.ToDouble(grid2["takhfifPrice2", i].Value) > 0) {
					takhfifdarProducts += Convert.ToDouble(grid2["takhfifPrice2", i].Value) * Convert.ToDouble(grid2["quantity2", i].Tag);
				}
				if (Convert.ToDouble(grid2["takhfifPercent2", i].Value) > 0) {
					takhfifdarProducts += (Convert.ToDouble(grid2["takhfifPercent2", i].Value) * Convert.ToDouble(grid2["totalPrice1_2", i].Value) / 100 * Convert.ToDouble(grid2["quantity2", i].Tag));
				}
			}
		}
		/// <summary>
		/// The watermark settings dialog is keyed by this.Name and "form1", the same pair SetWM
		/// reads for "form1" prints.
		/// </summary>
		private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e) {
			Public.SettingPrintWatermark s = new Public.SettingPrintWatermark(this.Name, "form1");
			s.ShowDialog();
		}
		private void تنظیمقلمToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				Public.SettingPrintFonts fonts = new Public.SettingPrintFonts("EvberaMain", "form1");
				fonts.ShowDialog();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}
		private void grid1_Click(object sender, EventArgs e) {
		}
		/// <summary>
		/// Every change to the overall discount box recalculates the totals.
		/// </summary>
		private void nTextBox2_TextChanged(object sender, EventArgs e) {
			CalcTotalPrice();
		}
		/// <summary>
		/// When focus leaves the surcharge and discount boxes, their background goes back to white.
		/// </summary>
		private void nTextBox4_Leave(object sender, EventArgs e) {
			nTextBox4.BackColor = Color.White;
		}
		private void nTextBox3_Leave(object sender, EventArgs e) {
			nTextBox3.BackColor = Color.White;
		}
		private void nTextBox2_Leave(object sender, EventArgs e) {
			nTextBox2.BackColor = Color.White;
		}
		/// <summary>
		/// Clicking grid3, or moving through it with Up or Down, reloads the buttons through
		/// GetInfoButtons.
		/// </summary>
		private void grid3_MouseClick(object sender, MouseEventArgs e) {
			GetInfoButtons();
		}
		private void grid3_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
				GetInfoButtons();
			}
		}
	}
}
