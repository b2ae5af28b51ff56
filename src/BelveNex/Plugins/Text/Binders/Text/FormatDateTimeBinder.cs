using BelveNex.Plugins.Text.Actions;

namespace BelveNex.Plugins.Text.Binders.Text
{
    /// <summary>
    /// The FormatDateTimeActivity's binder, which FormatDateTimeEditor takes as its DataContext.
    /// The adjustments are the text of their boxes: a whole number moves the current date and
    /// time by that many units.
    /// </summary>
    public class FormatDateTimeBinder
    {
        public DateTimeUsage DateTimeSource { get; set; }

        public string AdjustYear { get; set; }

        public string AdjustMonth { get; set; }

        public string AdjustDay { get; set; }

        public string AdjustHour { get; set; }

        public string AdjustMinute { get; set; }

        public string AdjustSecond { get; set; }

        public string SpecifiedDateTime { get; set; }
    }
}
