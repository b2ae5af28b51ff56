namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The GetSubstringActivity's binder, which GetSubstringEditor takes as its DataContext.
    /// </summary>
    public class GetSubstringBinder
    {
    }
}
