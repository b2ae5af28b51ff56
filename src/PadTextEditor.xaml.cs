/*
 * Property pane for editing a text-padding activity. The other half of this partial class loads
 * the layout and fills the control fields. Validation checks the content, pad characters, amount
 * and result variable in order and stops at the first empty one. The message for a missing amount
 * depends on the selected pad type. Each activity change reopens the General expander.
 */
using BelveNex.Plugins.Text.Actions;
using BelveNex.Plugins.Text.Binders.Text;
using BelveNex.Plugins.UI;
using BelveNex.Resources.Plugins.Text;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    public partial class PadTextEditor
    {
        public PadTextEditor()
        {
            InitializeComponent();
            ActivityChanged += new ActivityChangedEventHandler(Editor_ActivityChanged);
            ActivityChanging += new ActivityChangingEventHandler(Editor_ActivityChanging);
            ActivityValidating += new ActivityValidateEventHandler(Editor_ActivityValidating);
        }

        private PadTextBinder Binder
        {
            get { return DataContext as PadTextBinder; }
        }

        private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
        {
            // Stays false unless every check below passes.
            args.IsValid = false;
            if (!Validate(txtContent, !string.IsNullOrEmpty(txtContent.Text), R.CommonEditorValidationNoText)) return;
            if (!Validate(txtCharacters, !string.IsNullOrEmpty(txtCharacters.Text), R.PadTextEditorGeneralValidationNoCharacter)) return;
            // The default wording treats the amount as a length. For example, pad type Multiplier
            // with a blank amount reports the multiplier message instead.
            string amountMessage = R.PadTextEditorGeneralValidationNoLength;
            PadType padType = (PadType)cboPadType.SelectedValue;
            if (padType == PadType.Multiplier)
            {
                amountMessage = R.PadTextEditorGeneralValidationNoMultiplier;
            }
            // Only emptiness is checked, not whether the text is a number.
            if (!Validate(txtAmount, !string.IsNullOrEmpty(txtAmount.Text), amountMessage)) return;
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
