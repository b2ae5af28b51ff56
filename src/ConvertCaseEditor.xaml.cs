/*
 * Property pane for editing a case-conversion activity. The other half of this partial class loads
 * its XAML layout and fills the control fields. The constructor hooks the pane events: validation
 * needs both the content and the result variable to be non-empty, and each activity change reopens
 * the General expander.
 */
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    public partial class ConvertCaseEditor
    {
        public ConvertCaseEditor()
        {
            // Runs first because the control fields stay null until the layout is loaded and
            // connected.
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(Editor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(Editor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
        }

        private ConvertCaseBinder Binder
        {
            get { return DataContext as ConvertCaseBinder; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Starts invalid so that any early return below leaves it false; only the first
            // failing field is reported.
            args.IsValid = false;
            if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.CommonEditorValidationNoText)) return;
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
