/*
 * Edits an HTMLEncodingDecodingActivity in a WPF property pane linked to it by the attribute. It
 * handles only the changed and validating events. Validation requires text in txtContent and a
 * name in cboResultVariable, and any failure leaves the activity marked invalid.
 */
using System.Windows.Controls;
using BelveNex.Plugins.Text.Activities.Text;
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    // use PropertyPane if the control acts on the activity object (gets/sets properties)
    [ActivityPresentation(Presents = typeof(HTMLEncodingDecodingActivity), AutowireBinder = true)]
    public partial class HTMLEncodingDecodingEditor : ActivityPropertyPane
    {
        #region Constructor...

        public HTMLEncodingDecodingEditor()
        {
            // Builds txtContent, cboResultVariable and expGeneral, which the two handlers below
            // depend on.
            InitializeComponent();

            // register desired events
            ActivityChanged += Editor_ActivityChanged;
            ActivityValidating += Editor_ActivityValidating;
        }

        #endregion

        #region Action Editor Events...

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // assume invalid
            args.IsValid = false;

            // Example: content "<b>" with an empty variable box passes this check, then fails the
            // next one, so only the variable control is flagged.
            if (!Validate(txtContent, !(string.IsNullOrEmpty(txtContent.Text)), R.CommonEditorValidationNoText))
                return;

            if (!Validate(cboResultVariable, !(string.IsNullOrEmpty(cboResultVariable.Text)), R.CommonEditorValidationNoVariable))
                return;

            // made it past the checks above = seems valid
            args.IsValid = true;
        }


        /// <summary>
        /// Runs on every activity change, so the general section is shown open even if the user
        /// collapsed it earlier.
        /// </summary>
        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // reset context
            expGeneral.IsExpanded = true;
        }


        #endregion
    }
}
