/*
 * Checks that every editor's compiled view sits in the plugin assembly's WPF resource file under
 * the path its pack URI names. Each URI is turned into a resource key and looked up among the keys
 * of BelveNex.Plugins.Text.UI.g.resources.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using BelveNex.Resources.Plugins.Text;
using Xunit;

namespace BelveNex.Plugins.Text.UI.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// Each editor's InitializeComponent loads its view from this URI: the compiled view must
        /// stand in the assembly's resources at that path, as .baml.
        /// </summary>
        [Theory]
        [InlineData("/BelveNex.Plugins.Text.UI;component/containstexteditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/activities/text/convertcaseeditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/encodingbase64editor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/activities/text/getsubstringeditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/htmlencodingdecodingeditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/activities/text/inserteditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/looptextlisteditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/activities/text/padtexteditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/patheditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/reverseeditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/urlencodingdecodingeditor.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/find.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/replace.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/trim.xaml")]
        [InlineData("/BelveNex.Plugins.Text.UI;component/format_date_time.xaml")]
        public void EditorViewIsCompiledWhereItsInitializeComponentLoadsIt(string uri)
        {
            // The pack prefix is cut and the extension changed, so
            // /BelveNex.Plugins.Text.UI;component/activities/text/convertcaseeditor.xaml becomes
            // activities/text/convertcaseeditor.baml.
            string path = uri.Substring("/BelveNex.Plugins.Text.UI;component/".Length).Replace(".xaml", ".baml");

            // R is used only to reach the assembly, so it and the editors must build into the same
            // one.
            var assembly = typeof(R).Assembly;
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream("BelveNex.Plugins.Text.UI.g.resources")))
            {
                // Keys are compared by ordinal string equality, so a URI that differs from its key
                // only in case fails.
                Assert.Contains(path, reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
