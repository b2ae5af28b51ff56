/*
 * Property pane for editing a substring activity. Its XAML layout and control fields come from the
 * other half of this partial class. Validation needs the content, position and result variable to
 * be non-empty, while the length may be left blank. Each activity change reopens the General
 * expander.
 */
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    public partial class GetSubstringEditor
    {
        public GetSubstringEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(Editor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(Editor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
        }

        private GetSubstringBinder Binder
        {
            // Null when DataContext is unset or holds another binder type.
            get { return DataContext as GetSubstringBinder; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid, and the checks run in order and stop at the first empty field. For
            // example, a blank position with content filled reports the position message.
            args.IsValid = false;
            if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.CommonEditorValidationNoText)) return;
            if (!Validate(txtPosition, !string.IsNullOrEmpty(txtPosition.Text), R.GetSubstringEditorGeneralValidationNoPosition)) return;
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
