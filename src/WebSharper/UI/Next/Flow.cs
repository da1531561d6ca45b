namespace WebSharper.UI.Next
{
    /// <summary>
    /// A flow of pages that yields a value of type T; nothing here calls a member of it.
    /// </summary>
    public sealed class Flow<T>
    {
    }
}
