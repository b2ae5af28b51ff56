namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The TrimActivity's binder, which TrimEditor takes as its DataContext.
    /// </summary>
    public class TrimBinder
    {
    }
}
