namespace BelveNex.Plugins.Text.Actions
{
    /// <summary>
    /// The Text action, which groups the text activities; TextPresentation gives its icons.
    /// </summary>
    public class TextAction
    {
    }
}
