using System.Windows.Controls;
using BelveNex.Plugins.Text.Activities.Text;
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Resources.Plugins.Text;
using BelveNex.Plugins.Text.Actions;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    // use PropertyPane if the control acts on the activity object (gets/sets properties)
    [ActivityPresentation(Presents = typeof(LoopTextListActivity), AutowireBinder = true)]
    public partial class LoopTextListEditor : ActivityPropertyPane
    {
        #region Constructor...

        public LoopTextListEditor()
        {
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
        private LoopTextListBinder Binder
        {
            get
            {
                // Yields null when the DataContext is not a LoopTextListBinder.
                return DataContext as LoopTextListBinder;
            }
        }

        #endregion

        #region Action Editor Events...

        /// <summary>
        /// IsValid starts false, so each early return leaves the step invalid. The order is text,
        /// then result variable, then delimiter, and only the first failure is reported.
        /// </summary>
        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // assume invalid
            args.IsValid = false;

            if (!Validate(txtContent, !(string.IsNullOrEmpty(txtContent.Text)), R.CommonEditorValidationNoText))
                return;

            // The delimiter text box is only required when Other is chosen. For any listed
            // delimiter, an empty box still passes.
            if (!Validate(cboResultVariable, !(string.IsNullOrEmpty(cboResultVariable.Text)), R.CommonEditorValidationNoVariable))
                return;

            //if the "Other delimiter" is selected, there must be some text in the textbox
            if ((DelimiterType)cboDelimiter.SelectedValue == DelimiterType.Other && !Validate(txtDelimiter, !(string.IsNullOrEmpty(txtDelimiter.Text)), R.ContainsTextEditorValidationNoDelimiter))
                return;

            // made it past the checks above = seems valid
            args.IsValid = true;
        }

        private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
        {
        }

        /// <summary>
        /// Reopens the general section, which holds every field that validation checks, including
        /// the delimiter controls.
        /// </summary>
        private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
        {
            // reset context
            expGeneral.IsExpanded = true;
        }


        #endregion
    }
}
