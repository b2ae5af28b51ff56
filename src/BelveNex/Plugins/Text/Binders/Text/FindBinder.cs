namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The FindActivity's binder, which FindEditor takes as its DataContext.
    /// </summary>
    public class FindBinder
    {
    }
}
