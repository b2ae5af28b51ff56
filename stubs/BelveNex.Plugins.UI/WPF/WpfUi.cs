// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the WPF kind of user interface.
namespace BelveNex.Plugins.UI.WPF
{
    /// <summary>
    /// Marks a plugin presentation whose editors are WPF property panes.
    /// </summary>
    public class WpfUi
    {
    }
}
