namespace BelveNex.Plugins.Text.Actions
{
    /// <summary>
    /// How the amount of padding is given: as the padded text's length, or as how many times the
    /// characters are added.
    /// </summary>
    public enum PadType
    {
        Length,
        Multiplier
    }
}
