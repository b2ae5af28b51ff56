namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The HTMLEncodingDecoding step of the Text action; HTMLEncodingDecodingEditor is its property pane.
    /// </summary>
    public class HTMLEncodingDecodingActivity
    {
    }
}
