namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Insert step of the Text action; InsertEditor is its property pane.
    /// </summary>
    public class InsertActivity
    {
    }
}
