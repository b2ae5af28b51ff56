// Stand-in for the designer's SDK (BelveNex.Plugins.UI): the presentation base classes and IconHelper.
using System.Drawing;

namespace BelveNex.Plugins.UI
{
    /// <summary>
    /// Base of a plugin's presentation.
    /// </summary>
    public class AmPresentation
    {
    }

    /// <summary>
    /// Base of an action's presentation: its icons.
    /// </summary>
    public abstract class ActionPresentation
    {
        public abstract Icon ActionIcon16 { get; }

        public abstract Icon ActionIcon32 { get; }

        public abstract Icon ActionIcon48 { get; }

        public abstract Icon ActionIcon64 { get; }

        public abstract Icon ActionIconCombo { get; }

        public abstract string VectorDrawingBrush { get; }
    }

    /// <summary>
    /// Takes one size from a multi-size icon.
    /// </summary>
    public static class IconHelper
    {
        public static Icon GetSize16(Icon icon)
        {
            return new Icon(icon, 16, 16);
        }

        public static Icon GetSize32(Icon icon)
        {
            return new Icon(icon, 32, 32);
        }

        public static Icon GetSize48(Icon icon)
        {
            return new Icon(icon, 48, 48);
        }

        public static Icon GetSize64(Icon icon)
        {
            return new Icon(icon, 64, 64);
        }
    }
}
