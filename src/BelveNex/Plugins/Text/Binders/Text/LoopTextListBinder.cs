namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The LoopTextListActivity's binder, which LoopTextListEditor takes as its DataContext.
    /// </summary>
    public class LoopTextListBinder
    {
    }
}
