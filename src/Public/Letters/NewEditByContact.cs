/*
 * In the constructor, loads an existing letter into the fields, or sets today's date for a new
 * one. The button inserts or updates a row of letters and then closes the form. Select and Execute
 * are the only database calls; each opens its own connection and takes parameters built by the
 * caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Public.Letters
{
    /// <summary>
    /// One letter (letters) of a contact: with letterPK 0 a new letter for contactPK, else the
    /// letter letterPK for editing. Its number and date are entered; the user who writes a new
    /// one is kept with it.
    /// </summary>
    public class NewEditByContact : Form
    {
        /// <summary>
        /// 0 means a new letter; this decides both the load in the constructor and insert versus
        /// update on save.
        /// </summary>
        private long letterPK;
        private long contactPK;
        private TextBox textBox1;
        private WindowsFormsControlLibrary1.Calendar calendar1;
        private Label label1;
        private Label label2;
        private Button buttonX1;

        public NewEditByContact(long letterPK, long contactPK)
        {
            this.letterPK = letterPK;
            this.contactPK = contactPK;
            InitializeComponent();
            if (letterPK != 0)
            {
                DataTable dt = Select("select * from letters where pk = @pk", new SqlParameter("@pk", letterPK));
                // With no matching row the fields stay blank and contactPK keeps the passed value.
                if (dt.Rows.Count > 0)
                {
                    textBox1.Text = dt.Rows[0]["number"].ToString();
                    calendar1.SetDate(dt.Rows[0]["date"].ToString());
                    // The stored contact replaces the one passed in.
                    this.contactPK = Convert.ToInt64(dt.Rows[0]["contactPK"]);
                }
            }
            else
            {
                // A new letter starts at the current date.
                calendar1.SetDate(Class1.GetCurrentDate());
            }
        }

        private void InitializeComponent()
        {
            label1 = new Label { Left = 200, Top = 14, AutoSize = true, Text = "شماره نامه" };
            textBox1 = new TextBox { Left = 10, Top = 10, Width = 180 };
            label2 = new Label { Left = 200, Top = 48, AutoSize = true, Text = "تاریخ" };
            calendar1 = new WindowsFormsControlLibrary1.Calendar { Left = 10, Top = 44, Width = 180 };
            buttonX1 = new Button { Left = 10, Top = 80, Width = 250, Text = "ثبت" };
            buttonX1.Click += buttonX1_Click;
            Controls.AddRange(new Control[] { label1, textBox1, label2, calendar1, buttonX1 });
            ClientSize = new System.Drawing.Size(270, 115);
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نامه";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (letterPK == 0)
            {
                // Only a new letter records the contact, the creating user and the fiscal period.
                // The number is saved trimmed.
                Execute("insert into letters (contactPK, number, userCreatePK, date, fpCode) values (@contactPK, @number, @userPK, @date, @fpCode)",
                    new SqlParameter("@contactPK", contactPK), new SqlParameter("@number", textBox1.Text.Trim()),
                    new SqlParameter("@userPK", Convert.ToInt64(PublicVars.userPK)), new SqlParameter("@date", calendar1.GetDate()),
                    new SqlParameter("@fpCode", PublicVars.fpCode));
            }
            else
            {
                // An edit changes only number and date; contact, user and fiscal period stay as
                // inserted.
                Execute("update letters set number = @number, date = @date where pk = @pk",
                    new SqlParameter("@number", textBox1.Text.Trim()), new SqlParameter("@date", calendar1.GetDate()), new SqlParameter("@pk", letterPK));
            }
            Close();
        }

        private static DataTable Select(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                // Callers build new SqlParameter objects for each call, since one parameter can
                // belong to only one command's collection.
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                // Fill opens and closes the connection itself.
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        private static void Execute(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(PublicVars.publicConString))
            using (SqlCommand command = new SqlCommand(query, connection))
            {
                command.Parameters.AddRange(parameters);
                // Unlike Fill, ExecuteNonQuery needs the connection opened first.
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
