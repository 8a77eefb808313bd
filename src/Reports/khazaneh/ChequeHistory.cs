/*
 * Shows one cheque's details, its current status and a date-sorted history of operations. The
 * history covers every cheque row that shares the cheque's number, due date and price. A cheque is
 * loaded in one of two ways: the user types a number into nTextBox5 and presses Enter, or another
 * window fills the static chequesPK and chequesNumber lists, which the Activated handler passes
 * one by one to GetInfo. The static checkPK decides whether GetInfo looks the cheque up by key or
 * by typed number, and GetInfo resets it to empty after every run. checkPK1 keeps the key of the
 * last loaded row for the delete button, and the print button reads back whatever GetInfo left in
 * the fields and grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reports.khazaneh;

/// <summary>
/// KeyPreview is set in InitializeComponent, so the form's KeyDown handler sees keys before the
/// focused child control does.
/// </summary>
public class ChequeHistory : Form
{
	/// <summary>
	/// When this is non-empty and nTextBox5 has text, GetInfo loads the cheque by key instead of by
	/// typed number. GetInfo sets it back to empty at the end of every call, including when an
	/// exception is caught.
	/// </summary>
	public static string checkPK;

	/// <summary>
	/// Holds the pk of the cheque row GetInfo last read. The delete button converts it to long for
	/// the password dialog; a null string converts to 0 there.
	/// </summary>
	public static string checkPK1;

	/// <summary>
	/// GetInfo clears this on a lookup by key; nothing in this form reads it.
	/// </summary>
	public static string checkNo;

	/// <summary>
	/// Keys queued by another window, paired by index with chequesNumber. Activated loads each pair
	/// and then clears both lists, so chequesNumber needs at least as many items as this list.
	/// </summary>
	public static ArrayList chequesPK;

	public static ArrayList chequesNumber;

	private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

	private ToolStrip toolStrip1;

	private ToolStripButton toolStripButton3;

	private ToolStripSeparator toolStripButton1;

	private NumericTextBox.NTextBox nTextBox5;

	private Label label10;

	private DevComponents.DotNetBar.Controls.Line line1;

	private NumericTextBox.NTextBox nTextBox7;

	private Label label6;

	private NumericTextBox.NTextBox nTextBox6;

	private Label label5;

	private NumericTextBox.NTextBox nTextBox4;

	private Label label4;

	private NumericTextBox.NTextBox nTextBox3;

	private Label label3;

	private NumericTextBox.NTextBox nTextBox2;

	private Label label2;

	private NumericTextBox.NTextBox nTextBox1;

	private Label label1;

	private NumericTextBox.NTextBox nTextBox8;

	private DevComponents.DotNetBar.Controls.DataGridViewX grid1;

	private StatusStrip statusStrip1;

	private Label label8;

	private Label label7;

	private DataGridViewTextBoxColumn sourcePK;

	private DataGridViewTextBoxColumn chequePK;

	private DataGridViewTextBoxColumn date;

	private DataGridViewTextBoxColumn amaliat;

	private DataGridViewTextBoxColumn bp;

	private DevComponents.DotNetBar.ButtonX buttonX1;

	private ToolStripButton toolStripButton2;

	private NumericTextBox.NTextBox nTextBox9;

	private Label label9;

	private NumericTextBox.NTextBox nTextBox10;

	private Label label11;

	private WindowsFormsControlLibrary1.Khazaneh1.Cheque.ChequeMainPanel chequeMainPanel1;

	private DevComponents.DotNetBar.PanelEx panelEx1;

	private DevComponents.DotNetBar.PanelEx panelEx6;

	private DevComponents.DotNetBar.PanelEx panelEx5;

	private DevComponents.DotNetBar.PanelEx panelEx4;

	private DevComponents.DotNetBar.PanelEx panelEx3;

	private DevComponents.DotNetBar.PanelEx panelEx2;

	private System.ComponentModel.IContainer components = null;

	public ChequeHistory()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The key code is first forwarded to the application-wide hotkey handler. After that, F5 opens
	/// cheque selection, Ctrl+P prints and Escape closes the form, even when a text box has focus.
	/// </summary>
	private void ChequeHistory_KeyDown(object sender, KeyEventArgs e)
	{
		MainForm.MainForm.CallHotWideKey(Convert.ToInt32(e.KeyCode));
		if (e.KeyCode == Keys.F5)
		{
			buttonX1.PerformClick();
		}
		if (e.KeyCode == Keys.P && e.Control)
		{
			toolStripButton3.PerformClick();
		}
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}

	/// <summary>
	/// Finds the cheque rows and fills the header fields from row 0. It then branches on whether
	/// the row has a giver customer (dahandeh &gt; 0) or is one of our own cheques. If the user may
	/// see the bank, it sets the status from the last row and builds the history grid from nine
	/// operation tables. The chequeNo parameter is never read, and ChequePK is used only in the
	/// lookup by key.
	/// </summary>
	private void GetInfo(string ChequePK, string chequeNo)
	{
		try
		{
			Public.Class1 @class = new Public.Class1();
			long value = 0L;
			string chequeNumber = string.Empty;
			string chequeSarresidDate = string.Empty;
			string chequePrice = string.Empty;
			bool hasBankAccess = true;
			DataTable dataTable = new DataTable();
			// This is the lookup by key. The query uses the ChequePK argument while value comes
			// from the static checkPK; Activated sets both to the same key before calling.
			if (nTextBox5.Text != string.Empty && checkPK != string.Empty && checkPK != null)
			{
				dataTable = Public.DBManagement.MainAction.PublicSelect("select * from cheque where pk = " + ChequePK + " and fpCode = " + Public.PublicVars.fpCode.ToString() + " order by pk");
				value = Convert.ToInt64(checkPK);
				checkNo = string.Empty;
			}
			// This is the lookup by typed number. Apostrophes are doubled so they stay inside the
			// SQL literal. Rows are ordered by pk, so when several match, row 0 is the oldest and
			// the last row the newest. On no match the whole form, including the number box, is
			// cleared and the method returns before any history is built.
			if (nTextBox5.Text != string.Empty && (checkPK == null || checkPK == string.Empty))
			{
				dataTable = Public.DBManagement.MainAction.PublicSelect("select * from cheque where fpcode = " + Public.PublicVars.fpCode.ToString() + " and number = '" + nTextBox5.SimpleText.Trim().Replace("'", "''") + "' order by pk");
				if (dataTable.Rows.Count < 1)
				{
					MessageBox.Show("چک یافت نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					clear();
					chequeMainPanel1.ClearControls();
					return;
				}
			}
			// The number, due date and price saved here later select every matching cheque row for
			// the history. value becomes the key written into the grid and passed to
			// chequeMainPanel1.
			if (dataTable.Rows.Count >= 1)
			{
				chequeNumber = dataTable.Rows[0]["number"].ToString();
				chequeSarresidDate = dataTable.Rows[0]["sarresidDate"].ToString();
				chequePrice = dataTable.Rows[0]["price"].ToString();
				value = Convert.ToInt64(dataTable.Rows[0]["pk"]);
				checkPK1 = dataTable.Rows[0]["pk"].ToString();
			}
			nTextBox2.Text = dataTable.Rows[0]["hesab"].ToString();
			nTextBox6.Text = dataTable.Rows[0]["sarresidDate"].ToString();
			nTextBox9.Text = dataTable.Rows[0]["poshtNo"].ToString();
			nTextBox4.Text = dataTable.Rows[0]["price"].ToString();
			nTextBox8.Text = dataTable.Rows[0]["shobe"].ToString();
			nTextBox10.Text = dataTable.Rows[0]["description"].ToString();
			// If the row has a giver customer, the owner name comes from that customer and the
			// bank name from bank2. The date field shows the date of the earliest receipt, which
			// is the receipt linked to the smallest daryaftcheque pk.
			if (Convert.ToInt64(dataTable.Rows[0]["dahandeh"]) > 0)
			{
				nTextBox1.Text = @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[0]["dahandeh"]), Public.PublicVars.publicConString);
				nTextBox1.Tag = dataTable.Rows[0]["dahandeh"].ToString();
				DataTable customerBank = new DataTable();
				customerBank = Public.DBManagement.MainAction.PublicSelect("select * from bank2 where pk = " + dataTable.Rows[0]["bank"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				nTextBox7.Text = customerBank.Rows[0]["name"].ToString();
				DataTable firstDaryaftCheque = new DataTable();
				firstDaryaftCheque = Public.DBManagement.MainAction.PublicSelect("select min(pk) as minPK from daryaftcheque  where chequePK = " + dataTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				// An aggregate min() returns one row even when nothing matches, with a NULL value
				// in it, so the DBNull check is what detects "no receipt".
				if (firstDaryaftCheque.Rows.Count >= 1 && !(firstDaryaftCheque.Rows[0]["minpk"] is DBNull))
				{
					DataTable firstDaryaft = Public.DBManagement.MainAction.PublicSelect("select * from daryaftcheque inner join daryaft on daryaftcheque.daryaftpk = daryaft.pk where daryaftcheque.pk = " + firstDaryaftCheque.Rows[0]["minpk"]?.ToString());
					if (firstDaryaft.Rows.Count != 0)
					{
						nTextBox3.Text = firstDaryaft.Rows[0]["date"].ToString();
					}
				}
			}
			else
			{
				// Without a giver customer this is treated as our own cheque. For source
				// "avaledore" the owner text also names the girandeh customer; otherwise it is the
				// fixed label alone.
				if (dataTable.Rows[0]["source"].ToString() == "avaledore")
				{
					nTextBox1.Text = "خودمان - افتتاحیه - پرداخت به (" + @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[0]["girandeh"]), Public.PublicVars.publicConString) + ")";
				}
				else
				{
					nTextBox1.Text = "خودمان";
				}
				// If the user lacks access to this bank account, hasBankAccess stays false. The owner text
				// is then blanked and the status and history are not loaded.
				if (!Public.Class1.UserHasBankAccess_NobodyHasAccessDefault() && !Public.Class1.UserHasBankAccess(Convert.ToInt64(Public.PublicVars.userPK), Convert.ToInt64(dataTable.Rows[0]["bank"])))
				{
					hasBankAccess = false;
					nTextBox1.Text = string.Empty;
				}
				// Our own banks live in bank1. If no bank row matches, nTextBox7 keeps whatever
				// text it had from the previous cheque.
				DataTable ourBank = new DataTable();
				ourBank = Public.DBManagement.MainAction.PublicSelect("select * from bank1 where pk = " + dataTable.Rows[0]["bank"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				if (ourBank.Rows.Count > 0)
				{
					nTextBox7.Text = ourBank.Rows[0]["name"].ToString();
				}
				DataTable firstPardakhtChequeUS = new DataTable();
				firstPardakhtChequeUS = Public.DBManagement.MainAction.PublicSelect("select min(pk) as minPK from pardakhtchequeUS  where chequePK = " + dataTable.Rows[0]["pk"]?.ToString() + " and fpCode = " + Public.PublicVars.fpCode.ToString());
				// The date field shows the earliest payment of our cheque, found through the
				// smallest pardakhtchequeUS pk and its joined pardakht row.
				if (firstPardakhtChequeUS.Rows.Count >= 1 && !(firstPardakhtChequeUS.Rows[0]["minpk"] is DBNull))
				{
					DataTable firstPardakht = Public.DBManagement.MainAction.PublicSelect("select * from pardakhtchequeUS inner join pardakht on pardakhtchequeUS.pardakhtpk = pardakht.pk where pardakhtchequeUS.pk = " + firstPardakhtChequeUS.Rows[0]["minpk"]?.ToString());
					nTextBox3.Text = firstPardakht.Rows[0]["date"].ToString();
				}
			}
			if (hasBankAccess)
			{
				// The status is read from the last row, which is the highest pk when several rows
				// share the number. States 4 and 8, 3 and 9, and 7 and 10 show the same text. Any
				// other value leaves label8 as it was.
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "1")
				{
					label8.Text = "در صندوق است";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "2")
				{
					label8.Text = "به حساب گذاشته ایم";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "3")
				{
					label8.Text = "وصول شده";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "4")
				{
					label8.Text = "نقد کرده ایم";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "5")
				{
					label8.Text = "خرج کرده ایم";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "6")
				{
					label8.Text = "داده ایم";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "7")
				{
					label8.Text = "برگشت خورده";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "8")
				{
					label8.Text = "نقد کرده ایم";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "9")
				{
					label8.Text = "وصول شده";
				}
				if (dataTable.Rows[dataTable.Rows.Count - 1]["state"].ToString() == "10")
				{
					label8.Text = "برگشت خورده";
				}
				// Every history source writes the same five string columns. sourcePK holds the pk
				// the query aliases as sourcePK, which for receipts is daryaft.pk rather than the
				// link-table pk.
				DataTable historyTable = new DataTable();
				historyTable.Columns.Add("date", typeof(string));
				historyTable.Columns.Add("amaliat", typeof(string));
				historyTable.Columns.Add("bankPerson", typeof(string));
				historyTable.Columns.Add("time", typeof(string));
				historyTable.Columns.Add("sourcePK", typeof(string));
				// This query has no fpCode filter, so it gathers matching cheque rows from any
				// fpCode; each history query below then restricts to the current fpCode. Price is
				// compared unquoted, as a number.
				DataTable sameCheques = Public.DBManagement.MainAction.PublicSelect("select pk from cheque where number = '" + chequeNumber.Replace("'", "''") + "' and sarresidDate = '" + chequeSarresidDate.Replace("'", "''") + "' and price = " + chequePrice);
				string[] sameChequePKs;
				sameChequePKs = new string[sameCheques.Rows.Count];
				for (int i = 0; i < sameCheques.Rows.Count; i++)
				{
					sameChequePKs[i] = sameCheques.Rows[i]["pk"].ToString();
				}
				// Each while loop runs one query per matching key and appends one history row per
				// result row. In this first loop the bank name for the deposit comes from the join
				// with bank1.
				int num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select chequeToHesab.pk as sourcePK, * from chequeToHesab inner join bank1 on bank1.pk = chequeToHesab.bank where chequePK = " + sameChequePKs[num] + " and chequeToHesab.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int j = 0; j < dataTable.Rows.Count; j++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[j]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[j]["date"].ToString();
							historyRow["amaliat"] = "گذاشتن چک به حساب";
							historyRow["bankPerson"] = dataTable.Rows[j]["name"].ToString();
							historyRow["time"] = dataTable.Rows[j]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					// Only STATUS 1 and 2 set the operation text. Any other value leaves amaliat
					// null, which the grid then shows as an empty string.
					dataTable = Public.DBManagement.MainAction.PublicSelect("select  bargashtChequeCustomer.pk as sourcePK,* from bargashtChequecustomer inner join cheque on bargashtChequecustomer.chequePK = cheque.pk where bargashtChequecustomer.chequePK = " + sameChequePKs[num] + " and bargashtChequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int k = 0; k < dataTable.Rows.Count; k++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[k]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[k]["date"].ToString();
							if (dataTable.Rows[k]["STATUS"].ToString() == "1")
							{
								historyRow["amaliat"] = "برگشت خورد به صندوق";
							}
							if (dataTable.Rows[k]["STATUS"].ToString() == "2")
							{
								historyRow["amaliat"] = "برگشت خورد به صاحب چک";
							}
							historyRow["bankPerson"] = "";
							historyRow["time"] = dataTable.Rows[k]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select bargashtChequeUs.pk as sourcePK,* from bargashtChequeUs where chequePK = " + sameChequePKs[num] + " and bargashtChequeUs.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int l = 0; l < dataTable.Rows.Count; l++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[l]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[l]["date"].ToString();
							historyRow["amaliat"] = "برگشت خورد";
							historyRow["bankPerson"] = "";
							historyRow["time"] = dataTable.Rows[l]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					// Receipts show the customer name both in the operation text and in the
					// bank/person column. When the first key has no receipt and its cheque source
					// is "avaledore", one row with sourcePK 0 and empty date and time is added
					// instead. Because it has an empty date, that row sorts ahead of every dated
					// row.
					dataTable = Public.DBManagement.MainAction.PublicSelect("select daryaft.pk as sourcePK,* from daryaftCheque inner join daryaft on daryaft.pk = daryaftcheque.daryaftpk where daryaftcheque.chequePK = " + sameChequePKs[num] + " and daryaft.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int m = 0; m < dataTable.Rows.Count; m++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[m]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[m]["date"].ToString();
							historyRow["amaliat"] = "دریافت چک از " + @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[m]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["bankPerson"] = @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[m]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["time"] = dataTable.Rows[m]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					else if (num == 0)
					{
						dataTable = Public.DBManagement.MainAction.PublicSelect("select * from Cheque where pk = " + sameChequePKs[num] + " and fpCode = " + Public.PublicVars.fpCode.ToString());
						if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["source"].ToString() == "avaledore")
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = 0;
							historyRow["date"] = "";
							historyRow["amaliat"] = "دریافت چک از افتتاحیه  - " + nTextBox1.Text.Trim();
							historyRow["bankPerson"] = "";
							historyRow["time"] = "";
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select pardakhtChequeCustomer.pk as sourcePK,* from pardakhtChequeCustomer inner join pardakht on pardakht.pk = pardakhtchequeCustomer.pardakhtpk where pardakhtChequeCustomer.chequePK = " + sameChequePKs[num] + " and pardakhtChequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int n = 0; n < dataTable.Rows.Count; n++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[n]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[n]["date"].ToString();
							historyRow["amaliat"] = "پرداخت چک به " + @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[n]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["bankPerson"] = @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[n]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["time"] = dataTable.Rows[n]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select pardakhtChequeUs.pk as sourcePK,* from pardakhtChequeUS inner join pardakht on pardakht.pk = pardakhtchequeUs.pardakhtpk where pardakhtChequeUS.chequePK = " + sameChequePKs[num] + " and pardakhtChequeUs.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int num2 = 0; num2 < dataTable.Rows.Count; num2++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[num2]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[num2]["date"].ToString();
							historyRow["amaliat"] = "پرداخت چک خودمان به " + @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[num2]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["bankPerson"] = @class.GetCustomerName(Convert.ToInt64(dataTable.Rows[num2]["customerPK"]), Public.PublicVars.publicConString);
							historyRow["time"] = dataTable.Rows[num2]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					// Cash-outs of customer cheques and of our cheques use the same operation
					// text. In both, the name column comes from the joined evbera row.
					dataTable = Public.DBManagement.MainAction.PublicSelect("select naqdChequeCustomer.pk as sourcePK,* from naqdChequeCustomer inner join evbera on evbera.pk = naqdChequeCustomer.evbera where naqdChequeCustomer.chequePK = " + sameChequePKs[num] + " and naqdChequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int num3 = 0; num3 < dataTable.Rows.Count; num3++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[num3]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[num3]["date"].ToString();
							historyRow["amaliat"] = "نقد کردن چک";
							historyRow["bankPerson"] = dataTable.Rows[num3]["name"].ToString();
							historyRow["time"] = dataTable.Rows[num3]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select naqdChequeUs.pk as sourcePK,* from naqdChequeUS inner join evbera on evbera.pk = naqdChequeUS.evbera where naqdChequeUs.chequePK = " + sameChequePKs[num] + " and naqdChequeUs.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int num4 = 0; num4 < dataTable.Rows.Count; num4++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[num4]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[num4]["date"].ToString();
							historyRow["amaliat"] = "نقد کردن چک";
							historyRow["bankPerson"] = dataTable.Rows[num4]["name"].ToString();
							historyRow["time"] = dataTable.Rows[num4]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					// Collections of customer cheques and of our cheques both take the bank name
					// from bank1 through the bank column.
					dataTable = Public.DBManagement.MainAction.PublicSelect("select vosooleChequeCustomer.pk as sourcePK,* from vosooleChequeCustomer inner join bank1 on bank1.pk = vosooleChequeCustomer.bank where vosooleChequeCustomer.chequePK = " + sameChequePKs[num] + " and vosooleChequeCustomer.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int num5 = 0; num5 < dataTable.Rows.Count; num5++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[num5]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[num5]["date"].ToString();
							historyRow["amaliat"] = "وصول شده";
							historyRow["bankPerson"] = dataTable.Rows[num5]["name"].ToString();
							historyRow["time"] = dataTable.Rows[num5]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				num = 0;
				while (num < sameChequePKs.Length)
				{
					dataTable = Public.DBManagement.MainAction.PublicSelect("select vosooleChequeUs.pk as sourcePK,* from vosooleChequeUS inner join bank1 on bank1.pk = vosooleChequeUS.bank where vosooleChequeUS.chequePK = " + sameChequePKs[num] + " and vosooleChequeUs.fpCode = " + Public.PublicVars.fpCode.ToString());
					if (dataTable.Rows.Count > 0)
					{
						for (int num6 = 0; num6 < dataTable.Rows.Count; num6++)
						{
							DataRow historyRow = historyTable.NewRow();
							historyRow["sourcePK"] = dataTable.Rows[num6]["sourcePk"].ToString();
							historyRow["date"] = dataTable.Rows[num6]["date"].ToString();
							historyRow["amaliat"] = "وصول شده";
							historyRow["bankPerson"] = dataTable.Rows[num6]["name"].ToString();
							historyRow["time"] = dataTable.Rows[num6]["time"].ToString();
							historyTable.Rows.Add(historyRow);
						}
					}
					num++;
				}
				// Sorting compares date and then time as strings, so the order is lexical. For
				// example, "1399/05/01" comes before "1399/12/01", and rows with equal dates are
				// ordered by time.
				DataView dataView = new DataView(historyTable);
				dataView.Sort = "date,time";
				grid1.Rows.Clear();
				if (dataView.Count > 0)
				{
					// All grid rows are created first and then filled by index in sorted order.
					// The hidden chequePK column gets the same value in every row.
					grid1.Rows.Add(dataView.Count);
					for (int num7 = 0; num7 < dataView.Count; num7++)
					{
						grid1["sourcePK", num7].Value = dataView[num7]["sourcePK"].ToString();
						grid1["chequePK", num7].Value = value;
						grid1["date", num7].Value = dataView[num7]["date"].ToString();
						grid1["amaliat", num7].Value = dataView[num7]["amaliat"].ToString();
						grid1["bp", num7].Value = dataView[num7]["bankPerson"].ToString();
					}
				}
				// chequeMainPanel1 loads by key, and then panelEx5 is resized to the panel's
				// reported height. panelEx5 is docked at the bottom and panelEx6 fills the rest,
				// so this also changes how much height the grid gets.
				chequeMainPanel1.StartGetInfo(value);
				panelEx5.Height = chequeMainPanel1.GetPanelHeight();
			}
			else
			{
				// The user lacks access to this bank, so every detail field, the status label, the
				// panel and the grid are emptied. The typed cheque number stays in place.
				nTextBox1.Text = string.Empty;
				nTextBox2.Text = string.Empty;
				nTextBox3.Text = string.Empty;
				nTextBox4.Text = string.Empty;
				nTextBox6.Text = string.Empty;
				nTextBox7.Text = string.Empty;
				nTextBox9.Text = string.Empty;
				nTextBox8.Text = string.Empty;
				nTextBox10.Text = string.Empty;
				label8.Text = string.Empty;
				chequeMainPanel1.ClearControls();
				grid1.Rows.Clear();
			}
			// Resetting checkPK here makes the next Enter in the number box search by number
			// unless another window sets the key again.
			checkPK = string.Empty;
		}
		catch (Exception ex)
		{
			checkPK = string.Empty;
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Activated fires whenever the form regains focus. Each queued cheque is loaded in turn, and
	/// each load overwrites the fields, so only the last one stays visible. The lists are cleared
	/// so that focusing the form again does not reload them.
	/// </summary>
	private void ChequeHistory_Activated(object sender, EventArgs e)
	{
		try
		{
			if (chequesPK == null || chequesPK.Count == 0)
			{
				return;
			}
			for (int i = 0; i < chequesPK.Count; i++)
			{
				checkPK = chequesPK[i].ToString();
				checkPK1 = chequesPK[i].ToString();
				nTextBox5.Tag = chequesPK[i];
				nTextBox5.Text = chequesNumber[i].ToString();
				GetInfo(checkPK, chequesNumber[i].ToString());
			}
			chequesPK.Clear();
			chequesNumber.Clear();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Enter triggers a search only if the box has text. The "0" argument is never used as a key:
	/// GetInfo looks up by key from checkPK when that is set and otherwise searches by number.
	/// </summary>
	private void nTextBox5_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return && nTextBox5.Text != string.Empty)
		{
			GetInfo("0", nTextBox5.SimpleText);
		}
	}

	private void toolStripButton3_Click(object sender, EventArgs e)
	{
		DataTable dataTable = new DataTable();
		dataTable.Columns.Add("date", typeof(string));
		dataTable.Columns.Add("amaliat", typeof(string));
		dataTable.Columns.Add("bp", typeof(string));
		for (int i = 0; i < grid1.Rows.Count; i++)
		{
			DataRow dataRow = dataTable.NewRow();
			dataRow["date"] = grid1["date", i].Value.ToString();
			dataRow["amaliat"] = grid1["amaliat", i].Value.ToString();
			dataRow["bp"] = grid1["bp", i].Value;
			dataTable.Rows.Add(dataRow);
		}
		try
		{
			Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
			stiReport.RegData(dataTable);
			Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
			stiViewerControl.Report = stiReport;
			stiReport.Load(Application.StartupPath + "\\print\\reports\\khazaneh\\ChequeHistory.mrt");
			stiReport.Compile();
			stiReport["name"] = nTextBox1.Text.Trim();
			stiReport["chequeNo"] = nTextBox5.Text.Trim();
			stiReport["hesabNo"] = nTextBox2.Text.Trim();
			stiReport["date"] = nTextBox3.Text.Trim();
			stiReport["sarresid"] = nTextBox6.Text.Trim();
			stiReport["bank"] = nTextBox7.Text.Trim() + " " + nTextBox8.Text.Trim();
			stiReport["price"] = Convert.ToDouble(nTextBox4.SimpleText);
			stiReport["status"] = label8.Text.Trim();
			stiViewerControl.Report.Show(this);
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
	}

	/// <summary>
	/// Opens the selection dialog in single-select mode. It allows states 1 through 10, an empty
	/// exclusion list and the date range 1300/01/01 to 1450/01/01, and passes this form's name
	/// string.
	/// </summary>
	private void buttonX1_Click(object sender, EventArgs e)
	{
		ArrayList excludedNumbers = new ArrayList();
		ArrayList chequeStates = new ArrayList();
		chequeStates.Add("1");
		chequeStates.Add("2");
		chequeStates.Add("3");
		chequeStates.Add("4");
		chequeStates.Add("5");
		chequeStates.Add("6");
		chequeStates.Add("7");
		chequeStates.Add("8");
		chequeStates.Add("9");
		chequeStates.Add("10");
		Public.ChequeSelect chequeSelect = new Public.ChequeSelect(excludedNumbers, chequeStates, "ChequeHistory", multiSelect: false, "1300/01/01", "1450/01/01", 1);
		chequeSelect.ShowDialog();
	}

	/// <summary>
	/// Unlike the no-access branch in GetInfo, this also empties the cheque number box.
	/// </summary>
	private void clear()
	{
		nTextBox1.Text = string.Empty;
		nTextBox9.Text = string.Empty;
		nTextBox10.Text = string.Empty;
		nTextBox2.Text = string.Empty;
		nTextBox3.Text = string.Empty;
		nTextBox4.Text = string.Empty;
		nTextBox5.Text = string.Empty;
		nTextBox6.Text = string.Empty;
		nTextBox7.Text = string.Empty;
		nTextBox8.Text = string.Empty;
		label8.Text = string.Empty;
		chequeMainPanel1.ClearControls();
		grid1.Rows.Clear();
	}

	/// <summary>
	/// Does nothing when no cheque number is entered. The confirmation defaults to No. After a Yes,
	/// the password dialog receives this form's name and checkPK1, and the form is cleared once the
	/// dialog closes, whatever it returned.
	/// </summary>
	private void toolStripButton2_Click(object sender, EventArgs e)
	{
		if (!(nTextBox5.SimpleText != string.Empty))
		{
			return;
		}
		if (MessageBox.Show("آیا مطمئن هستید که می خواهید این چک را به طور کامل و با تمام سوابق آن حذف کنید", "اخطار مهم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
		{
			Public.GetPassword getPassword = new Public.GetPassword("ChequeHistory", Convert.ToInt64(checkPK1));
			getPassword.ShowDialog();
			clear();
		}
	}

	/// <summary>
	/// Applies the shared "public" grid template and appends fpName and userName to the window
	/// title.
	/// </summary>
	private void ChequeHistory_Load(object sender, EventArgs e)
	{
		Public.Class1 @class = new Public.Class1();
		@class.GridTemplate(grid1, "public");
		Text = Text + "-" + Public.PublicVars.fpName + "-" + Public.PublicVars.userName;
	}

	/// <summary>
	/// Disposes the designer component container before the base form releases its own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout as nested panels: the toolbar and the detail group are docked at the top,
	/// the status strip and the cheque panel at the bottom, and the history grid fills the
	/// remaining space. Its sourcePK and chequePK columns are hidden, and nTextBox5 is the only
	/// detail box that is not read-only.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ChequeHistory));
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
		groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
		nTextBox10 = new NumericTextBox.NTextBox();
		label11 = new System.Windows.Forms.Label();
		nTextBox9 = new NumericTextBox.NTextBox();
		label9 = new System.Windows.Forms.Label();
		buttonX1 = new DevComponents.DotNetBar.ButtonX();
		label8 = new System.Windows.Forms.Label();
		label7 = new System.Windows.Forms.Label();
		nTextBox8 = new NumericTextBox.NTextBox();
		nTextBox7 = new NumericTextBox.NTextBox();
		label6 = new System.Windows.Forms.Label();
		nTextBox6 = new NumericTextBox.NTextBox();
		label5 = new System.Windows.Forms.Label();
		nTextBox4 = new NumericTextBox.NTextBox();
		label4 = new System.Windows.Forms.Label();
		nTextBox3 = new NumericTextBox.NTextBox();
		label3 = new System.Windows.Forms.Label();
		nTextBox2 = new NumericTextBox.NTextBox();
		label2 = new System.Windows.Forms.Label();
		nTextBox1 = new NumericTextBox.NTextBox();
		label1 = new System.Windows.Forms.Label();
		line1 = new DevComponents.DotNetBar.Controls.Line();
		nTextBox5 = new NumericTextBox.NTextBox();
		label10 = new System.Windows.Forms.Label();
		toolStrip1 = new System.Windows.Forms.ToolStrip();
		toolStripButton3 = new System.Windows.Forms.ToolStripButton();
		toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
		toolStripButton2 = new System.Windows.Forms.ToolStripButton();
		grid1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
		sourcePK = new System.Windows.Forms.DataGridViewTextBoxColumn();
		chequePK = new System.Windows.Forms.DataGridViewTextBoxColumn();
		date = new System.Windows.Forms.DataGridViewTextBoxColumn();
		amaliat = new System.Windows.Forms.DataGridViewTextBoxColumn();
		bp = new System.Windows.Forms.DataGridViewTextBoxColumn();
		statusStrip1 = new System.Windows.Forms.StatusStrip();
		panelEx1 = new DevComponents.DotNetBar.PanelEx();
		panelEx6 = new DevComponents.DotNetBar.PanelEx();
		panelEx5 = new DevComponents.DotNetBar.PanelEx();
		panelEx4 = new DevComponents.DotNetBar.PanelEx();
		panelEx3 = new DevComponents.DotNetBar.PanelEx();
		panelEx2 = new DevComponents.DotNetBar.PanelEx();
		chequeMainPanel1 = new WindowsFormsControlLibrary1.Khazaneh1.Cheque.ChequeMainPanel();
		groupPanel1.SuspendLayout();
		toolStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
		panelEx1.SuspendLayout();
		panelEx6.SuspendLayout();
		panelEx5.SuspendLayout();
		panelEx4.SuspendLayout();
		panelEx3.SuspendLayout();
		panelEx2.SuspendLayout();
		base.SuspendLayout();
		groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
		groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		groupPanel1.Controls.Add(nTextBox10);
		groupPanel1.Controls.Add(label11);
		groupPanel1.Controls.Add(nTextBox9);
		groupPanel1.Controls.Add(label9);
		groupPanel1.Controls.Add(buttonX1);
		groupPanel1.Controls.Add(label8);
		groupPanel1.Controls.Add(label7);
		groupPanel1.Controls.Add(nTextBox8);
		groupPanel1.Controls.Add(nTextBox7);
		groupPanel1.Controls.Add(label6);
		groupPanel1.Controls.Add(nTextBox6);
		groupPanel1.Controls.Add(label5);
		groupPanel1.Controls.Add(nTextBox4);
		groupPanel1.Controls.Add(label4);
		groupPanel1.Controls.Add(nTextBox3);
		groupPanel1.Controls.Add(label3);
		groupPanel1.Controls.Add(nTextBox2);
		groupPanel1.Controls.Add(label2);
		groupPanel1.Controls.Add(nTextBox1);
		groupPanel1.Controls.Add(label1);
		groupPanel1.Controls.Add(line1);
		groupPanel1.Controls.Add(nTextBox5);
		groupPanel1.Controls.Add(label10);
		groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
		groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		groupPanel1.Location = new System.Drawing.Point(0, 0);
		groupPanel1.Name = "groupPanel1";
		groupPanel1.Size = new System.Drawing.Size(1018, 179);
		groupPanel1.Style.BackColor = System.Drawing.Color.White;
		groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(222, 234, 255);
		groupPanel1.Style.BackColorGradientAngle = 90;
		groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderBottomWidth = 1;
		groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderLeftWidth = 1;
		groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderRightWidth = 1;
		groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderTopWidth = 1;
		groupPanel1.Style.CornerDiameter = 4;
		groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		groupPanel1.TabIndex = 0;
		nTextBox10.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox10.ForeColor = System.Drawing.Color.Navy;
		nTextBox10.Location = new System.Drawing.Point(3, 135);
		nTextBox10.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox10.Name = "nTextBox10";
		nTextBox10.ReadOnly = true;
		nTextBox10.Size = new System.Drawing.Size(597, 36);
		nTextBox10.TabIndex = 60;
		nTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label11.BackColor = System.Drawing.Color.Transparent;
		label11.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label11.Location = new System.Drawing.Point(606, 139);
		label11.Name = "label11";
		label11.Size = new System.Drawing.Size(151, 29);
		label11.TabIndex = 59;
		label11.Text = "توضیحات";
		nTextBox9.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox9.ForeColor = System.Drawing.Color.Navy;
		nTextBox9.Location = new System.Drawing.Point(3, 49);
		nTextBox9.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox9.Name = "nTextBox9";
		nTextBox9.ReadOnly = true;
		nTextBox9.Size = new System.Drawing.Size(150, 36);
		nTextBox9.TabIndex = 57;
		nTextBox9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label9.BackColor = System.Drawing.Color.Transparent;
		label9.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label9.Location = new System.Drawing.Point(156, 54);
		label9.Name = "label9";
		label9.Size = new System.Drawing.Size(66, 24);
		label9.TabIndex = 58;
		label9.Text = "پشت نمره";
		buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		buttonX1.Font = new System.Drawing.Font("B Traffic", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		buttonX1.Location = new System.Drawing.Point(784, 85);
		buttonX1.Name = "buttonX1";
		buttonX1.Size = new System.Drawing.Size(85, 22);
		buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
		buttonX1.TabIndex = 56;
		buttonX1.Text = "F5 لیست اسناد";
		buttonX1.Click += new System.EventHandler(buttonX1_Click);
		label8.BackColor = System.Drawing.Color.Transparent;
		label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		label8.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label8.Location = new System.Drawing.Point(3, 11);
		label8.Name = "label8";
		label8.Size = new System.Drawing.Size(123, 29);
		label8.TabIndex = 55;
		label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		label7.BackColor = System.Drawing.Color.Transparent;
		label7.Font = new System.Drawing.Font("B Traffic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label7.Location = new System.Drawing.Point(125, 11);
		label7.Name = "label7";
		label7.Size = new System.Drawing.Size(95, 29);
		label7.TabIndex = 54;
		label7.Text = "وضعیت فعلی";
		nTextBox8.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox8.ForeColor = System.Drawing.Color.Navy;
		nTextBox8.Location = new System.Drawing.Point(3, 92);
		nTextBox8.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox8.Name = "nTextBox8";
		nTextBox8.ReadOnly = true;
		nTextBox8.Size = new System.Drawing.Size(217, 36);
		nTextBox8.TabIndex = 53;
		nTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		nTextBox7.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox7.ForeColor = System.Drawing.Color.Navy;
		nTextBox7.Location = new System.Drawing.Point(226, 92);
		nTextBox7.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox7.Name = "nTextBox7";
		nTextBox7.ReadOnly = true;
		nTextBox7.Size = new System.Drawing.Size(150, 36);
		nTextBox7.TabIndex = 51;
		nTextBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label6.BackColor = System.Drawing.Color.Transparent;
		label6.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label6.Location = new System.Drawing.Point(382, 96);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(88, 29);
		label6.TabIndex = 52;
		label6.Text = "بانک / شعبه";
		nTextBox6.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox6.ForeColor = System.Drawing.Color.Navy;
		nTextBox6.Location = new System.Drawing.Point(226, 49);
		nTextBox6.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox6.Name = "nTextBox6";
		nTextBox6.ReadOnly = true;
		nTextBox6.Size = new System.Drawing.Size(150, 36);
		nTextBox6.TabIndex = 49;
		nTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label5.BackColor = System.Drawing.Color.Transparent;
		label5.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label5.Location = new System.Drawing.Point(382, 53);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(69, 29);
		label5.TabIndex = 50;
		label5.Text = "سررسید";
		nTextBox4.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox4.ForeColor = System.Drawing.Color.Navy;
		nTextBox4.Location = new System.Drawing.Point(226, 7);
		nTextBox4.Name = "nTextBox4";
		nTextBox4.ReadOnly = true;
		nTextBox4.Size = new System.Drawing.Size(150, 36);
		nTextBox4.TabIndex = 47;
		nTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label4.BackColor = System.Drawing.Color.Transparent;
		label4.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label4.Location = new System.Drawing.Point(382, 11);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(39, 29);
		label4.TabIndex = 48;
		label4.Text = "مبلغ";
		nTextBox3.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox3.ForeColor = System.Drawing.Color.Navy;
		nTextBox3.Location = new System.Drawing.Point(475, 92);
		nTextBox3.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox3.Name = "nTextBox3";
		nTextBox3.ReadOnly = true;
		nTextBox3.Size = new System.Drawing.Size(125, 36);
		nTextBox3.TabIndex = 45;
		nTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label3.BackColor = System.Drawing.Color.Transparent;
		label3.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label3.Location = new System.Drawing.Point(606, 96);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(151, 29);
		label3.TabIndex = 46;
		label3.Text = "تاریخ گرفتن / واگذاری";
		nTextBox2.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox2.ForeColor = System.Drawing.Color.Navy;
		nTextBox2.Location = new System.Drawing.Point(475, 49);
		nTextBox2.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox2.Name = "nTextBox2";
		nTextBox2.ReadOnly = true;
		nTextBox2.Size = new System.Drawing.Size(179, 36);
		nTextBox2.TabIndex = 43;
		nTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label2.BackColor = System.Drawing.Color.Transparent;
		label2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label2.Location = new System.Drawing.Point(660, 53);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(97, 29);
		label2.TabIndex = 44;
		label2.Text = "شماره حساب";
		nTextBox1.Font = new System.Drawing.Font("B Mitra", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox1.ForeColor = System.Drawing.Color.Navy;
		nTextBox1.Location = new System.Drawing.Point(475, 7);
		nTextBox1.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox1.Multiline = true;
		nTextBox1.Name = "nTextBox1";
		nTextBox1.ReadOnly = true;
		nTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		nTextBox1.Size = new System.Drawing.Size(179, 36);
		nTextBox1.TabIndex = 41;
		nTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		label1.BackColor = System.Drawing.Color.Transparent;
		label1.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label1.Location = new System.Drawing.Point(660, 11);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(84, 29);
		label1.TabIndex = 42;
		label1.Text = "صاحب چک";
		line1.BackColor = System.Drawing.Color.Transparent;
		line1.DashOffset = 1f;
		line1.Location = new System.Drawing.Point(754, 3);
		line1.Name = "line1";
		line1.Size = new System.Drawing.Size(24, 165);
		line1.TabIndex = 40;
		line1.Text = "line1";
		line1.VerticalLine = true;
		nTextBox5.BackColor = System.Drawing.Color.Maroon;
		nTextBox5.Font = new System.Drawing.Font("B Mitra", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		nTextBox5.ForeColor = System.Drawing.Color.White;
		nTextBox5.Location = new System.Drawing.Point(784, 43);
		nTextBox5.Mode = NumericTextBox.NTextBox.TextBoxMode.String;
		nTextBox5.Name = "nTextBox5";
		nTextBox5.Size = new System.Drawing.Size(219, 36);
		nTextBox5.TabIndex = 30;
		nTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		nTextBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(nTextBox5_KeyDown);
		label10.AutoSize = true;
		label10.BackColor = System.Drawing.Color.Transparent;
		label10.Font = new System.Drawing.Font("B Titr", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		label10.Location = new System.Drawing.Point(906, 3);
		label10.Name = "label10";
		label10.Size = new System.Drawing.Size(97, 37);
		label10.TabIndex = 31;
		label10.Text = "شماره چک";
		toolStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("toolStrip1.BackgroundImage");
		toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
		toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
		toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { toolStripButton3, toolStripButton1, toolStripButton2 });
		toolStrip1.Location = new System.Drawing.Point(0, 0);
		toolStrip1.Name = "toolStrip1";
		toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		toolStrip1.Size = new System.Drawing.Size(1018, 60);
		toolStrip1.TabIndex = 47;
		toolStrip1.Text = "toolStrip1";
		toolStripButton3.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		toolStripButton3.ForeColor = System.Drawing.Color.Black;
		toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton3.Image");
		toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolStripButton3.Name = "toolStripButton3";
		toolStripButton3.Size = new System.Drawing.Size(37, 57);
		toolStripButton3.Text = "چاپ";
		toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		toolStripButton3.ToolTipText = "Ctrl + P";
		toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
		toolStripButton1.Name = "toolStripButton1";
		toolStripButton1.Size = new System.Drawing.Size(6, 60);
		toolStripButton2.Font = new System.Drawing.Font("B Traffic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		toolStripButton2.ForeColor = System.Drawing.Color.Black;
		toolStripButton2.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton2.Image");
		toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolStripButton2.Name = "toolStripButton2";
		toolStripButton2.Size = new System.Drawing.Size(95, 57);
		toolStripButton2.Text = "حذف کامل چک";
		toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		toolStripButton2.ToolTipText = "Ctrl + P";
		toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
		grid1.AllowUserToAddRows = false;
		grid1.AllowUserToDeleteRows = false;
		grid1.AllowUserToResizeColumns = false;
		grid1.AllowUserToResizeRows = false;
		dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
		grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
		grid1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
		grid1.BackgroundColor = System.Drawing.Color.Gainsboro;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
		dataGridViewCellStyle2.Font = new System.Drawing.Font("B Traffic", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
		dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
		grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		grid1.Columns.AddRange(sourcePK, chequePK, date, amaliat, bp);
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
		dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		grid1.DefaultCellStyle = dataGridViewCellStyle3;
		grid1.Dock = System.Windows.Forms.DockStyle.Fill;
		grid1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
		grid1.Location = new System.Drawing.Point(0, 0);
		grid1.Name = "grid1";
		grid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		grid1.RowHeadersVisible = false;
		grid1.RowHeadersWidth = 5;
		grid1.Size = new System.Drawing.Size(1018, 270);
		grid1.TabIndex = 54;
		sourcePK.HeaderText = "sourcePK";
		sourcePK.Name = "sourcePK";
		sourcePK.Visible = false;
		chequePK.HeaderText = "chequePK";
		chequePK.Name = "chequePK";
		chequePK.Visible = false;
		dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		date.DefaultCellStyle = dataGridViewCellStyle4;
		date.HeaderText = "تاریخ گرفتن/ واگذاری";
		date.Name = "date";
		date.ReadOnly = true;
		date.Width = 200;
		dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle5.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		amaliat.DefaultCellStyle = dataGridViewCellStyle5;
		amaliat.HeaderText = "عملیات";
		amaliat.Name = "amaliat";
		amaliat.ReadOnly = true;
		amaliat.Width = 300;
		dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle6.Font = new System.Drawing.Font("B Mitra", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
		bp.DefaultCellStyle = dataGridViewCellStyle6;
		bp.HeaderText = "بانک / شخص";
		bp.Name = "bp";
		bp.ReadOnly = true;
		bp.Width = 500;
		statusStrip1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("statusStrip1.BackgroundImage");
		statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
		statusStrip1.Location = new System.Drawing.Point(0, 0);
		statusStrip1.Name = "statusStrip1";
		statusStrip1.Size = new System.Drawing.Size(1018, 27);
		statusStrip1.TabIndex = 55;
		statusStrip1.Text = "statusStrip1";
		panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx1.Controls.Add(panelEx6);
		panelEx1.Controls.Add(panelEx5);
		panelEx1.Controls.Add(panelEx4);
		panelEx1.Controls.Add(panelEx3);
		panelEx1.Controls.Add(panelEx2);
		panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
		panelEx1.Location = new System.Drawing.Point(0, 0);
		panelEx1.Name = "panelEx1";
		panelEx1.Size = new System.Drawing.Size(1018, 740);
		panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx1.Style.GradientAngle = 90;
		panelEx1.TabIndex = 57;
		panelEx1.Text = "panelEx1";
		panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx6.Controls.Add(grid1);
		panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
		panelEx6.Location = new System.Drawing.Point(0, 239);
		panelEx6.Name = "panelEx6";
		panelEx6.Size = new System.Drawing.Size(1018, 270);
		panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx6.Style.GradientAngle = 90;
		panelEx6.TabIndex = 16;
		panelEx6.Text = "panelEx6";
		panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx5.Controls.Add(chequeMainPanel1);
		panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx5.Dock = System.Windows.Forms.DockStyle.Bottom;
		panelEx5.Location = new System.Drawing.Point(0, 509);
		panelEx5.Name = "panelEx5";
		panelEx5.Size = new System.Drawing.Size(1018, 204);
		panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx5.Style.GradientAngle = 90;
		panelEx5.TabIndex = 12;
		panelEx5.Text = "panelEx5";
		panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx4.Controls.Add(statusStrip1);
		panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx4.Dock = System.Windows.Forms.DockStyle.Bottom;
		panelEx4.Location = new System.Drawing.Point(0, 713);
		panelEx4.Name = "panelEx4";
		panelEx4.Size = new System.Drawing.Size(1018, 27);
		panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx4.Style.GradientAngle = 90;
		panelEx4.TabIndex = 8;
		panelEx4.Text = "panelEx4";
		panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx3.Controls.Add(groupPanel1);
		panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
		panelEx3.Location = new System.Drawing.Point(0, 60);
		panelEx3.Name = "panelEx3";
		panelEx3.Size = new System.Drawing.Size(1018, 179);
		panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx3.Style.GradientAngle = 90;
		panelEx3.TabIndex = 4;
		panelEx3.Text = "panelEx3";
		panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
		panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
		panelEx2.Controls.Add(toolStrip1);
		panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
		panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
		panelEx2.Location = new System.Drawing.Point(0, 0);
		panelEx2.Name = "panelEx2";
		panelEx2.Size = new System.Drawing.Size(1018, 60);
		panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
		panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
		panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
		panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
		panelEx2.Style.GradientAngle = 90;
		panelEx2.TabIndex = 0;
		panelEx2.Text = "panelEx2";
		chequeMainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		chequeMainPanel1.Location = new System.Drawing.Point(0, 0);
		chequeMainPanel1.Name = "chequeMainPanel1";
		chequeMainPanel1.Size = new System.Drawing.Size(1018, 204);
		chequeMainPanel1.TabIndex = 56;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.BackColor = System.Drawing.Color.WhiteSmoke;
		base.ClientSize = new System.Drawing.Size(1018, 740);
		base.Controls.Add(panelEx1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.Name = "ChequeHistory";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "سابقه یک چک";
		base.Activated += new System.EventHandler(ChequeHistory_Activated);
		base.Load += new System.EventHandler(ChequeHistory_Load);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(ChequeHistory_KeyDown);
		groupPanel1.ResumeLayout(false);
		groupPanel1.PerformLayout();
		toolStrip1.ResumeLayout(false);
		toolStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)grid1).EndInit();
		panelEx1.ResumeLayout(false);
		panelEx6.ResumeLayout(false);
		panelEx5.ResumeLayout(false);
		panelEx4.ResumeLayout(false);
		panelEx4.PerformLayout();
		panelEx3.ResumeLayout(false);
		panelEx2.ResumeLayout(false);
		panelEx2.PerformLayout();
		base.ResumeLayout(false);
	}
}
