namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The ReplaceActivity's binder, which ReplaceEditor takes as its DataContext.
    /// </summary>
    public class ReplaceBinder
    {
    }
}
