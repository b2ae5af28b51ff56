namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The ConvertCaseActivity's binder, which ConvertCaseEditor takes as its DataContext.
    /// </summary>
    public class ConvertCaseBinder
    {
    }
}
