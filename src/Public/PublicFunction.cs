namespace Public
{
    /// <summary>
    /// The helper object SodooreAsnad.SodooreAsnadBKharid and SodooreAsnadBForoosh create before
    /// they post; they call none of its members.
    /// </summary>
    public class PublicFunction
    {
    }
}
