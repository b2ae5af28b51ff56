namespace BelveNex.Plugins.Text.Activities.Text
{
    /// <summary>
    /// The LoopTextList step of the Text action; LoopTextListEditor is its property pane.
    /// </summary>
    public class LoopTextListActivity
    {
    }
}
