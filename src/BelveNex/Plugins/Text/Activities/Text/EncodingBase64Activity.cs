namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The EncodingBase64 step of the Text action; EncodingBase64Editor is its property pane.
    /// </summary>
    public class EncodingBase64Activity
    {
    }
}
