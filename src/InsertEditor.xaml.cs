/*
 * Property pane for editing an insert activity. The other half of this partial class loads the
 * layout and fills the control fields. Validation checks the content, position, insert string and
 * result variable in order. The position counts only while its box is enabled, and the
 * removal-mode combo is not checked. Each activity change reopens the General expander.
 */
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    public partial class InsertEditor
    {
        public InsertEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(Editor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(Editor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
        }

        private InsertBinder Binder
        {
            get { return DataContext as InsertBinder; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            args.IsValid = false;
            if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.CommonEditorValidationNoText)) return;
            // A disabled position box is skipped entirely, so an empty one does not block
            // validation.
            if (txtPosition.IsEnabled && !Validate(txtPosition, !string.IsNullOrEmpty(txtPosition.Text), R.InsertEditorGeneralValidationNoPosition)) return;
            // Reuses the generic no-text message for the insert string.
            if (!Validate(txtInsertString, !string.IsNullOrEmpty(txtInsertString.Text), R.CommonEditorValidationNoText)) return;
            if (!Validate(cboResultVariable, !string.IsNullOrEmpty(cboResultVariable.Text), R.CommonEditorValidationNoVariable)) return;
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
        }

        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            expGeneral.IsExpanded = true;
        }
    }
}
