/*
 * Supplies the icons shown for TextAction, which the ActionPresentation attribute ties to this
 * class. Four fixed sizes are cut from one icon resource, R.ActionText, through IconHelper, and
 * the combo icon returns that resource unchanged.
 */
using BelveNex.Plugins.Text.Actions;
using BelveNex.Plugins.UI;

namespace BelveNex.Plugins.Text.UI.Actions
{
    [ActionPresentation(Presents = typeof(TextAction))]
    public class TextPresentation : ActionPresentation
    {
        public override System.Drawing.Icon ActionIcon16
        {
            get
            {
                // No field holds the result, so every access calls IconHelper again; all four
                // sized getters read the same resource.
                return IconHelper.GetSize16(Resources.Plugins.Text.R.ActionText);
            }
        }

        public override System.Drawing.Icon ActionIcon32
        {
            get
            {
                return IconHelper.GetSize32(Resources.Plugins.Text.R.ActionText);
            }
        }

        public override System.Drawing.Icon ActionIcon48
        {
            get
            {
                return IconHelper.GetSize48(Resources.Plugins.Text.R.ActionText);
            }
        }

        public override System.Drawing.Icon ActionIcon64
        {
            get
            {
                return IconHelper.GetSize64(Resources.Plugins.Text.R.ActionText);
            }
        }

        public override System.Drawing.Icon ActionIconCombo
        {
            get
            {
                // Unlike the sized getters, this skips IconHelper and returns the resource icon
                // itself.
                return Resources.Plugins.Text.R.ActionText;
            }
        }

        public override string VectorDrawingBrush
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
