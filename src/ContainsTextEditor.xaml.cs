/*
 * Edits a ContainsTextActivity in a WPF property pane that the attribute links to that activity,
 * with its binder wired automatically. The constructor builds the XAML controls and hooks the
 * pane's activity events. The validating handler requires text in txtContent and then in txtFind,
 * and the changed handler reopens the general expander.
 */
using System.Windows;
using System.Windows.Controls;
using BelveNex.Plugins.Text.Actions;
using BelveNex.Plugins.Text.Activities.Text;
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    // use PropertyPane if the control acts on the activity object (gets/sets properties)
    [ActivityPresentation(Presents = typeof(ContainsTextActivity), AutowireBinder = true)]
    public partial class ContainsTextEditor : ActivityPropertyPane
    {
        #region Constructor...

        public ContainsTextEditor()
        {
            // Creates the named XAML controls (txtContent, txtFind, expGeneral) that the handlers
            // read, so it runs before they are attached.
            InitializeComponent();

            // register desired events
            ActivityChanged += Editor_ActivityChanged;
            ActivityChanging += Editor_ActivityChanging;
            ActivityValidating += Editor_ActivityValidating;
        }

        #endregion

        #region Properties...

        /// <summary>
        /// Gets the activity binder associated with this presentation
        /// </summary>
        private ContainsTextBinder Binder
        {
            get
            {
                // The as cast yields null instead of throwing when DataContext is unset or holds
                // another type.
                return DataContext as ContainsTextBinder;
            }
        }

        #endregion

        #region Action Editor Events...

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // assume invalid
            args.IsValid = false;

            // Checks stop at the first failure, so with both boxes empty only the missing content
            // is reported. string.IsNullOrEmpty lets whitespace such as " " pass.
            if (!Validate(txtContent, !(string.IsNullOrEmpty(txtContent.Text)), R.CommonEditorValidationNoText))
                return;

            if (!Validate(txtFind, !(string.IsNullOrEmpty(txtFind.Text)), R.ContainsTextEditorValidationNoFind))
                return;

            // made it past the checks above = seems valid
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // reset context
            expGeneral.IsExpanded = true;
        }


        #endregion
    }
}
