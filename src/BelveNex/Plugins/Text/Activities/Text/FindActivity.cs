namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Find step of the Text action; FindEditor is its property pane.
    /// </summary>
    public class FindActivity
    {
    }
}
