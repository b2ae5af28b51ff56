namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Replace step of the Text action; ReplaceEditor is its property pane.
    /// </summary>
    public class ReplaceActivity
    {
    }
}
