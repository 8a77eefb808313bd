/*
 * Event handlers for the payment voucher form (pardakht). The customer's balance is fetched into
 * bedBesStatus and label23.Tag when the customer changes, then adjusted as the voucher total
 * changes, and shown with a debtor, settled or creditor word. A saved voucher can be printed as a
 * Stimulsoft A5 landscape report, together with its own and customer cheques. The four navigation
 * buttons move through saved vouchers by code within PublicVars.fpCode, and each ends with the
 * same steps: put the pk in nTextBox5.Tag and the code in its Text, clear both deleted-cheque
 * lists, set status to "edit", then call GetInfo. Other handlers open dialogs, edit the cheque
 * grid grid2, and keep the bank-transfer grid grid3 in step with tShenavar1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Public;
using Public.DBManagement;
namespace Khazaneh
{
  public partial class Pardakht : Form
  {
    /// <summary>
    /// On leaving the field, restores the white background and writes "0" if the field was left
    /// empty.
    /// </summary>
    private void nTextBox4_Leave(object sender, EventArgs e)
    {
      nTextBox4.BackColor = Color.White;
      // Any text, even an invalid one, is left as typed.
      if (!(nTextBox4.Text == string.Empty))
        return;
      nTextBox4.Text = "0";
    }

    /// <summary>
    /// Writing "0" here raises TextChanged again from inside this call, so clearing the field runs
    /// CalcTotalPrice twice: once in the nested call and once when this call resumes.
    /// </summary>
    private void nTextBox4_TextChanged(object sender, EventArgs e)
    {
      if (nTextBox4.Text == string.Empty)
        nTextBox4.Text = "0";
      this.CalcTotalPrice();
    }

    /// <summary>
    /// Only for a new voucher with a chosen customer (customerPK not 0). Adds nTextBox8.Tag to the
    /// base balance that textBox5_TextChanged stored in bedBesStatus, giving a projected balance in
    /// label23.Tag. Any conversion failure is swallowed and label23 keeps its previous text.
    /// </summary>
    private void nTextBox8_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (!(this.status == "new"))
          return;
        if (customerPK == 0L)
          return;
        // All three sign branches compute the same sum. For example, bedBesStatus -500 with
        // nTextBox8.Tag 2000 gives 1500.
        if (this.bedBesStatus < 0.0)
          this.label23.Tag = (object) (this.bedBesStatus + (Convert.ToDouble(nTextBox8.Tag) - (Convert.ToDouble(this.nTextBox4.Text.Replace(",", "")) - Convert.ToDouble(this.nTextBox4.Text.Replace(",", "")))));
        if (this.bedBesStatus > 0.0)
          this.label23.Tag = (object) (this.bedBesStatus + Convert.ToDouble(nTextBox8.Tag) - (Convert.ToDouble(this.nTextBox4.Text.Replace(",", "")) - Convert.ToDouble(this.nTextBox4.Text.Replace(",", ""))));
        if (this.bedBesStatus == 0.0)
          this.label23.Tag = (object) (this.bedBesStatus + Convert.ToDouble(nTextBox8.Tag) - (Convert.ToDouble(this.nTextBox4.Text.Replace(",", "")) - Convert.ToDouble(this.nTextBox4.Text.Replace(",", ""))));
        // The word is chosen by the sign of the projected balance: positive shows the debtor word,
        // zero the settled word, negative the creditor word. For example, 1500 shows the debtor
        // word and money("1500").
        string str = string.Empty;
        if (Convert.ToDouble(this.label23.Tag) > 0.0)
          str = "بدهکار";
        if (Convert.ToDouble(this.label23.Tag) == 0.0)
          str = "تسویه";
        if (Convert.ToDouble(this.label23.Tag) < 0.0)
          str = "بستانکار";
        // Math.Abs leaves the sign to the word alone, so both -1500 and 1500 show the same
        // formatted amount.
        this.label23.Text = str + "  " + Public.Class1.money(Math.Abs(Convert.ToDouble(this.label23.Tag)).ToString());
      }
      catch
      {
      }
    }

    /// <summary>
    /// Runs when the customer field changes, but only for a new voucher with a customer set.
    /// BedBesQuickFromRoot returns a Hashtable keyed by customer pk, computed over the fixed date
    /// range given here.
    /// </summary>
    private void textBox5_TextChanged(object sender, EventArgs e)
    {
      if (!(this.status == "new") || customerPK == 0L)
        return;
      Hashtable bedBesQuickFromRoot = new Public.Class1().BedBesQuickFromRoot(customerPK, PublicVars.fpCode, PublicVars.publicConString, "1300/01/01 00:00:00", "1450/01/01 00:00:00");
      this.label23.Tag = bedBesQuickFromRoot[customerPK];
      // This stored base is what nTextBox8_TextChanged adds the voucher total to.
      this.bedBesStatus = Convert.ToDouble(this.label23.Tag);
      string str;
      if (Convert.ToDouble(this.label23.Tag) > 0.0)
        str = "بدهکار";
      else if (Convert.ToDouble(this.label23.Tag) == 0.0)
        str = "تسویه";
      else if (Convert.ToDouble(this.label23.Tag) < 0.0)
        str = "بستانکار";
      else
        str = string.Empty;
      this.label23.Text = str + "  " + Public.Class1.money(Math.Abs(Convert.ToDouble(this.label23.Tag)).ToString());
    }

    /// <summary>
    /// Opens ChequeSelect modally. It passes the checkNo value of every grid1 row, a permission
    /// list holding "1", the caller name and the fixed date range.
    /// </summary>
    private void buttonX3_Click(object sender, EventArgs e)
    {
      ArrayList stiQty = new ArrayList();
      for (int index = 0; index < this.grid1.Rows.Count; ++index)
        stiQty.Add(this.grid1["checkNo", index].Value);
      ArrayList perList = new ArrayList();
      perList.Add((object) "1");
      using (ChequeSelect chequeSelect = new ChequeSelect(stiQty, perList, "Pardakht", "1300/01/01", "1450/01/01", 1))
      {
        chequeSelect.ShowDialog();
      }
    }

    /// <summary>
    /// Prints the voucher whose code is in nTextBox5. If parsing fails, TryParse leaves the code at
    /// 0, and when no row matches the code and fpCode, only a message is shown.
    /// </summary>
    private void toolStripButton5_ButtonClick(object sender, EventArgs e)
    {
      Public.Class1 class1 = new Public.Class1();
      long sanadCode;
      long.TryParse(this.nTextBox5.SimpleText, out sanadCode);
      DataTable pardakhtRow = MainAction.PublicSelect("select * from pardakht where code = " + sanadCode.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
      if (pardakhtRow.Rows.Count < 1)
      {
        MessageBox.Show("شماره سند معتبر نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        // reportCheques is the data source registered with the report. It holds our own cheques
        // first, then customer cheques.
        DataTable reportCheques = new DataTable();
        reportCheques.Columns.Add("type", typeof (string));
        reportCheques.Columns.Add("serialNo", typeof (string));
        reportCheques.Columns.Add("hesabNo", typeof (string));
        reportCheques.Columns.Add("sarresidDate", typeof (string));
        reportCheques.Columns.Add("bank", typeof (string));
        reportCheques.Columns.Add("shobe", typeof (string));
        reportCheques.Columns.Add("price", typeof (double));
        int chequeCount = 0;
        DataTable ourCheques = MainAction.PublicSelect("select * from pardakhtchequeUS inner join cheque on pardakhtchequeUS.chequePK = cheque.pk where pardakhtchequeUS.pardakhtPK = " + pardakhtRow.Rows[0]["pk"]?.ToString() + " and pardakhtchequeUS.fpCode = " + PublicVars.fpCode.ToString());
        // With no own cheques, one blank row with price 0 is added. It is not counted in
        // chequeCount.
        if (ourCheques.Rows.Count < 1)
        {
          DataRow row = reportCheques.NewRow();
          row["type"] = (object) "";
          row["serialNo"] = (object) "";
          row["hesabNo"] = (object) "";
          row["sarresidDate"] = (object) "";
          row["bank"] = (object) "";
          row["shobe"] = (object) "";
          row["price"] = 0;
          reportCheques.Rows.Add(row);
          chequeCount = 0;
        }
        else
        {
          // Each own cheque is typed "چک خودمان", and its bank name is looked up in bank1 one
          // query per cheque.
          for (int index = 0; index < ourCheques.Rows.Count; ++index)
          {
            DataRow row = reportCheques.NewRow();
            row["type"] = (object) "چک خودمان";
            row["serialNo"] = ourCheques.Rows[index]["number"].ToString();
            row["hesabNo"] = ourCheques.Rows[index]["hesab"].ToString();
            row["sarresidDate"] = ourCheques.Rows[index]["sarresidDate"].ToString();
            DataTable bankRow = MainAction.PublicSelect("select * from bank1 where pk = " + ourCheques.Rows[index]["bank"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            row["bank"] = bankRow.Rows[0]["name"].ToString();
            row["shobe"] = ourCheques.Rows[index]["shobe"].ToString();
            row["price"] = Convert.ToDouble(ourCheques.Rows[index]["price"]);
            reportCheques.Rows.Add(row);
            ++chequeCount;
            bankRow.Dispose();
          }
        }
        // Customer cheques are handled the same way but use bank2 for the bank name. With 2 own
        // cheques and no customer cheques, the table has 3 rows (two cheques plus one blank) and
        // chequeCount is 2.
        DataTable customerCheques = MainAction.PublicSelect("select * from pardakhtchequeCustomer inner join cheque on pardakhtchequeCustomer.chequePK = cheque.pk where pardakhtchequeCustomer.pardakhtPK = " + pardakhtRow.Rows[0]["pk"]?.ToString() + " and pardakhtchequeCustomer.fpCode = " + PublicVars.fpCode.ToString());
        if (customerCheques.Rows.Count < 1)
        {
          DataRow row = reportCheques.NewRow();
          row["type"] = (object) "";
          row["serialNo"] = (object) "";
          row["hesabNo"] = (object) "";
          row["sarresidDate"] = (object) "";
          row["bank"] = (object) "";
          row["shobe"] = (object) "";
          row["price"] = 0;
          reportCheques.Rows.Add(row);
        }
        else
        {
          for (int index = 0; index < customerCheques.Rows.Count; ++index)
          {
            DataRow row = reportCheques.NewRow();
            row["type"] = (object) "چک مشتری";
            row["serialNo"] = customerCheques.Rows[index]["number"].ToString();
            row["hesabNo"] = customerCheques.Rows[index]["hesab"].ToString();
            row["sarresidDate"] = customerCheques.Rows[index]["sarresidDate"].ToString();
            DataTable bankRow = MainAction.PublicSelect("select * from bank2 where pk = " + customerCheques.Rows[index]["bank"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            row["bank"] = bankRow.Rows[0]["name"].ToString();
            row["shobe"] = customerCheques.Rows[index]["shobe"].ToString();
            row["price"] = Convert.ToDouble(customerCheques.Rows[index]["price"]);
            reportCheques.Rows.Add(row);
            ++chequeCount;
            bankRow.Dispose();
          }
        }
        // The data is registered, the template PardakhtA5Landscape.mrt is loaded from
        // print\Khazaneh under the startup path, and the watermark picture and text for
        // "Pardakht"/"a5landscape" are applied. Only after Compile are the report variables set
        // through the indexer. Any exception is shown as a message, after which the remaining
        // tables are disposed.
        try
        {
          Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
          stiReport.RegData(reportCheques);
          Stimulsoft.Report.Viewer.StiViewerControl stiViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
          stiViewerControl.Report = stiReport;
          stiReport.Load(Application.StartupPath + "\\print\\Khazaneh\\PardakhtA5Landscape.mrt");
          Public.Class1.SetWMPic("Pardakht", "a5landscape", stiReport);
          Public.Class1.SetWMText("Pardakht", "a5landscape", stiReport);
          stiReport.Compile();
          stiReport["date"] = pardakhtRow.Rows[0]["date"];
          stiReport["createDate"] = pardakhtRow.Rows[0]["createdate"];
          stiReport["user"] = class1.GetUserName(Convert.ToInt64(pardakhtRow.Rows[0]["userPKCreate"]), PublicVars.publicConString);
          stiReport["sanadNo"] = pardakhtRow.Rows[0]["code"].ToString();
          DataTable customerRow = MainAction.PublicSelect("select * from contacts where pk = " + pardakhtRow.Rows[0]["customerPk"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
          // The customer name is built as HAFamily, HAName and HOName joined by single spaces.
          stiReport["customerName"] = (object) (customerRow.Rows[0]["HAFamily"].ToString() + " " + customerRow.Rows[0]["HAName"].ToString() + " " + customerRow.Rows[0]["HOName"].ToString());
          stiReport["naqdPrice"] = Convert.ToDouble(pardakhtRow.Rows[0]["naqd"]);
          stiReport["bankPrice"] = Convert.ToDouble(pardakhtRow.Rows[0]["bankPrice"]);
          stiReport["description"] = pardakhtRow.Rows[0]["naqdDescription"].ToString();
          // Starts as an empty table so the Dispose below works even when bankPrice is 0. In that
          // case bankName is never set.
          DataTable bankRow = new DataTable();
          if (Convert.ToDouble(pardakhtRow.Rows[0]["bankPrice"]) > 0.0)
          {
            bankRow = MainAction.PublicSelect("select * from bank1 where pk = " + pardakhtRow.Rows[0]["bankbank"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
            // An unknown bank1 pk prints an empty bank name instead of failing.
            if (bankRow.Rows.Count < 1)
              stiReport["bankName"] = (object) "";
            else
              stiReport["bankName"] = bankRow.Rows[0]["name"].ToString();
          }
          stiReport["chequeQuantity"] = chequeCount.ToString();
          stiReport["takhfifPrice"] = Convert.ToDouble(pardakhtRow.Rows[0]["takhfifPrice"]);
          // The total comes from the on-screen nTextBox8 text, not from the loaded database row.
          stiReport["totalPrice"] = this.nTextBox8.Text.Trim();
          stiViewerControl.Report.Show(this);
          bankRow.Dispose();
          customerRow.Dispose();
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
        customerCheques.Dispose();
        reportCheques.Dispose();
      }
      pardakhtRow.Dispose();
    }

    /// <summary>
    /// Opens the watermark settings for the same "Pardakht"/"a5landscape" keys that the print
    /// routine applies.
    /// </summary>
    private void تنظیمپسزمینهToolStripMenuItem_Click(object sender, EventArgs e)
    {
      using (Public.SettingPrintWatermark settingPrintWatermark = new Public.SettingPrintWatermark("Pardakht", "a5landscape"))
      {
        settingPrintWatermark.ShowDialog();
      }
    }

    /// <summary>
    /// Limits the contact kinds offered: only "hazineh" when source is "hazineh", otherwise
    /// customer, shoraka and hazineh. The selector is opened with "crud" access.
    /// </summary>
    private void buttonX6_Click(object sender, EventArgs e)
    {
      string[] strArray;
      if (source == "hazineh")
      {
        strArray = new string[1];
        strArray[0] = "hazineh";
      }
      else
      {
        strArray = new string[3];
        strArray[0] = "customer";
        strArray[1] = "shoraka";
        strArray[2] = "hazineh";
      }
      using (Public.CustomerSelect customerSelect = new Public.CustomerSelect("Pardakht", strArray))
      {
        customerSelect.accessCustomers = "crud";
        customerSelect.ShowDialog();
      }
    }

    /// <summary>
    /// Opens the contacts form modelessly, in "customer" mode, only if the user has the
    /// "ContactsSimple1" access. Otherwise a denial message is shown.
    /// </summary>
    private void buttonX5_Click(object sender, EventArgs e)
    {
      if (Public.Class1.HasAccess("ContactsSimple1"))
      {
        new Dossiers.Contacts.ContactsSimple1("customer").Show();
      }
      else
      {
        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Opens the voucher list dialog modally for the "Pardakht" caller.
    /// </summary>
    private void buttonX4_Click(object sender, EventArgs e)
    {
      using (Public.PardakhtList pardakhtList = new Public.PardakhtList("Pardakht"))
      {
        pardakhtList.ShowDialog();
      }
    }

    /// <summary>
    /// combo3PK runs parallel to comboBox3's items, so the selected index gives the bank pk. The
    /// bank's hesabNo is copied into textBox7; when no row matches, textBox7 is left unchanged.
    /// </summary>
    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
      DataTable table = MainAction.PublicSelect("select hesabNo from bank1 where fpCode = " + PublicVars.fpCode.ToString() + " and pk = " + this.combo3PK[this.comboBox3.SelectedIndex].ToString());
      if (table.Rows.Count < 1)
      {
      }
      else
      {
        if (table.Rows[0]["hesabNo"].ToString() != string.Empty)
          this.textBox7.Text = table.Rows[0]["hesabNo"].ToString();
        else
          this.textBox7.Text = string.Empty;
      }
      table.Dispose();
    }

    /// <summary>
    /// Needs "SoorathesabeAshkhas" access. It opens the account history for the customer key held
    /// in textBox5.Tag, over the fixed date range.
    /// </summary>
    private void صورتحسابشخصToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (Public.Class1.HasAccess("SoorathesabeAshkhas"))
      {
        using (Reports.ContactActionHistory contactActionHistory = new Reports.ContactActionHistory(this.textBox5.Tag.ToString(), "1300/01/01 00:00:00", "1450/01/01 00:00:00"))
        {
          contactActionHistory.ShowDialog();
        }
      }
      else
      {
        MessageBox.Show("کاربر گرامی ، شما اجازه ورود به این صفحه را ندارید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Copies the current grid2 row into the cheque editor fields and sets chequeStatus to "edit".
    /// Does nothing when grid2 is empty.
    /// </summary>
    private void ویرایشچکToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!(this.grid2.Rows.Count > 0))
        return;
      this.chequeStatus = "edit";
      this.textBox8.Text = this.grid2["checkNo2", this.grid2.CurrentCell.RowIndex].Value.ToString();
      this.textBox7.Text = this.grid2["hesabNo2", this.grid2.CurrentCell.RowIndex].Value.ToString();
      this.textBox3.Text = this.grid2["poshtNo", this.grid2.CurrentCell.RowIndex].Value.ToString();
      this.chequeDescriptionTxt.Text = this.grid2["chequeDescription", this.grid2.CurrentCell.RowIndex].Value.ToString();
      this.nTextBox7.Text = this.grid2["price2", this.grid2.CurrentCell.RowIndex].Value.ToString();
      this.calendar3.SetDate(this.grid2["sarresidDate2", this.grid2.CurrentCell.RowIndex].Value.ToString());
      this.comboBox3.Text = this.grid2["bank2", this.grid2.CurrentCell.RowIndex].Value.ToString();
      // The amount is locked when the row's edited2 marker is "edited" or "0" and unlocked when it
      // is "add". Any other marker returns early, leaving ReadOnly as it was.
      if (this.grid2["edited2", this.grid2.CurrentCell.RowIndex].Value == (object) "edited" || this.grid2["edited2", this.grid2.CurrentCell.RowIndex].Value.ToString() == "0")
        this.nTextBox7.ReadOnly = true;
      else
      {
        if (!(this.grid2["edited2", this.grid2.CurrentCell.RowIndex].Value == (object) "add"))
          return;
        this.nTextBox7.ReadOnly = false;
      }
    }

    private void nTextBox7_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// label9 mirrors the grid2 row count. It is refreshed on both removal and addition.
    /// </summary>
    private void grid2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      this.label9.Text = this.grid2.Rows.Count.ToString();
    }

    private void grid2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
      this.label9.Text = this.grid2.Rows.Count.ToString();
    }

    private void textBox3_Leave(object sender, EventArgs e)
    {
      this.textBox3.BackColor = Color.White;
    }

    /// <summary>
    /// The yellow background marks focus, and Leave resets it to white.
    /// </summary>
    private void textBox3_Enter(object sender, EventArgs e)
    {
      this.textBox3.BackColor = Color.Yellow;
    }

    /// <summary>
    /// Enter moves focus on to the cheque description, so the fields can be filled by keyboard.
    /// </summary>
    private void textBox3_KeyDown_1(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.chequeDescriptionTxt.Focus();
    }

    /// <summary>
    /// Builds a table of due date (sarresidDate2 value) and amount (the price2 cell Tag) for every
    /// grid2 row. GetRasCheque computes the result against calendar1's date, which is shown
    /// right-aligned. Nothing is shown when grid2 is empty.
    /// </summary>
    private void راسچکهاToolStripMenuItem_Click(object sender, EventArgs e)
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add("date", typeof (string));
      dataTable.Columns.Add("price", typeof (double));
      if (this.grid2.Rows.Count > 0)
      {
        for (int index = 0; index < this.grid2.Rows.Count; ++index)
        {
          DataRow row = dataTable.NewRow();
          row["date"] = this.grid2["sarresidDate2", index].Value;
          row["price"] = this.grid2["price2", index].Tag;
          dataTable.Rows.Add(row);
        }
        MessageBox.Show("راس چکها عبارت است از " + Environment.NewLine + Public.Class1.GetRasCheque(dataTable, this.calendar1.GetDate()), "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
      }
      dataTable.Dispose();
    }

    /// <summary>
    /// Collects the pk2 of every grid2 row into the static RasCheque.chequeListPK, shared by all
    /// instances. It is set between construction and ShowDialog. Errors are shown as a message.
    /// </summary>
    private void فرمراسگیریچکهاToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        ArrayList chequePKs = new ArrayList();
        if (this.grid2.Rows.Count > 0)
        {
          for (int index = 0; index < this.grid2.Rows.Count; ++index)
            chequePKs.Add(this.grid2["pk2", index].Value);
          using (RasCheque rasCheque = new RasCheque(this.calendar1.GetDate()))
          {
            RasCheque.chequeListPK = chequePKs;
            rasCheque.ShowDialog();
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// The new and edit statuses open the same image dialog. The static ImageList.tbl is pointed at
    /// imageTbl before RefreshData and ShowDialog. Any other status opens nothing.
    /// </summary>
    private void toolStripButton8_Click(object sender, EventArgs e)
    {
      if (this.status == "new")
      {
        using (Public.ImageList imageList = new Public.ImageList("pardakht"))
        {
          Public.ImageList.tbl = imageTbl;
          imageList.RefreshData();
          imageList.ShowDialog();
        }
      }
      if (!(this.status == "edit"))
        return;
      using (Public.ImageList imageList = new Public.ImageList("pardakht"))
      {
        Public.ImageList.tbl = imageTbl;
        imageList.RefreshData();
        imageList.ShowDialog();
      }
    }

    /// <summary>
    /// Loads the first voucher, the one with the lowest code. When the year has no vouchers, min
    /// returns DBNull and nothing changes. A second query maps the code to its pk before GetInfo
    /// runs.
    /// </summary>
    private void buttonX13_Click(object sender, EventArgs e)
    {
      DataTable minCodeRow = MainAction.PublicSelect("select min(code) as minCode from pardakht where fpCode = " + PublicVars.fpCode.ToString());
      if (minCodeRow.Rows.Count > 0 && !(minCodeRow.Rows[0]["minCode"] == DBNull.Value))
      {
        DataTable voucherRow = MainAction.PublicSelect("select pk from pardakht where code = " + minCodeRow.Rows[0]["minCode"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
        this.nTextBox5.Tag = voucherRow.Rows[0]["pk"].ToString();
        this.nTextBox5.Text = minCodeRow.Rows[0]["minCode"].ToString();
        this.deletedCheques1.Clear();
        this.deletedCheques2.Clear();
        this.status = "edit";
        this.GetInfo();
        voucherRow.Dispose();
      }
      minCodeRow.Dispose();
    }

    /// <summary>
    /// Moves to the previous voucher, the largest code below the current one. For example, with
    /// codes 3, 5 and 9 and current 5, it loads 3. Unparsable text counts as 0.
    /// </summary>
    private void buttonX12_Click(object sender, EventArgs e)
    {
      if (this.nTextBox5.Text != string.Empty)
      {
        long currentCode;
        long.TryParse(this.nTextBox5.Text.Trim(), out currentCode);
        DataTable maxCodeRow = MainAction.PublicSelect("select max(code) as maxCode from pardakht where code < " + currentCode.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
        if (maxCodeRow.Rows.Count > 0 && !(maxCodeRow.Rows[0]["maxCode"] == DBNull.Value))
        {
          DataTable voucherRow = MainAction.PublicSelect("select pk from pardakht where code = " + maxCodeRow.Rows[0]["maxCode"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
          this.nTextBox5.Tag = voucherRow.Rows[0]["pk"].ToString();
          this.nTextBox5.Text = maxCodeRow.Rows[0]["maxCode"].ToString();
          this.deletedCheques1.Clear();
          this.deletedCheques2.Clear();
          this.status = "edit";
          this.GetInfo();
          voucherRow.Dispose();
        }
        maxCodeRow.Dispose();
      }
    }

    /// <summary>
    /// Moves to the next voucher, the smallest code above the current one. With codes 3, 5 and 9
    /// and current 5, it loads 9.
    /// </summary>
    private void buttonX10_Click(object sender, EventArgs e)
    {
      if (this.nTextBox5.Text != string.Empty)
      {
        long currentCode;
        long.TryParse(this.nTextBox5.Text.Trim(), out currentCode);
        DataTable minCodeRow = MainAction.PublicSelect("select min(code) as minCode from pardakht where code > " + currentCode.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
        if (minCodeRow.Rows.Count > 0 && !(minCodeRow.Rows[0]["minCode"] == DBNull.Value))
        {
          DataTable voucherRow = MainAction.PublicSelect("select pk from pardakht where code = " + minCodeRow.Rows[0]["minCode"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
          this.nTextBox5.Tag = voucherRow.Rows[0]["pk"].ToString();
          this.nTextBox5.Text = minCodeRow.Rows[0]["minCode"].ToString();
          this.deletedCheques1.Clear();
          this.deletedCheques2.Clear();
          this.status = "edit";
          this.GetInfo();
          voucherRow.Dispose();
        }
        minCodeRow.Dispose();
      }
    }

    /// <summary>
    /// Loads the last voucher, the one with the highest code. It returns without change when the
    /// year has no vouchers.
    /// </summary>
    private void buttonX11_Click(object sender, EventArgs e)
    {
      DataTable maxCodeRow = MainAction.PublicSelect("select max(code) as maxCode from pardakht where fpCode = " + PublicVars.fpCode.ToString());
      if (maxCodeRow.Rows.Count <= 0 || maxCodeRow.Rows[0]["maxCode"] == DBNull.Value)
        return;
      DataTable voucherRow = MainAction.PublicSelect("select pk from pardakht where code = " + maxCodeRow.Rows[0]["maxCode"]?.ToString() + " and fpCode = " + PublicVars.fpCode.ToString());
      this.nTextBox5.Tag = voucherRow.Rows[0]["pk"].ToString();
      this.nTextBox5.Text = maxCodeRow.Rows[0]["maxCode"].ToString();
      this.deletedCheques1.Clear();
      this.deletedCheques2.Clear();
      this.status = "edit";
      this.GetInfo();
    }

    /// <summary>
    /// Return jumps to the add button. F4 fills the amount with the absolute customer balance from
    /// label23.Tag, so -1500 becomes 1500. F3 fills it with the absolute value of label36 with
    /// commas removed.
    /// </summary>
    private void nTextBox9_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        this.buttonX14.Focus();
      if (e.KeyCode == Keys.F4 && Convert.ToString(this.label23.Tag) != string.Empty)
      {
        this.nTextBox9.Tag = Math.Abs(Convert.ToDouble(this.label23.Tag));
        this.nTextBox9.Text = this.nTextBox9.Tag.ToString();
        this.nTextBox9.Focus();
      }
      if (e.KeyCode != Keys.F3 || !(this.label36.Text != string.Empty))
        return;
      this.nTextBox9.Tag = Math.Abs(Convert.ToDouble(this.label36.Text.Trim().Replace(",", "")));
      this.nTextBox9.Text = this.nTextBox9.Tag.ToString();
      this.nTextBox9.Focus();
    }

    private void nTextBox9_Enter(object sender, EventArgs e)
    {
      this.nTextBox9.BackColor = Color.Yellow;
    }

    private void nTextBox9_Leave(object sender, EventArgs e)
    {
      this.nTextBox9.BackColor = Color.White;
    }

    /// <summary>
    /// Adds a bank transfer row to grid3. Empty amount or fee fields become "0" first. A bank must
    /// be selected and the amount must be non-zero. Raw numbers are kept in the cell Tags and
    /// money-formatted text in the Values, with the bank pk from combo2PK in the bank cell Tag.
    /// </summary>
    private void buttonX14_Click(object sender, EventArgs e)
    {
      if (this.nTextBox9.Text == string.Empty)
        this.nTextBox9.Text = "0";
      if (this.nTextBox10.Text == string.Empty)
        this.nTextBox10.Text = "0";
      if (this.comboBox2.SelectedIndex == -1)
      {
        MessageBox.Show("لطفا بانک را انتخاب کنید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        this.comboBox2.Focus();
      }
      else if (Convert.ToDouble(this.nTextBox9.SimpleText) == 0.0)
      {
        MessageBox.Show("لطفا مبلغ را وارد نمائید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        this.nTextBox9.Focus();
      }
      else
      {
        this.grid3.Rows.Add();
        this.grid3["bank3", this.grid3.Rows.Count - 1].Tag = this.combo2PK[this.comboBox2.SelectedIndex];
        this.grid3["bank3", this.grid3.Rows.Count - 1].Value = this.comboBox2.SelectedItem.ToString();
        this.grid3["price3", this.grid3.Rows.Count - 1].Tag = this.nTextBox9.SimpleText;
        this.grid3["price3", this.grid3.Rows.Count - 1].Value = Public.Class1.money(this.nTextBox9.SimpleText);
        this.grid3["karmozd3", this.grid3.Rows.Count - 1].Tag = this.nTextBox10.SimpleText;
        this.grid3["karmozd3", this.grid3.Rows.Count - 1].Value = Public.Class1.money(this.nTextBox10.SimpleText);
        try
        {
          // Marks this bank in tShenavar1 as a manual ["bank", pk] entry. Any failure here is
          // ignored, so the row stays added.
          string[] shenavar = new string[2];
          shenavar[0] = "bank";
          shenavar[1] = this.grid3["bank3", this.grid3.Rows.Count - 1].Tag.ToString();
          List<string[]> unShenavarList = new List<string[]>();
          unShenavarList.Add(shenavar);
          this.tShenavar1.SetManual(unShenavarList);
        }
        catch
        {
        }
        // Recomputes the grid3 total, then clears the amount and returns focus to the bank list
        // for the next entry.
        this.CalcGrid3TotalPrice();
        this.nTextBox9.Text = "0";
        this.comboBox2.Focus();
      }
    }

    /// <summary>
    /// After a Yes confirmation, removes the current grid3 row. When checkBankCount returns 1 for
    /// that row's bank pk, the bank's manual mark in tShenavar1 is removed first, and errors there
    /// are ignored.
    /// </summary>
    private void toolStripButton11_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("آیا مطمئن هستید؟", "توجه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) != DialogResult.Yes)
        return;
      if (this.grid3.Rows.Count > 0)
      {
        try
        {
          if (this.checkBankCount(Convert.ToInt64(this.grid3["bank3", this.grid3.CurrentCell.RowIndex].Tag)) == 1)
          {
            string[] shenavar = new string[2];
            shenavar[0] = "bank";
            shenavar[1] = this.grid3["bank3", this.grid3.CurrentCell.RowIndex].Tag.ToString();
            List<string[]> unShenavarList = new List<string[]>();
            unShenavarList.Add(shenavar);
            this.tShenavar1.UnSetManual(unShenavarList);
          }
        }
        catch
        {
        }
        // Removing the row raises grid3_RowsRemoved, which recomputes the total.
        this.grid3.Rows.RemoveAt(this.grid3.CurrentCell.RowIndex);
      }
    }

    /// <summary>
    /// Keeps the grid3 total current after any row removal.
    /// </summary>
    private void grid3_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
      this.CalcGrid3TotalPrice();
    }
  }
}
