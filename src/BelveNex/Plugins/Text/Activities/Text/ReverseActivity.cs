namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The Reverse step of the Text action; ReverseEditor is its property pane.
    /// </summary>
    public class ReverseActivity
    {
    }
}
