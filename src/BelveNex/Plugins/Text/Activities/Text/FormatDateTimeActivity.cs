namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The FormatDateTime step of the Text action; FormatDateTimeEditor is its property pane.
    /// </summary>
    public class FormatDateTimeActivity
    {
    }
}
