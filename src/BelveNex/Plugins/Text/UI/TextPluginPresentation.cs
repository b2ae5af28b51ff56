using System;
using System.Runtime.InteropServices;
using BelveNex.Plugins.Text.Actions;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.Text.UI.Actions;

namespace BelveNex.Plugins.Text.UI
{
    /// <summary>
    /// TextPluginPresentation
    /// </summary>
    [Guid("4BC08FCE-DC40-49DD-BE23-47FB1417703C")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Plugin(DefinedBy = typeof(TextPlugin))]
    [PluginPresentation(Ui = typeof(WpfUi))]
    public class TextPluginPresentation : AmPresentation
    {
    }
}
