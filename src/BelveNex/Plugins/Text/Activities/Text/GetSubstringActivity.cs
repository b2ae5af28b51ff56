namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The GetSubstring step of the Text action; GetSubstringEditor is its property pane.
    /// </summary>
    public class GetSubstringActivity
    {
    }
}
