namespace CRM.Lead
{
    /// <summary>The reasons a task is referred (CRMErja).</summary>
    public class ErjaDefine : Public.TableEditForm
    {
        public ErjaDefine()
            : base("CRMErja", "دلایل ارجاع", new[] { "name" }, new[] { "دلیل ارجاع" })
        {
        }
    }
}
