namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The PadText step of the Text action; PadTextEditor is its property pane.
    /// </summary>
    public class PadTextActivity
    {
    }
}
