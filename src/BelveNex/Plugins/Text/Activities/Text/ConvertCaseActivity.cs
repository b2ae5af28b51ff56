namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The ConvertCase step of the Text action; ConvertCaseEditor is its property pane.
    /// </summary>
    public class ConvertCaseActivity
    {
    }
}
