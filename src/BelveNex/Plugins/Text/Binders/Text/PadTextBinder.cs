namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The PadTextActivity's binder, which PadTextEditor takes as its DataContext.
    /// </summary>
    public class PadTextBinder
    {
    }
}
