/*
 * Loads a saved payment into the form and counts how many grid rows use a given bank account.
 * GetInfo clears the form, reads the payment header by its code and fiscal period, then fills the
 * header fields, voucher boxes, linked invoice, the three grids and the payee. pardakhtPK is set
 * from the header before SetSanadCode and the detail queries run, because all of them filter on
 * it. checkBankCount reads the bank Tags that GetInfo stores in grid2 and grid3.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;
using Public.DBManagement;

namespace Khazaneh
{
    public partial class Pardakht : Form
    {
        /// <summary>
        /// Loads the payment whose code is in nTextBox5, as Daryaft.GetInfo loads a receipt: its
        /// cash, cash box and discount; the customers' cheques passed on (grid1), our own cheques
        /// (grid2) and the bank transfers (grid3); its vouchers (naqd 27, bank 28, customers'
        /// cheques 29, our cheques 30, discount 40); the related invoice and the payee. An
        /// unknown code leaves the form empty.
        /// </summary>
        private void GetInfo()
        {
            Form_Clear();
            DataTable dataTable = ParamSql.Select("select * from pardakht where code = @p0 and fpCode = @p1", Convert.ToInt64(nTextBox5.SimpleText), PublicVars.fpCode);
            if (dataTable.Rows.Count < 1)
                return;
            DataRow header = dataTable.Rows[0];
            // Stored first: every later query in this method and SetSanadCode select by this key.
            pardakhtPK = Convert.ToInt64(header["pk"]);
            imageTbl = Class1.GetImage(pardakhtPK, "pardakht", PublicVars.fpCode);
            deletedCheques1.Clear();
            deletedCheques2.Clear();
            // The key is also kept as text in this Tag, where GetHesabTbl looks for it before
            // reading the voucher rows.
            nTextBox5.Tag = pardakhtPK.ToString();
            tShenavar1.UnSelectItems();
            // An empty or "0" value means no accounting details; the earlier UnSelectItems already
            // cleared any selection.
            if (header["shenavar"].ToString() != string.Empty && header["shenavar"].ToString() != "0")
                tShenavar1.SetData(Class1.MakeStringToShenavar(header["shenavar"].ToString()));
            // Only the first ten characters, the date part, are kept; a shorter stored value would
            // make Substring throw ArgumentOutOfRangeException.
            calendar1.SetDate(header["date"].ToString().Substring(0, 10));
            calendar1.Tag = header["time"].ToString();
            nTextBox1.Text = header["naqd"].ToString();
            textBox1.Text = header["naqdDescription"].ToString();
            nTextBox4.Text = header["takhfifPrice"].ToString();
            // The stored key is matched against the PK arrays behind each combo; with no match the
            // index is not changed here, and with several matches the last one wins.
            for (int i = 0; i < combo4PK.Length; i++)
                if (combo4PK[i] == Convert.ToInt64(header["evberaPK"]))
                    comboBox4.SelectedIndex = i;
            for (int i = 0; i < combo2PK.Length; i++)
                if (combo2PK[i] == Convert.ToInt64(header["bankbank"]))
                    comboBox2.SelectedIndex = i;

            // Each box gets the first voucher found for its type, or stays empty with Tag "0".
            SetSanadCode(naqdiHesabdariCodeTxt, 27);
            SetSanadCode(bankHesabdariCodeTxt, 28);
            SetSanadCode(asnadHesabdariCustomerCodeTxt, 29);
            SetSanadCode(asnadHesabdariUSCodeTxt, 30);
            SetSanadCode(takhfifHesabdariCodeTxt, 40);

            relatedFactorPK = Convert.ToInt64(header["relatedFactorPK"]);
            relatedFactorSource = header["relatedFactorSource"].ToString();
            // The query runs even when the key is 0; the test below decides whether its row is
            // used.
            DataTable factor = ParamSql.Select("select pk, code, factorType from factorHeader where pk = @p0", relatedFactorPK);
            if (relatedFactorPK > 0 && factor.Rows.Count > 0)
            {
                factorCodeTxt.Tag = factor.Rows[0]["pk"].ToString();
                factorCodeTxt.Text = factor.Rows[0]["code"].ToString();
                buttonX16.Tag = factor.Rows[0]["factorType"].ToString();
            }
            else
            {
                // Tag is an int 0 here but a string in the branch above; Convert.ToInt64 in
                // factorCodeTxt_TextChanged accepts either.
                factorCodeTxt.Tag = 0;
                factorCodeTxt.Text = string.Empty;
            }

            DataTable cheques = ParamSql.Select("select cheque.* from pardakhtChequeCustomer inner join cheque on cheque.pk = pardakhtChequeCustomer.chequePK" +
                " where pardakhtChequeCustomer.pardakhtPK = @p0 and pardakhtChequeCustomer.fpCode = @p1", pardakhtPK, PublicVars.fpCode);
            foreach (DataRow row in cheques.Rows)
            {
                int i = grid1.Rows.Add();
                grid1["checkNo", i].Value = row["number"];
                grid1["hesabNo", i].Value = row["hesab"];
                grid1["poshtNo1", i].Value = row["poshtNo"];
                grid1["sarresidDate", i].Value = row["sarresidDate"];
                grid1["bank1", i].Tag = row["bank"];
                grid1["bank1", i].Value = GetBankName(Convert.ToInt64(row["bank"]));
                grid1["shobe", i].Value = row["shobe"];
                // The raw price stays in Tag for calculations, while Value holds the text
                // formatted by Class1.money.
                grid1["price", i].Tag = row["price"];
                grid1["price", i].Value = Class1.money(row["price"].ToString());
                grid1["pk", i].Value = row["pk"].ToString();
                grid1["state", i].Value = row["state"].ToString();
                // Every loaded row starts with edited set to "0".
                grid1["edited", i].Value = "0";
            }
            // The grid total is recomputed only after all rows are in.
            TotalPriceGrid1();

            // The left join keeps a cheque whose bank has no bank1 row, showing an empty bank
            // name; grid1 gets its names through GetBankName instead.
            cheques = ParamSql.Select("select cheque.*, bank1.name as bankName from pardakhtChequeUS inner join cheque on cheque.pk = pardakhtChequeUS.chequePK" +
                " left join bank1 on bank1.pk = cheque.bank where pardakhtChequeUS.pardakhtPK = @p0 and pardakhtChequeUS.fpCode = @p1", pardakhtPK, PublicVars.fpCode);
            foreach (DataRow row in cheques.Rows)
            {
                int i = grid2.Rows.Add();
                grid2["checkNo2", i].Value = row["number"].ToString();
                grid2["hesabNo2", i].Value = row["hesab"].ToString();
                grid2["poshtNo", i].Value = row["poshtNo"].ToString();
                grid2["sarresidDate2", i].Value = row["sarresidDate"].ToString();
                grid2["chequeDescription", i].Value = row["description"].ToString();
                grid2["bank2", i].Tag = row["bank"];
                grid2["bank2", i].Value = row["bankName"].ToString();
                grid2["shobe2", i].Value = row["shobe"].ToString();
                grid2["price2", i].Tag = row["price"].ToString();
                grid2["price2", i].Value = Class1.money(row["price"].ToString());
                grid2["pk2", i].Value = row["pk"].ToString();
                grid2["state2", i].Value = row["state"].ToString();
                grid2["edited2", i].Value = "0";
            }
            TotalPriceGrid2();

            // The inner join drops any transfer whose bankPK has no bank1 row, so that transfer is
            // neither shown nor added to bankTotal.
            DataTable banks = ParamSql.Select("select pardakhtBank.*, bank1.name from pardakhtBank inner join bank1 on bank1.pk = pardakhtBank.bankPK" +
                " where pardakhtBank.pardakhtPK = @p0 and pardakhtBank.fpCode = @p1", pardakhtPK, PublicVars.fpCode);
            // Only price is summed, not karmozd: transfers of 500 and 300 with a karmozd of 10
            // each give 800.
            double bankTotal = 0;
            foreach (DataRow row in banks.Rows)
            {
                int i = grid3.Rows.Add();
                grid3["bank3", i].Tag = row["bankPK"];
                grid3["bank3", i].Value = row["name"].ToString();
                grid3["price3", i].Tag = row["price"].ToString();
                grid3["price3", i].Value = Class1.money(row["price"].ToString());
                grid3["karmozd3", i].Tag = row["karmozd"].ToString();
                grid3["karmozd3", i].Value = Class1.money(row["karmozd"].ToString());
                bankTotal += Convert.ToDouble(row["price"]);
            }
            nTextBox3.Text = bankTotal.ToString();

            // The payee key goes in Tag and the name is looked up with the shared connection
            // string.
            textBox5.Tag = header["customerPK"];
            textBox5.Text = new Class1().GetCustomerName(Convert.ToInt64(header["customerPK"]), PublicVars.publicConString);
        }

        /// <summary>
        /// The voucher of the type that this payment posted, shown by its code with its key in Tag;
        /// none leaves the box empty with Tag 0.
        /// </summary>
        private void SetSanadCode(Control box, int type)
        {
            // A voucher with several body lines for this source returns several rows; only the
            // first is used.
            DataTable dt = ParamSql.Select("select shheader.code, shheader.pk from shheader inner join shbody on shheader.pk = shbody.headerPK" +
                " where shbody.sourcepk = @p0 and shheader.type = @p1 and shheader.fpcode = @p2", pardakhtPK, type, PublicVars.fpCode);
            box.Tag = dt.Rows.Count > 0 ? dt.Rows[0]["pk"].ToString() : "0";
            box.Text = dt.Rows.Count > 0 ? dt.Rows[0]["code"].ToString() : "";
        }

        /// <summary>
        /// How many of our cheques (grid2) and bank transfers (grid3) use the bank account: the
        /// account leaves the accounting details only with the last of them.
        /// </summary>
        private int checkBankCount(long bankPK)
        {
            // Convert.ToInt64 turns a null Tag into 0, so empty rows match only a bankPK of 0. For
            // example, a bank used by one cheque and two transfers gives 3.
            int result = 0;
            for (int i = 0; i < grid2.Rows.Count; i++)
                if (Convert.ToInt64(grid2["bank2", i].Tag) == bankPK)
                    result += 1;
            for (int i = 0; i < grid3.Rows.Count; i++)
                if (Convert.ToInt64(grid3["bank3", i].Tag) == bankPK)
                    result += 1;
            return result;
        }
    }
}
