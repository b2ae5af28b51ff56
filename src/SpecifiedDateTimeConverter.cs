using System;
using System.Globalization;
using System.Windows.Data;
using BelveNex.Plugins.Text.Actions;

namespace BelveNex.Plugins.Text.UI.Activities.Text
{
    /// <summary>
    /// Joins FormatDateTimeEditor's rdoSpecific to its binder's DateTimeSource: the button is
    /// checked exactly when the source is SpecifiedDateTime, and checking or unchecking it sets the
    /// source.
    /// </summary>
    public class SpecifiedDateTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (DateTimeUsage)value == DateTimeUsage.SpecifiedDateTime;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true.Equals(value) ? DateTimeUsage.SpecifiedDateTime : DateTimeUsage.CurrentDateTime;
        }
    }
}
