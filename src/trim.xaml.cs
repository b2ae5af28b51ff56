namespace BelveNex.Plugins.Text.UI.Activities.Text
{
	using System.Windows;

	using BelveNex.Plugins.Text.Activities.Text;
	using BelveNex.Plugins.Text.Binders.Text;
	using BelveNex.Plugins.UI;
	using BelveNex.Plugins.UI.WPF;
	using BelveNex.Resources.Plugins.Text;

	/// <summary>
	/// Interaction logic for TrimEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(TrimActivity), AutowireBinder = true)]
	public partial class TrimEditor : ActivityPropertyPane 
	{
		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public TrimEditor()
		{
			InitializeComponent();
			
			this.ActivityChanged 	+= this.Editor_ActivityChanged;
			this.ActivityChanging 	+= this.Editor_ActivityChanging;
			this.ActivityValidating	+= this.Editor_ActivityValidating;

		}
		#endregion

		#region properties
		/// <summary>
		/// Null when the DataContext is not a TrimBinder; nothing in this editor reads it.
		/// </summary>
		private TrimBinder Binder 
		{
			get
			{
				return this.DataContext as TrimBinder;
			}
		}
		#endregion

		


		#region methods

		/// <summary>
		/// Validates the current state of the activity
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so that any early return reports failure.
			args.IsValid = false;

			//Beyond general Activity Base Editor rules
			if (!base.Validate(this.txtContent, !string.IsNullOrEmpty(this.txtContent.Text),
				R.CommonEditorValidationNoText)) return;

			// The character list is required only while its panel is enabled; a disabled panel
			// skips this check and the next check still runs.
			if (pnlUserString.IsEnabled && !base.Validate(this.txtUserString, !string.IsNullOrEmpty(this.txtUserString.Text),
				R.TrimEditorGeneralValidationNoCharacters)) return;

			// Checks run in order and stop at the first failure.
			if (!base.Validate(this.cboResultVariable, !string.IsNullOrEmpty(this.cboResultVariable.Text),
				R.CommonEditorValidationNoVariable)) return;

			args.IsValid = true;

		}

		/// <summary>
		/// Callback invoked when the editor notifies our host that the Activity
		/// Definition is being changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
		}

		/// <summary>
		/// Property pane notification: Activity Changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void Editor_ActivityChanged(object sender, ActivityChangedEventArgs args)
		{
			//make sure the general expander is expanded
			this.expGeneral.IsExpanded = true;
		}
		#endregion
	}
}
