namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The ContainsText step of the Text action; ContainsTextEditor is its property pane.
    /// </summary>
    public class ContainsTextActivity
    {
    }
}
