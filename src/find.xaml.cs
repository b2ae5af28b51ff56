namespace BelveNex.Plugins.Text.UI.Activities.Text
{
	using BelveNex.Plugins.Text.Activities.Text;
	using BelveNex.Plugins.Text.Binders.Text;
	using BelveNex.Plugins.UI;
	using BelveNex.Plugins.UI.WPF;
	using BelveNex.Resources.Plugins.Text;

	/// <summary>
	/// Interaction logic for FindEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(FindActivity), AutowireBinder = true)]
	public partial class FindEditor : ActivityPropertyPane 
	{

		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public FindEditor()
		{
			InitializeComponent();

			this.ActivityChanged 	+= this.Editor_ActivityChanged;
			this.ActivityChanging 	+= this.Editor_ActivityChanging;
			this.ActivityValidating	+= this.Editor_ActivityValidating;
		}
		#endregion

		#region properties
		/// <summary>
		/// Null when the DataContext is not a FindBinder; nothing in this editor reads it.
		/// </summary>
		private FindBinder Binder 
		{
			get
			{
				return this.DataContext as FindBinder;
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

			// Only the first failing check is reported. The index, count and found variables are
			// never required.
			if (!base.Validate(this.txtFind, !string.IsNullOrEmpty(this.txtFind.Text),
				R.FindEditorGeneralValidationNoSearch)) return;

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
