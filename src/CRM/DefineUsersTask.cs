namespace CRM
{
    /// <summary>The tasks users are given (DefineUsersTask).</summary>
    public class DefineUsersTask : Public.TableEditForm
    {
        public DefineUsersTask()
            : base("DefineUsersTask", "تعیین وظیفه کاربران", new[] { "name" }, new[] { "وظیفه" })
        {
        }
    }
}
