namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The PathActivity's binder, which PathEditor takes as its DataContext.
    /// </summary>
    public class PathBinder
    {
    }
}
