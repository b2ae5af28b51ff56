/*
 * Edits an EncodingBase64Activity in a WPF property pane tied to it by the attribute, with the
 * binder wired automatically. After the XAML controls are built, the pane listens for activity
 * events. Validation needs source text in txtContent and a result variable name in
 * cboResultVariable, checked in that order. Each time the activity changes, the general expander
 * is opened again.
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
    [ActivityPresentation(Presents = typeof(EncodingBase64Activity), AutowireBinder = true)]
    public partial class EncodingBase64Editor : ActivityPropertyPane
    {
        #region Constructor...

        public EncodingBase64Editor()
        {
            // Must precede the subscriptions because the handlers use fields such as
            // cboResultVariable and expGeneral that this call creates.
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
        private EncodingBase64Binder Binder
        {
            get
            {
                // Returns null rather than throwing when DataContext is not an
                // EncodingBase64Binder.
                return DataContext as EncodingBase64Binder;
            }
        }

        #endregion

        #region Action Editor Events...

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // assume invalid
            args.IsValid = false;

            // Only null or "" fail here; text made only of spaces still passes.
            if (!Validate(txtContent, !(string.IsNullOrEmpty(txtContent.Text)), R.CommonEditorValidationNoText))
                return;

            // Reached only once txtContent has text; an empty cboResultVariable.Text returns with
            // IsValid still false.
            if (!Validate(cboResultVariable, !(string.IsNullOrEmpty(cboResultVariable.Text)), R.CommonEditorValidationNoVariable))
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
