namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The URLEncodingDecoding step of the Text action; URLEncodingDecodingEditor is its property pane.
    /// </summary>
    public class URLEncodingDecodingActivity
    {
    }
}
