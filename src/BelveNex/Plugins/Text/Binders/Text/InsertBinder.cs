namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The InsertActivity's binder, which InsertEditor takes as its DataContext.
    /// </summary>
    public class InsertBinder
    {
    }
}
