/*
 * Stores a rule's name, type, description and active flag in static fields and inserts them as one
 * Rules row. The statement goes through a new MainAction's PublicIUDThread with the caller's
 * connection string.
 */
namespace Public.DBManagement.MainDB.Web
{
    public class Rules
    {

        private static string name;
        public static string Rules_name
        {
            get { return Rules.name; }
            set { Rules.name = value; }
        }

        private static string type;
        public static string Rules_type
        {
            get { return Rules.type; }
            set { Rules.type = value; }
        }

        private static string description;
        public static string Rules_description
        {
            get { return Rules.description; }
            set { Rules.description = value; }
        }

        private static long active;
        public static long Rules_active
        {
            get { return Rules.active; }
            set { Rules.active = value; }
        }

        public static void Validate()
        {
        }

        /// <summary>
        /// Empties the three strings and sets active to 0.
        /// </summary>
        public static void Reset()
        {
            Rules.name = "";
            Rules.description = "";
            Rules.type = "";
            Rules.active = 0;
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static void Insert(string ConnectionString)
        {
            MainAction action = new MainAction();

            // Columns run name, description, type, active, which differs from the declaration
            // order. The three strings are escaped and quoted and active is bare. For example,
            // "r", "d", "t" and 1 give values('r','d','t',1).
            action.PublicIUDThread("insert into Rules(name,description,type,active) values('" + Escape(Rules.name) + "','" + Escape(Rules.description) + "','" + Escape(Rules.type) + "'," + Rules.active.ToString() + ")", ConnectionString);

        }


    }
}
