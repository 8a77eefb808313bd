using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1
{
    /// <summary>
    /// Shows the public code of a record: the number, kept in the PublicCode table per type, that
    /// ties one product, contact, ... together across fiscal periods.
    /// </summary>
    public partial class PublicCode : UserControl
    {
        /// <summary>
        /// The screen the control sits on ("products", "khadamat", ...).
        /// </summary>
        public string source = string.Empty;
        private long publicCode;

        public PublicCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the code of a loaded record; description is the record's key in the form its
        /// screen passes to SavePublicCode ("name%serial", ...).
        /// </summary>
        public void SetPublicCode(long code, string description)
        {
            publicCode = code;
            textBox1.Text = code.ToString();
            toolTip1.SetToolTip(textBox1, description);
        }

        public long GetPublicCode()
        {
            return publicCode;
        }

        /// <summary>
        /// A new record: no code is held until SavePublicCode gives it one.
        /// </summary>
        public void setNewNumber()
        {
            publicCode = 0;
            textBox1.Text = string.Empty;
        }

        /// <summary>
        /// Returns the code to store with the record. An edited record keeps its code and the
        /// code's description is brought up to date; a new one takes the code of the same
        /// description and type if there is one, else the next code of that type.
        /// </summary>
        public long SavePublicCode(string description, string type, string conString)
        {
            using (SqlConnection con = new SqlConnection(conString))
            {
                con.Open();
                if (publicCode != 0)
                {
                    using (SqlCommand cmd = new SqlCommand("update PublicCode set description = @description where code = @code and type = @type", con))
                    {
                        cmd.Parameters.AddWithValue("@description", description);
                        cmd.Parameters.AddWithValue("@code", publicCode);
                        cmd.Parameters.AddWithValue("@type", type);
                        cmd.ExecuteNonQuery();
                    }
                    return publicCode;
                }
                using (SqlCommand cmd = new SqlCommand("select code from PublicCode where description = @description and type = @type", con))
                {
                    cmd.Parameters.AddWithValue("@description", description);
                    cmd.Parameters.AddWithValue("@type", type);
                    object found = cmd.ExecuteScalar();
                    if (found != null && found != DBNull.Value)
                    {
                        SetPublicCode(Convert.ToInt64(found), description);
                        return publicCode;
                    }
                }
                long next;
                using (SqlCommand cmd = new SqlCommand("select max(code) from PublicCode where type = @type", con))
                {
                    cmd.Parameters.AddWithValue("@type", type);
                    object max = cmd.ExecuteScalar();
                    next = (max == null || max == DBNull.Value ? 0 : Convert.ToInt64(max)) + 1;
                }
                Public.DBManagement.MainDB.PublicCode row = new Public.DBManagement.MainDB.PublicCode();
                row.code = next;
                row.description = description;
                row.type = type;
                row.Insert(conString);
                SetPublicCode(next, description);
                return publicCode;
            }
        }
    }
}
