/*
 * Holds a priority level with its description and color and inserts it into the priority table
 * through MainAction.PublicIUD.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Public.DBManagement.MainDB
{
    public class Priority
    {
        public long fpCode { get; set; }
        public long priority { get; set; }
        public string description { get; set; }
        public string color { get; set; }
        public void Reset()
        {
            priority = 0;
            fpCode = 0;
            description = "";
            color = "";
        }
        public void Insert(string ConnectionString)
        {
            // color is stored as text exactly as given. priority and fpCode are bare numbers;
            // description and color are escaped and quoted.
            MainAction.PublicIUD("insert into priority(priority,description,color,fpCode) values(" + priority.ToString() +
                ",'" + MainAction.EscapeText(description) + "','" + MainAction.EscapeText(color) + "'," + fpCode.ToString() + ")");
        }
    }
}
