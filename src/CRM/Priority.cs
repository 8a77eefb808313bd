namespace CRM
{
    /// <summary>The priorities of CRM requests (priority): their order, description and colour.</summary>
    public class Priority : Public.TableEditForm
    {
        public Priority()
            : base("priority", "اولویت ها", new[] { "priority", "description", "color" }, new[] { "اولویت", "شرح", "رنگ" })
        {
        }
    }
}
