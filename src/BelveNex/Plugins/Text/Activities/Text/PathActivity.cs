namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Path step of the Text action; PathEditor is its property pane.
    /// </summary>
    public class PathActivity
    {
    }
}
