namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The ContainsTextActivity's binder, which ContainsTextEditor takes as its DataContext.
    /// </summary>
    public class ContainsTextBinder
    {
    }
}
