/*
 * Opens one activity's property pane in a window the way the host would. Main finds the editor
 * type whose ActivityPresentationAttribute presents the named activity. ShowEditor gives that
 * editor its binder when autowiring is on and raises its events in order: initialized and changed
 * on open, changing then validating on each Save, and destroying on close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;

namespace BelveNex.Plugins.Text.UI.Example
{
    /// <summary>
    /// Does the designer's part for the activity named on the command line (FindActivity, say):
    /// opens its editor from the plugin presentation's assembly, with its binder, and raises the
    /// editor's events as the host does.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows need a single-threaded apartment on the thread that runs them.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: BelveNex.Plugins.Text.UI.Example ActivityName (FindActivity, say)");
                return 2;
            }

            // The first attributed type whose activity name matches wins; exit code 0 comes only
            // after its window closes, and 1 means no type matched.
            foreach (Type type in typeof(TextPluginPresentation).Assembly.GetTypes())
            {
                var presentation = (ActivityPresentationAttribute)Attribute.GetCustomAttribute(type, typeof(ActivityPresentationAttribute));
                // Name is the short type name, so the argument is given without its namespace, as
                // FindActivity.
                if (presentation != null && presentation.Presents.Name == args[0])
                {
                    ShowEditor((ActivityPropertyPane)Activator.CreateInstance(type), presentation);
                    return 0;
                }
            }

            Console.Error.WriteLine("No editor presents " + args[0] + ".");
            return 1;
        }

        private static void ShowEditor(ActivityPropertyPane editor, ActivityPresentationAttribute presentation)
        {
            if (presentation.AutowireBinder)
            {
                // The binder name comes from the activity name: FindActivity gives
                // BelveNex.Plugins.Text.Binders.Text.FindBinder, and a binder not found there
                // leaves the DataContext unset.
                string binderName = "BelveNex.Plugins.Text.Binders.Text." + presentation.Presents.Name.Replace("Activity", "Binder");
                Type binder = presentation.Presents.Assembly.GetType(binderName);
                if (binder != null)
                {
                    editor.DataContext = Activator.CreateInstance(binder);
                }
            }

            // The binder is set before these events so that their handlers already see it.
            editor.RaiseEditorInitialized();
            editor.RaiseActivityChanged();

            var result = new TextBlock();
            var save = new Button { Content = "Save" };
            save.Click += (sender, e) =>
            {
                editor.RaiseActivityChanging();
                // The result is false unless some handler sets IsValid to true.
                result.Text = editor.RaiseActivityValidating() ? "The step is valid." : "The step is not valid.";
            };

            var panel = new StackPanel();
            panel.Children.Add(editor);
            panel.Children.Add(save);
            panel.Children.Add(result);

            var window = new Window { Title = presentation.Presents.Name, Content = panel, Width = 400, SizeToContent = SizeToContent.Height };
            window.Closed += (sender, e) => editor.RaiseEditorDestroying();
            new Application().Run(window);
        }
    }
}
