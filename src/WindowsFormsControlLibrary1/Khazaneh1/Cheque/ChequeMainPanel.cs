/*
 * Shows one cheque's details as ten caption/value label pairs and fills the values from a single
 * database row. The constructor builds the labels once. StartGetInfo blanks them through
 * ClearControls, queries the cheque together with its bank and both contacts, and writes ten texts
 * in the same order as the captions. GetPanelHeight reports the height those rows need, so a host
 * can size the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Public;

namespace WindowsFormsControlLibrary1.Khazaneh1.Cheque
{
    /// <summary>
    /// One cheque's particulars: number, bank and branch, account, due date, amount, giver,
    /// receiver, state and description, one label a line.
    /// </summary>
    public class ChequeMainPanel : UserControl
    {
        /// <summary>
        /// This order fixes both the on-screen row order and the order of the texts built in
        /// StartGetInfo, so the two must stay aligned index for index.
        /// </summary>
        private static readonly string[] captions = { "شماره چک", "بانک", "شعبه", "شماره حساب", "سررسید", "مبلغ", "دهنده", "گیرنده", "وضعیت", "شرح" };
        /// <summary>
        /// Indexed directly by the stored state number; index 0 is empty, so state 0 shows nothing.
        /// </summary>
        private static readonly string[] stateNames = { "", "در صندوق است", "به حساب گذاشته ایم", "وصول شده", "نقد کرده ایم", "خرج کرده ایم",
            "داده ایم", "برگشت خورده", "نقد کرده ایم", "وصول شده", "برگشت خورده" };
        private const int lineHeight = 22;
        /// <summary>
        /// One value label per caption, kept here so the values can be rewritten without searching
        /// Controls.
        /// </summary>
        private readonly Label[] values = new Label[captions.Length];

        public ChequeMainPanel()
        {
            RightToLeft = RightToLeft.Yes;
            for (int i = 0; i < captions.Length; i++)
            {
                // Captions sit at x=300 and values at x=4 on the same row. Row i starts at y = 4 +
                // i*22, so the tenth row (i=9) starts at 202.
                Controls.Add(new Label { Text = captions[i] + " :", Location = new System.Drawing.Point(300, 4 + i * lineHeight), Size = new System.Drawing.Size(100, lineHeight) });
                values[i] = new Label { Name = "value" + i, Location = new System.Drawing.Point(4, 4 + i * lineHeight), Size = new System.Drawing.Size(290, lineHeight) };
                Controls.Add(values[i]);
            }
        }

        public void StartGetInfo(long chequePK)
        {
            // Blanking first means an unknown key leaves the panel empty rather than still showing
            // the previous cheque.
            ClearControls();
            // Left joins keep the cheque row when the bank or either contact is absent; those
            // columns then come back as nulls.
            DataTable dt = ParamSql.Select("select cheque.*, bank2.name as bankName, d.HAFamily as dFamily, d.HAName as dName, d.HOName as dHOName," +
                " g.HAFamily as gFamily, g.HAName as gName, g.HOName as gHOName from cheque left join bank2 on bank2.pk = cheque.bank" +
                " left join contacts d on d.pk = cheque.dahandeh left join contacts g on g.pk = cheque.girandeh where cheque.pk = @p0", chequePK);
            // No matching cheque: the labels stay cleared.
            if (dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            int state;
            // A null or non-numeric state fails to parse and leaves state at 0.
            int.TryParse(row["state"].ToString(), out state);
            // Each contact's names are joined with spaces and trimmed, so a missing contact yields
            // an empty string rather than blanks. A state outside 1 to 10 shows empty.
            string[] texts = { row["number"].ToString(), row["bankName"].ToString(), row["shobe"].ToString(), row["hesab"].ToString(), row["sarresidDate"].ToString(),
                Class1.money(row["price"].ToString()), (row["dFamily"] + " " + row["dName"] + " " + row["dHOName"]).Trim(),
                (row["gFamily"] + " " + row["gName"] + " " + row["gHOName"]).Trim(), state > 0 && state < stateNames.Length ? stateNames[state] : "", row["description"].ToString() };
            for (int i = 0; i < values.Length; i++)
                values[i].Text = texts[i];
        }

        public int GetPanelHeight()
        {
            // Ten rows of 22 plus 8 of padding gives 8 + 10*22 = 228.
            return 8 + captions.Length * lineHeight;
        }

        public void ClearControls()
        {
            foreach (Label label in values)
                label.Text = string.Empty;
        }
    }
}
