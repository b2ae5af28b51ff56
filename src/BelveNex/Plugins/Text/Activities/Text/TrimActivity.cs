namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Trim step of the Text action; TrimEditor is its property pane.
    /// </summary>
    public class TrimActivity
    {
    }
}
