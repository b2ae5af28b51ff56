namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The ReverseActivity's binder, which ReverseEditor takes as its DataContext.
    /// </summary>
    public class ReverseBinder
    {
    }
}
