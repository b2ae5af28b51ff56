namespace BelveNex.Plugins.Text
{
    /// <summary>
    /// The Text plugin: its actions work on text, and TextPluginPresentation presents it.
    /// </summary>
    public class TextPlugin
    {
    }
}
