/*
 * Checks by reflection that TextPluginPresentation names TextPlugin with a WPF interface. It also
 * checks that TextPresentation gives each icon size and a combo icon that saves to the same bytes
 * as R.ActionText.
 */
using System.Drawing;
using System.IO;
using BelveNex.Plugins.Text;
using BelveNex.Plugins.Text.UI;
using BelveNex.Plugins.Text.UI.Actions;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Text;
using Xunit;

namespace BelveNex.Plugins.Text.UI.Tests
{
    public class PresentationTests
    {
        [Fact]
        public void TextPluginPresentationDeclaresTheTextPluginWithAWpfUi()
        {
            // A missing attribute gives null here, so the test then fails with a null reference
            // rather than at an assertion.
            var plugin = (PluginAttribute)System.Attribute.GetCustomAttribute(typeof(TextPluginPresentation), typeof(PluginAttribute));
            var presentation = (PluginPresentationAttribute)System.Attribute.GetCustomAttribute(typeof(TextPluginPresentation), typeof(PluginPresentationAttribute));

            Assert.Equal(typeof(TextPlugin), plugin.DefinedBy);
            Assert.Equal(typeof(WpfUi), presentation.Ui);
        }

        [Fact]
        public void TextPresentationGivesEachSizeOfTheActionTextIcon()
        {
            var presentation = new TextPresentation();

            Assert.Equal(new Size(16, 16), presentation.ActionIcon16.Size);
            Assert.Equal(new Size(32, 32), presentation.ActionIcon32.Size);
            Assert.Equal(new Size(48, 48), presentation.ActionIcon48.Size);
            Assert.Equal(new Size(64, 64), presentation.ActionIcon64.Size);
            // Icon compares by reference and R.ActionText builds a new one on every read, so the
            // two are compared by their saved bytes.
            Assert.Equal(Saved(R.ActionText), Saved(presentation.ActionIconCombo));
        }

        private static byte[] Saved(Icon icon)
        {
            var stream = new MemoryStream();
            icon.Save(stream);
            return stream.ToArray();
        }
    }
}
