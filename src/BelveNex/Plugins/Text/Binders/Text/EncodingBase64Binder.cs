namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The EncodingBase64Activity's binder, which EncodingBase64Editor takes as its DataContext.
    /// </summary>
    public class EncodingBase64Binder
    {
    }
}
