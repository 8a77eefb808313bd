using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.Khazaneh1.Cheque
{
    /// <summary>
    /// A cheque's main details (number, amount, due date, branch, account, description), read
    /// from the cheque table by the key StartGetInfo is given.
    /// </summary>
    public class ChequeMainPanel : UserControl
    {
        private static readonly string[,] fields =
        {
            { "number", "شماره چک" }, { "price", "مبلغ" }, { "sarresidDate", "تاریخ سررسید" },
            { "shobe", "شعبه" }, { "hesab", "شماره حساب" }, { "description", "شرح" }
        };

        private readonly Label[] values = new Label[fields.GetLength(0)];

        public ChequeMainPanel()
        {
            InitializeComponent();
        }

        public void StartGetInfo(long chequePK)
        {
            DataTable dt = UserManagement.Db.Select("select number, price, sarresidDate, shobe, hesab, description from cheque where pk = @p0", chequePK);
            if (dt.Rows.Count == 0)
            {
                ClearControls();
                return;
            }
            for (int i = 0; i < values.Length; i++)
                values[i].Text = fields[i, 0] == "price" ? Public.Class1.money(dt.Rows[0]["price"].ToString()) : dt.Rows[0][fields[i, 0]].ToString();
        }

        public void ClearControls()
        {
            foreach (Label value in values)
                value.Text = string.Empty;
        }

        /// <summary>
        /// The height the panel needs to show every line.
        /// </summary>
        public int GetPanelHeight()
        {
            return values.Length * 30 + 10;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < values.Length; i++)
            {
                Label title = new Label();
                title.Location = new Point(560, 5 + i * 30);
                title.Name = "title" + (i + 1);
                title.Size = new Size(130, 26);
                title.Text = fields[i, 1];
                values[i] = new Label();
                values[i].Location = new Point(10, 5 + i * 30);
                values[i].Name = "value" + (i + 1);
                values[i].Size = new Size(540, 26);
                this.Controls.Add(title);
                this.Controls.Add(values[i]);
            }
            this.Name = "ChequeMainPanel";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(700, values.Length * 30 + 10);
            this.ResumeLayout(false);
        }
    }
}
