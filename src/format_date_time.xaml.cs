namespace BelveNex.Plugins.Text.UI.Activities.Text
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Threading;

	using BelveNex.Plugins.Text.Actions;
	using BelveNex.Plugins.Text.Activities.Text;
	using BelveNex.Plugins.Text.Binders.Text;
	using BelveNex.Plugins.UI;
	using BelveNex.Plugins.UI.WPF;
	using BelveNex.Resources.Plugins.Text;

	/// <summary>
	/// Interaction logic for FormatDateTimeEditor.xaml
	/// </summary>
	[ActivityPresentation(Presents = typeof(FormatDateTimeActivity), AutowireBinder = true)]
	public partial class FormatDateTimeEditor : ActivityPropertyPane, System.ComponentModel.INotifyPropertyChanged
	{
		#region members
		/// <summary>
		/// Created on EditorInitialized and stopped and cleared on EditorDestroying, so at most one
		/// timer ticks per editor.
		/// </summary>
		private DispatcherTimer m_currentTimer			= null;
		private string _FormattedDateTime;
		#endregion

		#region properties
		/// <summary>
		/// Returns a preview of the format applied to the current date and time or the specified date and time
		/// </summary>
		public string FormattedDateTime 
		{
			get 
			{
				return _FormattedDateTime;
			}
			set 
			{
				// Skipping equal values keeps the once-a-second refresh from raising
				// PropertyChanged when the preview text has not changed.
				if (_FormattedDateTime == value)
					return;

				_FormattedDateTime = value;
				RaisePropertyChanged("FormattedDateTime");
			}
		}
		#endregion

		#region constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public FormatDateTimeEditor()
		{
			InitializeComponent();
			
			//bind the current time displaying TextBlock
			System.Windows.Data.Binding binding = new System.Windows.Data.Binding("FormattedDateTime");
			// The source is the editor itself rather than the DataContext, so the preview stays
			// bound when the binder is swapped.
			binding.Source = this;
			System.Windows.Data.BindingOperations.SetBinding(this.txtCurrentTime, TextBlock.TextProperty, binding);
			// Fills the preview once at construction instead of leaving it blank until the first
			// timer tick.
			UpdateTimeFormatTextBlock();

			this.EditorInitialized += this.FormatDateTimeEditor_EditorInitialized;
			this.EditorDestroying += this.FormatDateTimeEditor_EditorDestroying;
			this.ActivityChanged += this.Editor_ActivityChanged;
			this.ActivityChanging += this.Editor_ActivityChanging;
			this.ActivityValidating	+= this.Editor_ActivityValidating;

		}
		#endregion

		#region properties
		/// <summary>
		/// Null when the DataContext is not a FormatDateTimeBinder; the preview code then throws
		/// and falls back to showing the raw format text.
		/// </summary>
		private FormatDateTimeBinder Binder 
		{
			get
			{
				return this.DataContext as FormatDateTimeBinder;
			}
		}

		#endregion

		#region methods
		/// <summary>
		/// Rebuilds the preview from the format box, the date source and the adjustment fields; any
		/// exception leaves the raw format text as the preview.
		/// </summary>
		private void UpdateTimeFormatTextBlock()
		{
			try
			{
				// An empty format leaves the previous preview in place.
				if (!string.IsNullOrEmpty(cboFormat.Text))
				{
					if (this.cboFormat.Text != R.DateTimeEditorJulianDate)
					{
						string displayValue = this.cboFormat.Text;
						// A two-character format holding a % goes straight to the catch, so the
						// preview shows the format text itself.
						if ((this.cboFormat.Text.Length == 2) && (this.cboFormat.Text.Contains("%")))
						{
							//Format cannot be %%
							throw new Exception();
						}

						// Example: "%%d" becomes "%d", which formats as the day alone, such as
						// "7".
						if ((this.cboFormat.Text.Length == 3) && (this.cboFormat.Text.Contains("%%")))
						{
							//Alias technique used escape % sequence
							displayValue = this.cboFormat.Text.Replace("%%", "%");
						}

						// A single letter such as "d" would be read as a standard pattern; "%d"
						// makes it the custom day specifier.
						if (this.cboFormat.Text.Length == 1)
						{
							//Only date time segment alias used, a % is needed
							displayValue = "%" + this.cboFormat.Text;
						}

						// Example: format "yyyy" gives the composite "{0:yyyy}".
						System.Text.StringBuilder sb = new System.Text.StringBuilder("{0:" + displayValue);
						sb.Append("}");

						if (Binder.DateTimeSource == DateTimeUsage.SpecifiedDateTime)
						{
							try
							{
								// A specified date that will not parse falls back to the current
								// time rather than to the raw format text.
								FormattedDateTime = string.Format(sb.ToString(), DateTime.Parse(txtSpecifiedDateTime.TextValue.ToString()));
							}
							catch (Exception)
							{
								FormattedDateTime = string.Format(sb.ToString(), DateTime.Now);
							}
						}
						else
						{
							DateTime now = DateTime.Now;
							string strAdjustYear = Binder.AdjustYear;
							string strAdjustMonth = Binder.AdjustMonth;
							string strAdjustDay = Binder.AdjustDay;
							string strAdjustHour = Binder.AdjustHour;
							string strAdjustMinute = Binder.AdjustMinute;
							string strAdjustSecond = Binder.AdjustSecond;

							int adjustYear;
							int adjustMonth;
							int adjustDay;
							int adjustHour;
							int adjustMinute;
							int adjustSecond;

							// Years are applied before months and months before days, so on 31
							// January a one-month adjustment lands on the last day of February. An
							// empty or non-numeric field is skipped.
							if (Int32.TryParse(strAdjustYear, out adjustYear))
								now = now.AddYears(adjustYear);
							if (Int32.TryParse(strAdjustMonth, out adjustMonth))
								now = now.AddMonths(adjustMonth);
							if (Int32.TryParse(strAdjustDay, out adjustDay))
								now = now.AddDays(adjustDay);
							if (Int32.TryParse(strAdjustHour, out adjustHour))
								now = now.AddHours(adjustHour);
							if (Int32.TryParse(strAdjustMinute, out adjustMinute))
								now = now.AddMinutes(adjustMinute);
							if (Int32.TryParse(strAdjustSecond, out adjustSecond))
								now = now.AddSeconds(adjustSecond);

							FormattedDateTime = string.Format(sb.ToString(), now);
						}

					}
					else
					{
						// The Julian date entry is previewed with the default date and time
						// format, not as a Julian value.
						if (Binder.DateTimeSource == DateTimeUsage.SpecifiedDateTime)
						{
							try
							{
								FormattedDateTime = DateTime.Parse(txtSpecifiedDateTime.TextValue.ToString()).ToString();
							}
							catch (Exception)
							{
								FormattedDateTime = DateTime.Now.ToString();
							}
						}
						else
						{
							DateTime now = DateTime.Now;
							string strAdjustYear = Binder.AdjustYear;
							string strAdjustMonth = Binder.AdjustMonth;
							string strAdjustDay = Binder.AdjustDay;
							string strAdjustHour = Binder.AdjustHour;
							string strAdjustMinute = Binder.AdjustMinute;
							string strAdjustSecond = Binder.AdjustSecond;

							int adjustYear;
							int adjustMonth;
							int adjustDay;
							int adjustHour;
							int adjustMinute;
							int adjustSecond;

							if (Int32.TryParse(strAdjustYear, out adjustYear))
								now = now.AddYears(adjustYear);
							if (Int32.TryParse(strAdjustMonth, out adjustMonth))
								now = now.AddMonths(adjustMonth);
							if (Int32.TryParse(strAdjustDay, out adjustDay))
								now = now.AddDays(adjustDay);
							if (Int32.TryParse(strAdjustHour, out adjustHour))
								now = now.AddHours(adjustHour);
							if (Int32.TryParse(strAdjustMinute, out adjustMinute))
								now = now.AddMinutes(adjustMinute);
							if (Int32.TryParse(strAdjustSecond, out adjustSecond))
								now = now.AddSeconds(adjustSecond);

							FormattedDateTime = now.ToString();
						}
					}
				}
			}
			catch (Exception)
			{
				// Also reached when Binder is null or a date adjustment leaves the valid DateTime
				// range.
				FormattedDateTime = this.cboFormat.Text;
			}
		}

		/// <summary>
		/// Validates the current state of the activity
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void Editor_ActivityValidating(object sender, ActivityValidateEventArgs args)
		{
			// Starts invalid so that every early return below reports failure.
			args.IsValid = false;

			//Beyond general Activity Base Editor rules

			if (!base.Validate(this.cboFormat, !string.IsNullOrEmpty(this.cboFormat.Text),
				R.DateTimeEditorGeneralValidationNoFormat)) return;

			// Checks run in order, and only the first failure is reported.
			if (!base.Validate(this.cboResultVariable, !string.IsNullOrEmpty(this.cboResultVariable.Text),
				R.CommonEditorValidationNoVariable)) return;

			//Advanced Settings
			if (rdoSpecific.IsChecked.Value)
			{

				// The specified date and its format are required only when the specific date
				// option is selected.
				if (!base.Validate(this.txtSpecifiedDateTime, !string.IsNullOrEmpty(this.txtSpecifiedDateTime.TextValue),
					R.DateTimeEditorAdvancedValidationNoDate)) return;

				if (!base.Validate(this.txtSpecifiedFormat, !string.IsNullOrEmpty(this.txtSpecifiedFormat.Text),
					R.DateTimeEditorAdvancedValidationNoDateFormat)) return;

			}

			args.IsValid = true;

		}

		/// <summary>
		/// Callback invoked when the editor notifies our host that the Activity
		/// Definition is being changed. We take this opportunity to update our
		/// presentation model.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void Editor_ActivityChanging(object sender, ActivityChangingEventArgs args)
		{
			if (Binder.DateTimeSource == DateTimeUsage.SpecifiedDateTime)
			{
				try
				{
					// Set through FormattedDateTime, since a value written straight to the
					// TextBlock would drop its binding and stop the preview.
					FormattedDateTime = txtSpecifiedDateTime.TextValue.ToString();
					Binder.SpecifiedDateTime = txtSpecifiedDateTime.TextValue.ToString();
				}
				catch (Exception)
				{
					// Reached only when TextValue is null, so the binder gets an empty string
					// instead of keeping an older value.
					Binder.SpecifiedDateTime = string.Empty;
				}
			}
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

		#region events

		/// <summary>
		/// Editor initialized, starting the timer.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		void FormatDateTimeEditor_EditorInitialized(object sender, EditorInitializedEventArgs args)
		{
			// The null check stops a repeated EditorInitialized from starting a second timer.
			if (m_currentTimer == null)
			{
				m_currentTimer	= new DispatcherTimer();
				m_currentTimer.Interval	= new TimeSpan(0, 0, 1);
				m_currentTimer.Tick		+= this.CurrentTimer_Tick;
				m_currentTimer.Start();
			}
		}

		/// <summary>
		/// Closing down the editor, stopping the timer.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		void FormatDateTimeEditor_EditorDestroying(object sender, EditorDestroyingEventArgs args)
		{
			if (m_currentTimer != null)
			{
				m_currentTimer.Stop();
				// Clearing the field lets a later EditorInitialized start a new timer.
				m_currentTimer = null;
			}
		}

		/// <summary>
		/// ticked every second, updates the current time textblock
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CurrentTimer_Tick(object sender, EventArgs e)
		{
			UpdateTimeFormatTextBlock();
		}

		/// <summary>
		/// Updates the current time textblock
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboFormat_SelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			UpdateTimeFormatTextBlock();
		}

		private void chk_Click(object sender, RoutedEventArgs e)
		{
			UpdateTimeFormatTextBlock();
		}
		#endregion


		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised when a property value changes; implements INotifyPropertyChanged.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Copying the handler to a local first would keep a handler removed on another thread from
		/// causing a null call here.
		/// </summary>
		protected void RaisePropertyChanged(string name)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged (this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
		#endregion

	}
}
