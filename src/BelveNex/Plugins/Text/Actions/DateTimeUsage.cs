namespace BelveNex.Plugins.Text.Actions
{
    /// <summary>
    /// Which date and time is formatted: the current one, moved by the adjustments, or one the
    /// user specifies.
    /// </summary>
    public enum DateTimeUsage
    {
        CurrentDateTime,
        SpecifiedDateTime
    }
}
